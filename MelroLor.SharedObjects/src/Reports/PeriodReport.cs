using System;
using System.Drawing.Printing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;

namespace MelroLor.SharedObjects.Reports
{
    /// <summary>
    /// Reports that cover a period (takings, drivers, time sheet): the template reads its own data
    /// from the "PostgreSQL" database between the STARTDATE and FINISHDATE variables.
    /// </summary>
    public static class PeriodReport
    {
        /// <summary>
        /// Loads the template and replaces its "PostgreSQL" connection with the program's own.
        /// </summary>
        public static StiReport Load(string reportPath, DateTime startDate, DateTime finishDate)
        {
            StiReport report = new StiReport();
            report.Load(reportPath);

            foreach (StiDatabase db in report.Dictionary.Databases.Items)
            {
                if (db.Name == "PostgreSQL")
                    report.Dictionary.Databases.Remove(db);
            }
            report.Dictionary.Databases.Add(new StiPostgreSQLDatabase("PostgreSQL", DatabaseManager.ConnectionString));

            report["STARTDATE"] = startDate;
            report["FINISHDATE"] = finishDate;
            return report;
        }

        /// <summary>
        /// Prints on the receipt printer; with none set, on the default printer.
        /// </summary>
        public static void Print(StiReport report)
        {
            PrinterSettings printerSettings = new PrinterSettings();
            if (Settings.Default_Receipt_Printer != "")
            {
                printerSettings.PrinterName = Settings.Default_Receipt_Printer;
            }
            report.Print(false, printerSettings);
        }
    }
}
