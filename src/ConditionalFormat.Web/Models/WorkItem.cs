/*
 * Describes one row of a production plan as a flat record. It holds identifying fields, customer
 * and material details, a numeric status with its display text, and the planned and actual start
 * and finish times. The domain service builds these records and returns them to the client.
 */
namespace ConditionalFprmating.Web.Models
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;

    #endregion

    public class WorkItem
    {
        /// <summary>
        /// Six properties carry [Key]: category, SubitNo, StageNo, PI_No, sm_kco and Due. Together
        /// they form the item's identity, so two items count as different only when at least one of
        /// these six differs.
        /// </summary>
        [Key]
        public int category { get; set; }
        public string Cat_exp { get; set; }
        [Key]
        public string SubitNo { get; set; }
        [Key]
        public int StageNo { get; set; }
        [Key]
        public string PI_No { get; set; }
        [Key]
        public int sm_kco { get; set; }
        public string supp_sname { get; set; }
        public string cust_sname { get; set; }
        public string spec { get; set; }
        public decimal size { get; set; }
        public decimal qty { get; set; }
        public string units { get; set; }
        public string ProcessName { get; set; }
        public int Status { get; set; }
        public string Status_exp { get; set; }
        [Key]
        public DateTime Due { get; set; }
        /// <summary>
        /// These four dates are nullable, so an item may have no planned or actual times yet; the
        /// mock data leaves all four null.
        /// </summary>
        public DateTime? PlannedStart { get; set; }
        public DateTime? PlannedFinish { get; set; }
        public DateTime? ActualStart { get; set; }
        public DateTime? ActualFinish { get; set; }
        public string Owner { get; set; }
        public decimal Load { get; set; }
        public string Instructions { get; set; }
        public int iUnique { get; set; }
        public string Location { get; set; }
        public string StarterID { get; set; }
        public string FinishID { get; set; }

        public int ProgNo { get; set; }
        public int ProgSeqNo { get; set; }

        public string[] stat_list { get; set; }
    }
}
