// Stand-in: namespaces that Models/WorkItem.cs names in its usings and uses nothing from.
// Infragistics (the grid control library) and RIA Services' ApplicationServices are served by no registry.
namespace Infragistics.Controls.Grids.Primitives
{
}

namespace System.ServiceModel.DomainServices.Client.ApplicationServices
{
}
