// Stand-in for WCF RIA Services' server side (System.ServiceModel.DomainServices.Server):
// only what the project's domain service and its host call.
namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>
    /// Base class of domain services; DomainServiceHost creates one per request and calls its [Query] methods.
    /// </summary>
    public abstract class DomainService
    {
    }

    /// <summary>
    /// Marks a public domain service method as a query.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class QueryAttribute : Attribute
    {
    }
}
