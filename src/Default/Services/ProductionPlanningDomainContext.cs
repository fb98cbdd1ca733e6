using System;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ComponentModel.DataAnnotations;
using ConditionalFprmating.Web.Models;

namespace ConditionalFprmating.Web.Services
{
    public sealed partial class ProductionPlanningDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductionPlanningDomainContext"/> class.
        /// </summary>
        public ProductionPlanningDomainContext() : 
                this(new WebDomainClient<IProductionPlanningDomainServiceContract>(new Uri("ConditionalFprmating-Web-Services-ProductionPlanningDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductionPlanningDomainContext"/> class.
        /// </summary>
        public ProductionPlanningDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IProductionPlanningDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductionPlanningDomainContext"/> class.
        /// </summary>
        public ProductionPlanningDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
		/// <summary>
        /// Gets the set of <see cref="WorkItem"/> entities that can be queried using the current <see cref="DomainContext"/> object.
		/// </summary>
        public EntitySet<WorkItem> WorkItems
        {
            get
            {
                // This works only because the container constructor registers WorkItem.
                return this.EntityContainer.GetEntitySet<WorkItem>();
            }
        }
        
		/// <summary>
        /// Creates a new <see cref="EntityQuery{WorkItem}"/> that can be used to invoke the GetProductionPlan operation as a web get.
		/// </summary>
        public EntityQuery<WorkItem> GetProductionPlanQuery()
        {
            // The name passed here must match this method's name, and null means no parameters to
            // check.
            this.ValidateMethod("GetProductionPlanQuery", null);
            // No parameters and no side effects let the query go out as a web get. Composable
            // means callers can append Where or OrderBy and have it run on the server.
            return base.CreateQuery<WorkItem>("GetProductionPlan", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // Every entity set this context exposes must be registered in this container.
            return new ProductionPlanningDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Represents the ProductionPlanningDomainService service client.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IProductionPlanningDomainServiceContract
        {
            /// <summary>
            /// These Action strings and the WebGet must stay in line with the server's contract, or
            /// calls to GetProductionPlan fail.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProductionPlanningDomainService/GetProductionPlan", ReplyAction="http://tempuri.org/ProductionPlanningDomainService/GetProductionPlanResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ProductionPlanningDomainService/GetProductionPlanDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetProductionPlan(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the Begin call above; the two names must share the GetProductionPlan
            /// suffix.
            /// </summary>
            QueryResult<WorkItem> EndGetProductionPlan(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains all of the <see cref="EntitySet"/> instances that represent resources that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        internal sealed class ProductionPlanningDomainContextEntityContainer : EntityContainer
        {
            
            public ProductionPlanningDomainContextEntityContainer()
            {
                // None makes this set load-only, so the client cannot add, edit or remove WorkItem
                // entities and submits nothing for them.
                this.CreateEntitySet<WorkItem>(EntitySetOperations.None);
            }
        }
    }
}
