/*
 * Starts DomainServiceHost once per test class on a free loopback port and checks over plain HTTP
 * what it answers. It expects the production plan as binary XML, a 404 for a query the service
 * lacks, and an ArgumentException for a service without [EnableClientAccess]. The extern alias web
 * picks the server assembly's WorkItem and service, so they stay apart from the client types of
 * the same names.
 */
extern alias web;

namespace ConditionalFormat.Tests
{
    using System;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using Xunit;
    using ServerWorkItem = web::ConditionalFprmating.Web.Models.WorkItem;
    using ProductionPlanningDomainService = web::ConditionalFprmating.Web.Services.ProductionPlanningDomainService;

    /// <summary>
    /// Hosts ProductionPlanningDomainService on a free loopback port, as the example host does.
    /// </summary>
    public sealed class ProductionPlanHostFixture : IDisposable
    {
        private readonly DomainServiceHost host;

        public ProductionPlanHostFixture()
        {
            // The host is opened in the constructor, so it is already listening before the first
            // test of the class runs.
            this.BaseAddress = new Uri("http://127.0.0.1:" + FreePort() + "/");
            this.host = new DomainServiceHost(typeof(ProductionPlanningDomainService), this.BaseAddress);
            this.host.Open();
        }

        public Uri BaseAddress { get; private set; }

        public Uri ServiceAddress
        {
            get { return new Uri(this.BaseAddress, "ConditionalFprmating-Web-Services-ProductionPlanningDomainService.svc"); }
        }

        /// <summary>
        /// Binding to port 0 lets the system choose an unused port. The listener is stopped at once
        /// so the host, or a test wanting a silent port, can take that number.
        /// </summary>
        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            this.host.Close();
        }
    }

    /// <summary>
    /// IClassFixture gives every test here the same fixture instance, so all of them talk to one
    /// host, which is closed after the last test.
    /// </summary>
    public class ProductionPlanServiceTests : IClassFixture<ProductionPlanHostFixture>
    {
        private readonly ProductionPlanHostFixture fixture;

        public ProductionPlanServiceTests(ProductionPlanHostFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void HostServesTheProductionPlanInBinaryXml()
        {
            using (WebClient web = new WebClient())
            {
                // This path matches what Answer expects: the last segment is taken as the query
                // method's name, and the one before it must be "binary".
                byte[] body = web.DownloadData(this.fixture.ServiceAddress + "/binary/GetProductionPlan");
                Assert.Equal("application/msbin1", web.ResponseHeaders[HttpResponseHeader.ContentType]);
                ServerWorkItem[] plan;
                using (XmlDictionaryReader reader = XmlDictionaryReader.CreateBinaryReader(body, XmlDictionaryReaderQuotas.Max))
                {
                    plan = (ServerWorkItem[])new DataContractSerializer(typeof(ServerWorkItem[])).ReadObject(reader);
                }
                // The service sends 8 items. The context test sees only 7 after loading, because
                // two of these share an identity and are merged.
                Assert.Equal(8, plan.Length);
                ServerWorkItem overdue = plan.Single(item => item.SubitNo == "5731/1/1");
                Assert.Equal(-1, overdue.Status);
                Assert.Equal("Overdue", overdue.Status_exp);
                Assert.Equal("Unspecified Transport\x01", overdue.Instructions);
                Assert.Equal(new DateTime(2013, 11, 11), overdue.Due);
                Assert.Equal(new[] { "Overdue" }, overdue.stat_list);
            }
        }

        [Fact]
        public void HostAnswers404ForAnUnknownQuery()
        {
            using (WebClient web = new WebClient())
            {
                // GetNothing is no method of the service, so the host answers 404, and WebClient
                // throws a WebException for any status other than success.
                WebException error = Assert.Throws<WebException>(() => web.DownloadData(this.fixture.ServiceAddress + "/binary/GetNothing"));
                Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)error.Response).StatusCode);
            }
        }

        [Fact]
        public void HostRefusesAServiceWithoutEnableClientAccess()
        {
            // HiddenDomainService derives from DomainService but lacks [EnableClientAccess], so
            // the constructor throws before it adds any listener prefix.
            Assert.Throws<ArgumentException>(() => new DomainServiceHost(typeof(HiddenDomainService), this.fixture.BaseAddress));
        }

        private class HiddenDomainService : DomainService
        {
        }
    }
}
