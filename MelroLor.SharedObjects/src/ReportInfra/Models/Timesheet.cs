/*
 * One employee's timesheet entry for a date. Clock-in and clock-out are stored as strings, so time
 * arithmetic needs them parsed first.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Common;


namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class Timesheet
    {
        public int TimesheetId { get; set; }
        public int EmployeeId { get; set; }
        public DateTime TimesheetDate { get; set; }
        public string Clockin { get; set; }
        public string Clockout { get; set; }
    }
}
