/*
 * Runs the client-side ProductionPlanningDomainContext against the service hosted by
 * ProductionPlanHostFixture. The tests check that a load merges the plan into WorkItems and that
 * loaded items refuse edits. They also check that a load with no service behind it reports its
 * error and leaves WorkItems empty, and that a WorkItem's identity follows its key values.
 */
namespace ConditionalFormat.Tests
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using ConditionalFprmating.Web.Models;
    using ConditionalFprmating.Web.Services;
    using Xunit;

    public class ProductionPlanningDomainContextTests : IClassFixture<ProductionPlanHostFixture>
    {
        private readonly ProductionPlanHostFixture fixture;

        public ProductionPlanningDomainContextTests(ProductionPlanHostFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void ContextLoadsTheProductionPlanFromTheService()
        {
            ProductionPlanningDomainContext context = new ProductionPlanningDomainContext(this.fixture.ServiceAddress);
            // Load without a callback finishes before it returns, so its results can be checked at
            // once.
            LoadOperation<WorkItem> load = context.Load(context.GetProductionPlanQuery());
            Assert.Null(load.Error);
            // Seven, not the eight items sent: Merge keeps the first entity for each identity, and
            // Distinct drops the repeated one from Entities.
            Assert.Equal(7, context.WorkItems.Count);
            Assert.Equal(context.WorkItems, load.Entities);
            WorkItem item = context.WorkItems.Single(w => w.SubitNo == "5737/2/1");
            Assert.Equal("CUSTD", item.cust_sname);
            Assert.Equal(185m, item.size);
            Assert.Equal("14 cut pieces 10.75in Ea", item.units);
            Assert.Equal(new DateTime(2013, 11, 12), item.Due);
            // Due of 12 November 2013 gives the text "Due 12/11/13", day first with a two-digit
            // year.
            Assert.Equal("Due 12/11/13", item.Status_exp);
        }

        [Fact]
        public void LoadedWorkItemsAreReadOnly()
        {
            ProductionPlanningDomainContext context = new ProductionPlanningDomainContext(this.fixture.ServiceAddress);
            context.Load(context.GetProductionPlanQuery());
            WorkItem item = context.WorkItems.First();
            // The setter throws because the item's entity set does not allow Edit. The next
            // assertion checks that the throw came before the new value was stored.
            Assert.Throws<InvalidOperationException>(() => item.spec = "changed");
            Assert.NotEqual("changed", item.spec);
        }

        [Fact]
        public void LoadReportsTheErrorWhenNoServiceAnswers()
        {
            // Nothing listens on a port that FreePort has just released, so the request fails.
            // Load catches the failure before any Merge runs, which leaves WorkItems empty.
            Uri nowhere = new Uri("http://127.0.0.1:" + ProductionPlanHostFixture.FreePort() + "/ConditionalFprmating-Web-Services-ProductionPlanningDomainService.svc");
            ProductionPlanningDomainContext context = new ProductionPlanningDomainContext(nowhere);
            LoadOperation<WorkItem> load = context.Load(context.GetProductionPlanQuery());
            Assert.NotNull(load.Error);
            Assert.Empty(load.Entities);
            Assert.Equal(0, context.WorkItems.Count);
        }

        [Fact]
        public void WorkItemIdentityIsItsKey()
        {
            Func<string, WorkItem> item = subitNo => new WorkItem { category = 1, Due = new DateTime(2013, 11, 11), PI_No = "", sm_kco = 1, SubitNo = subitNo };
            Assert.Equal(item("5733/1/1").GetIdentity(), item("5733/1/1").GetIdentity());
            Assert.NotEqual(item("5733/1/1").GetIdentity(), item("5732/1/1").GetIdentity());
            // A null SubitNo gives a null identity, which Load rejects as an entity with no
            // identity.
            Assert.Null(item(null).GetIdentity());
        }
    }
}
