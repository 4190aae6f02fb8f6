/*
 * Holds a start and end DateTime pair. The constructor sets both, and both stay settable
 * afterwards.
 */
using System;

namespace MelroLor.SharedObjects.ReportInfra.Common
{
    public class WorkPeriod
    {
        public WorkPeriod(DateTime startDate, DateTime endDate)
        {
            this.StartDate = startDate;
            this.EndDate = endDate;
        }

        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
