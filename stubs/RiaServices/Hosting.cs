// Stand-in for WCF RIA Services' hosting (System.ServiceModel.DomainServices.Hosting), which served domain
// services from IIS: this host serves them over HTTP with HttpListener, in binary XML (application/msbin1).
namespace System.ServiceModel.DomainServices.Hosting
{
    using System.Collections;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Text;
    using System.Threading;
    using System.Xml;

    /// <summary>
    /// Marks a domain service that clients may call.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }

    /// <summary>
    /// Serves a domain service at {base address}{service type's full name, '.' turned into '-'}.svc:
    /// a GET of {that}.svc/binary/{QueryName} answers the query's results as an array in binary XML.
    /// </summary>
    public sealed class DomainServiceHost : IDisposable
    {
        private readonly Type domainServiceType;
        private readonly HttpListener listener = new HttpListener();

        public DomainServiceHost(Type domainServiceType, params Uri[] baseAddresses)
        {
            if (!typeof(DomainService).IsAssignableFrom(domainServiceType) || !domainServiceType.IsDefined(typeof(EnableClientAccessAttribute), false))
            {
                throw new ArgumentException(domainServiceType + " is not a domain service with [EnableClientAccess].", "domainServiceType");
            }
            this.domainServiceType = domainServiceType;
            foreach (Uri baseAddress in baseAddresses)
            {
                this.listener.Prefixes.Add(new Uri(baseAddress, domainServiceType.FullName.Replace('.', '-') + ".svc/").ToString());
            }
        }

        public void Open()
        {
            this.listener.Start();
            new Thread(this.Serve) { IsBackground = true }.Start();
        }

        public void Close()
        {
            this.listener.Close();
        }

        public void Dispose()
        {
            this.Close();
        }

        private void Serve()
        {
            while (this.listener.IsListening)
            {
                try
                {
                    HttpListenerContext context = this.listener.GetContext();
                    using (HttpListenerResponse response = context.Response)
                    {
                        this.Answer(context.Request, response);
                    }
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException)
                {
                    // the host was closed, or a client went away
                }
            }
        }

        private void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            string[] path = request.Url.AbsolutePath.Split('/');
            string queryName = path[path.Length - 1];
            // Passing Type.EmptyTypes finds only query methods without parameters, unlike RIA
            // Services, whose query methods may take parameters.
            MethodInfo query = this.domainServiceType.GetMethod(queryName, Type.EmptyTypes);
            if (request.HttpMethod != "GET" || path[path.Length - 2] != "binary"
                || query == null || !query.IsDefined(typeof(QueryAttribute), true))
            {
                AnswerText(response, 404, "No query " + queryName);
                return;
            }
            MemoryStream body = new MemoryStream();
            try
            {
                object[] results = ((IEnumerable)query.Invoke(Activator.CreateInstance(this.domainServiceType), null)).Cast<object>().ToArray();
                // The results go out as a bare array of the query's element type, unlike RIA
                // Services, which answers a query with a QueryResult wrapping its results.
                Array array = Array.CreateInstance(query.ReturnType.GetGenericArguments()[0], results.Length);
                results.CopyTo(array, 0);
                using (XmlDictionaryWriter writer = XmlDictionaryWriter.CreateBinaryWriter(body))
                {
                    new DataContractSerializer(array.GetType()).WriteObject(writer, array);
                }
            }
            catch (Exception e)
            {
                AnswerText(response, 500, (e.InnerException ?? e).Message);
                return;
            }
            Answer(response, 200, "application/msbin1", body.ToArray());
        }

        private static void AnswerText(HttpListenerResponse response, int statusCode, string text)
        {
            Answer(response, statusCode, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(text));
        }

        private static void Answer(HttpListenerResponse response, int statusCode, string contentType, byte[] body)
        {
            response.StatusCode = statusCode;
            response.ContentType = contentType;
            response.OutputStream.Write(body, 0, body.Length);
        }
    }
}
