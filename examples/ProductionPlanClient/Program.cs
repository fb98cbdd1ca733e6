// Does the part of the Silverlight page that loaded the production plan, and no more.
namespace ProductionPlanClient
{
    using System;
    using System.ServiceModel.DomainServices.Client;
    using System.Threading;
    using ConditionalFprmating.Web.Models;
    using ConditionalFprmating.Web.Services;

    /// <summary>
    /// Main loads the production plan from the service at the first argument, or at the default
    /// loopback address, and prints one tab-separated line per work item. It returns 1 if the load
    /// fails and 0 otherwise.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Uri address = new Uri(args.Length > 0 ? args[0] : "http://127.0.0.1:8080/ConditionalFprmating-Web-Services-ProductionPlanningDomainService.svc");
            ProductionPlanningDomainContext context = new ProductionPlanningDomainContext(address);
            ManualResetEvent loaded = new ManualResetEvent(false);
            // The callback only sets the event. With the Load shown, the callback has already run
            // by the time Load returns, so the wait below does not block.
            LoadOperation<WorkItem> load = context.Load(context.GetProductionPlanQuery(), operation => loaded.Set(), null);
            loaded.WaitOne();
            if (load.Error != null)
            {
                Console.Error.WriteLine("Load failed: " + load.Error.Message);
                return 1;
            }
            foreach (WorkItem item in context.WorkItems)
            {
                // Due is printed day first, so 12 November 2013 comes out as 12/11/2013.
                Console.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5:dd/MM/yyyy}\t{6}", item.SubitNo, item.cust_sname, item.spec, item.size, item.units, item.Due, item.Status_exp);
            }
            return 0;
        }
    }
}
