/*
 * Exposes a production plan to client code through a WCF RIA Services domain service. Its one
 * query method builds a fixed list of WorkItem records in memory and returns it. Nothing is read
 * from a database and no state is kept between calls, so every call returns a fresh list of the
 * same eight items.
 */
namespace ConditionalFprmating.Web.Services
{
    #region Using Directives

    using System;
    using ConditionalFprmating.Web.Models;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Collections.ObjectModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    #endregion

    /// <summary>
    /// EnableClientAccess makes the service reachable from generated client code; without it the
    /// query below would not be exposed to the client.
    /// </summary>
    [EnableClientAccess()]
    public class ProductionPlanningDomainService : DomainService
    {
        public ProductionPlanningDomainService()
        {
        }

        /// <summary>
        /// Marked as a query so the client can load it. The items are collected in an
        /// ObservableCollection but returned as IEnumerable, so callers see only a sequence.
        /// </summary>
        [Query()]
        public IEnumerable<WorkItem> GetProductionPlan()
        {
            // mock the data
            ObservableCollection<WorkItem> li = new ObservableCollection<WorkItem>();
            // Every item here has category 1, sm_kco 1 and an empty PI_No, so within this data the
            // key values that vary are SubitNo and Due. StageNo is never set and stays 0.
            li.Add(new WorkItem() { Cat_exp = "Despatch", category = 1, cust_sname = "CUSTA", Due = new DateTime(2013, 12, 9), Instructions = "Unspecified Transport\x01", PI_No = "", ProcessName = "", size = 45m, sm_kco = 1, spec = "2/17-4PH", stat_list = new string[] { "Due 09/12/13" }, Status = 50, Status_exp = "Due 09/12/13", SubitNo = "5727/1/1", supp_sname = "", units = "6 cut pieces 5.8m Ea" });
            li.Add(new WorkItem() { Cat_exp = "Despatch", category = 1, cust_sname = "CUSTB", Due = new DateTime(2013, 11, 12), Instructions = "Unspecified Transport\x01", PI_No = "", ProcessName = "", size = 31.8m, sm_kco = 1, spec = "MS015", stat_list = new string[] { "Due 12/11/13" }, Status = 50, Status_exp = "Due 12/11/13", SubitNo = "5740/1/1", supp_sname = "", units = "12.0 m random" });
            // Status and its text go together. Status 50 pairs with a "Due" text matching Due in
            // day/month/year form, so 9 December 2013 gives "Due 09/12/13", while -1 pairs with
            // "Overdue". stat_list repeats Status_exp as its only entry.
            li.Add(new WorkItem() { Cat_exp = "Despatch", category = 1, cust_sname = "CUSTC", Due = new DateTime(2013, 11, 11), Instructions = "Unspecified Transport\x01", PI_No = "", ProcessName = "", size = 185m, sm_kco = 1, spec = "S04/F6NM", stat_list = new string[] { "Overdue" }, Status = -1, Status_exp = "Overdue", SubitNo = "5731/1/1", supp_sname = "", units = "1 cut piece 2.5m" });
            li.Add(new WorkItem() { Cat_exp = "Despatch", category = 1, cust_sname = "CUSTD", Due = new DateTime(2013, 11, 12), Instructions = "Unspecified Transport\x01", PI_No = "", ProcessName = "", size = 185m, sm_kco = 1, spec = "NSS31803", stat_list = new string[] { "Due 12/11/13" }, Status = 50, Status_exp = "Due 12/11/13", SubitNo = "5737/2/1", supp_sname = "", units = "14 cut pieces 10.75in Ea" });
            li.Add(new WorkItem() { Cat_exp = "Despatch", category = 1, cust_sname = "CUSTD", Due = new DateTime(2013, 11, 12), Instructions = "Unspecified Transport\x01", PI_No = "", ProcessName = "", size = 240m, sm_kco = 1, spec = "NSS31803", stat_list = new string[] { "Due 12/11/13" }, Status = 50, Status_exp = "Due 12/11/13", SubitNo = "5737/3/1", supp_sname = "", units = "14 cut pieces 2in Ea" });
            li.Add(new WorkItem() { Cat_exp = "Despatch", category = 1, cust_sname = "CUSTC", Due = new DateTime(2013, 11, 11), Instructions = "Unspecified Transport\x01", PI_No = "", ProcessName = "", size = 165m, sm_kco = 1, spec = "S04/F6NM", stat_list = new string[] { "Overdue" }, Status = -1, Status_exp = "Overdue", SubitNo = "5732/1/1", supp_sname = "", units = "1 cut piece 3.73m" });
            li.Add(new WorkItem() { Cat_exp = "Despatch", category = 1, cust_sname = "CUSTC", Due = new DateTime(2013, 11, 11), Instructions = "Unspecified Transport\x01", PI_No = "", ProcessName = "", size = 180m, sm_kco = 1, spec = "S04/F6NM", stat_list = new string[] { "Overdue" }, Status = -1, Status_exp = "Overdue", SubitNo = "5733/1/1", supp_sname = "", units = "18 cut pieces 457MM Ea" });
            li.Add(new WorkItem() { Cat_exp = "Despatch", category = 1, cust_sname = "CUSTC", Due = new DateTime(2013, 11, 11), Instructions = "Unspecified Transport\x01", PI_No = "", ProcessName = "", size = 180m, sm_kco = 1, spec = "S04/F6NM", stat_list = new string[] { "Overdue" }, Status = -1, Status_exp = "Overdue", SubitNo = "5733/1/1", supp_sname = "", units = "18 cut pieces 457MM Ea" });

            // The list is returned in insertion order. Owner, Load, qty, Location, iUnique, ProgNo
            // and the other unset fields keep their default values, null or zero.
            return li;
        }
    }
}
