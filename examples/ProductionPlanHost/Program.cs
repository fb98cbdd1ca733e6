// Does the part of the ASP.NET host (IIS) that served ProductionPlanningDomainService, and no more.
namespace ProductionPlanHost
{
    using System;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Threading;
    using ConditionalFprmating.Web.Services;

    public static class Program
    {
        public static void Main(string[] args)
        {
            Uri address = new Uri(args.Length > 0 ? args[0] : "http://127.0.0.1:8080/");
            // The host listens under the base address followed by the service type's full name,
            // with dots turned into dashes, plus ".svc/". That is the address printed below.
            using (DomainServiceHost host = new DomainServiceHost(typeof(ProductionPlanningDomainService), address))
            {
                host.Open();
                Console.WriteLine("Serving " + new Uri(address, "ConditionalFprmating-Web-Services-ProductionPlanningDomainService.svc") + " until stopped.");
                // Open serves requests on a background thread, which ends when the process ends,
                // so Main blocks here forever to keep serving.
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
