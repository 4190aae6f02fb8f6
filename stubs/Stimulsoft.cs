// Stand-in for the Stimulsoft Reports engine (commercial, not served by any package registry). A renderer is
// not rebuilt: a report is the template file it is loaded from (a small XML file: its variables, image
// components and SQL data sources), the variables, data and databases the program sets on it, and the rows
// its data sources read from the registered PostgreSQL database. Render, Print and Show write a plain-text
// rendition of all that to the ReportOutput folder beside the program. Compile writes the report to the file
// it is given, and GetReportFromAssembly loads it back.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Npgsql;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Base
{
    public static class StiLicense
    {
        public static string Key { get; set; }

        public static void LoadFromFile(string fileName)
        {
            Key = File.ReadAllText(fileName).Trim();
        }
    }
}

namespace Stimulsoft.Base.Json
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class JsonPropertyAttribute : Attribute
    {
        public JsonPropertyAttribute()
        {
        }

        public JsonPropertyAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; set; }
    }
}

namespace Stimulsoft.Report.Dictionary
{
    public class StiDatabase
    {
        public StiDatabase(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    public class StiPostgreSQLDatabase : StiDatabase
    {
        public StiPostgreSQLDatabase(string name, string connectionString) : base(name)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }
    }

    public class StiDatabaseCollection
    {
        private readonly List<StiDatabase> _items = new List<StiDatabase>();

        /// <summary>A copy, so a caller may remove while it walks them.</summary>
        public StiDatabase[] Items => _items.ToArray();

        public void Add(StiDatabase database) => _items.Add(database);

        public void Remove(StiDatabase database) => _items.Remove(database);

        public void Clear() => _items.Clear();
    }

    public class StiVariable
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public bool RequestFromUser { get; set; } = true;
    }

    public class StiVariablesCollection : List<StiVariable>
    {
        public StiVariable this[string name] => this.FirstOrDefault(v => string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    public class StiDataSource
    {
        public string Name { get; set; }
        public string Database { get; set; }
        public string Sql { get; set; }
    }

    public class StiDictionary
    {
        public StiDatabaseCollection Databases { get; } = new StiDatabaseCollection();
        public StiVariablesCollection Variables { get; } = new StiVariablesCollection();
        public List<StiDataSource> DataSources { get; } = new List<StiDataSource>();

        /// <summary>Registered data needs no further step here.</summary>
        public void Synchronize()
        {
        }
    }
}

namespace Stimulsoft.Report.Components
{
    public class StiComponent
    {
        public string Name { get; set; }
    }

    public class StiImage : StiComponent
    {
        public Image Image { get; set; }
    }

    public class StiComponentsCollection : List<StiComponent>
    {
        public StiComponent this[string name] => this.FirstOrDefault(c => c.Name == name);
    }
}

namespace Stimulsoft.Report
{
    public class StiPrinterSettings
    {
        public string PrinterName { get; set; } = "";
        public bool ShowDialog { get; set; } = true;
    }

    public class StiReport
    {
        private readonly StiComponentsCollection _components = new StiComponentsCollection();
        private readonly List<KeyValuePair<string, object>> _data = new List<KeyValuePair<string, object>>();

        public StiDictionary Dictionary { get; } = new StiDictionary();
        public StiPrinterSettings PrinterSettings { get; } = new StiPrinterSettings();
        public string ReportName { get; private set; } = "Report";
        public string ReportFile { get; private set; }

        /// <summary>The rendition of the last Render.</summary>
        public string RenderedText { get; private set; }

        public object this[string name]
        {
            get { return Dictionary.Variables[name]?.Value; }
            set
            {
                var variable = Dictionary.Variables[name];
                if (variable == null) Dictionary.Variables.Add(variable = new StiVariable { Name = name });
                variable.Value = value;
            }
        }

        /// <summary>Reads a template; a missing file fails as the engine does.</summary>
        public void Load(string path)
        {
            if (!File.Exists(path)) throw new FileNotFoundException("Report template not found", path);
            var root = XDocument.Load(path).Root;
            ReportFile = path;
            ReportName = (string)root.Attribute("Name") ?? Path.GetFileNameWithoutExtension(path);
            foreach (var e in root.Elements("Variable"))
            {
                this[(string)e.Attribute("Name")] = (string)e.Attribute("Value");
                Dictionary.Variables[(string)e.Attribute("Name")].RequestFromUser = (bool?)e.Attribute("RequestFromUser") ?? true;
            }
            foreach (var e in root.Elements("Image")) _components.Add(new StiImage { Name = (string)e.Attribute("Name") });
            foreach (var e in root.Elements("Database")) Dictionary.Databases.Add(new StiPostgreSQLDatabase((string)e.Attribute("Name"), (string)e.Attribute("ConnectionString")));
            foreach (var e in root.Elements("DataSource"))
            {
                Dictionary.DataSources.Add(new StiDataSource { Name = (string)e.Attribute("Name"), Database = (string)e.Attribute("Database"), Sql = e.Value.Trim() });
            }
        }

        /// <summary>
        /// Reads the XML template through Load and ignores lockFile, while Stimulsoft loads a
        /// report compiled into an assembly.
        /// </summary>
        public static StiReport GetReportFromAssembly(string path, bool lockFile)
        {
            var report = new StiReport();
            report.Load(path);
            return report;
        }

        /// <summary>Writes the report, with the databases and variables set so far, to the file given.</summary>
        public void Compile(string path)
        {
            // Saves the report as an XML template that Load can read back, while Stimulsoft
            // compiles the report into an assembly.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var root = new XElement("Report", new XAttribute("Name", ReportName));
            foreach (var v in Dictionary.Variables)
            {
                root.Add(new XElement("Variable", new XAttribute("Name", v.Name), new XAttribute("Value", Convert.ToString(v.Value) ?? ""),
                    new XAttribute("RequestFromUser", v.RequestFromUser)));
            }
            foreach (var c in _components) root.Add(new XElement("Image", new XAttribute("Name", c.Name)));
            foreach (var d in Dictionary.Databases.Items.OfType<StiPostgreSQLDatabase>())
            {
                root.Add(new XElement("Database", new XAttribute("Name", d.Name), new XAttribute("ConnectionString", d.ConnectionString ?? "")));
            }
            foreach (var s in Dictionary.DataSources)
            {
                root.Add(new XElement("DataSource", new XAttribute("Name", s.Name), new XAttribute("Database", s.Database ?? ""), s.Sql));
            }
            new XDocument(root).Save(path);
        }

        /// <summary>Compiling in memory needs no step here.</summary>
        public void Compile()
        {
        }

        public StiComponentsCollection GetComponents() => _components;

        public void RegData(string name, DataSet data) => _data.Add(new KeyValuePair<string, object>(name, data));

        public void RegData(string name, DataTable data) => _data.Add(new KeyValuePair<string, object>(name, data));

        /// <summary>The designer is not part of this stand-in.</summary>
        public void Design()
        {
        }

        /// <summary>
        /// showProgress is ignored and no progress window appears, unlike Stimulsoft, which can
        /// show one while rendering.
        /// </summary>
        public void Render(bool showProgress)
        {
            var text = new StringBuilder();
            text.AppendLine("Report: " + ReportName);
            text.AppendLine("Template: " + ReportFile);
            text.AppendLine("Licence: " + (string.IsNullOrEmpty(Stimulsoft.Base.StiLicense.Key) ? "none (trial)" : "registered"));
            text.AppendLine("Variables:");
            foreach (var v in Dictionary.Variables) text.AppendLine("  " + v.Name + " = " + Convert.ToString(v.Value));
            foreach (var image in _components.OfType<StiImage>())
            {
                text.AppendLine("Image " + image.Name + ": " + (image.Image == null ? "none" : image.Image.Width + "x" + image.Image.Height));
            }
            foreach (var source in Dictionary.DataSources)
            {
                var database = Dictionary.Databases.Items.OfType<StiPostgreSQLDatabase>().FirstOrDefault(d => d.Name == source.Database);
                text.AppendLine("Data " + source.Name + ":");
                if (database == null)
                {
                    text.AppendLine("  (no database " + source.Database + ")");
                    continue;
                }
                using (var connection = new NpgsqlConnection(database.ConnectionString))
                using (var command = new NpgsqlCommand(source.Sql, connection))
                {
                    foreach (var v in Dictionary.Variables.Where(v => source.Sql.IndexOf("@" + v.Name, StringComparison.OrdinalIgnoreCase) >= 0))
                    {
                        command.Parameters.AddWithValue(v.Name, v.Value ?? DBNull.Value);
                    }
                    connection.Open();
                    var table = new DataTable();
                    using (var reader = command.ExecuteReader()) table.Load(reader);
                    AppendTable(text, table);
                }
            }
            foreach (var data in _data)
            {
                var tables = data.Value is DataSet set ? set.Tables.Cast<DataTable>() : new[] { (DataTable)data.Value };
                foreach (var table in tables)
                {
                    text.AppendLine("Data " + data.Key + "." + table.TableName + ":");
                    AppendTable(text, table);
                }
            }
            RenderedText = text.ToString();
        }

        public void Print(bool showPrintDialog, PrinterSettings printerSettings)
        {
            // showPrintDialog is ignored and nothing reaches a printer; only the printer name and
            // copy count are recorded in the output file.
            Write("Printer: " + printerSettings?.PrinterName + ", copies " + (printerSettings?.Copies ?? 1));
        }

        public void Print()
        {
            // PrinterSettings.ShowDialog is ignored here, so no print dialog ever appears.
            Write("Printer: " + PrinterSettings.PrinterName);
        }

        public void Show()
        {
            // Writes a text file instead of opening Stimulsoft's preview window.
            Write("Shown on screen");
        }

        private void Write(string destination)
        {
            if (RenderedText == null) Render(false);
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportOutput");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, ReportName + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".txt");
            File.WriteAllText(file, destination + Environment.NewLine + RenderedText);
        }

        private static void AppendTable(StringBuilder text, DataTable table)
        {
            text.AppendLine("  " + string.Join(" | ", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            foreach (DataRow row in table.Rows) text.AppendLine("  " + string.Join(" | ", row.ItemArray.Select(Convert.ToString)));
        }
    }
}

namespace Stimulsoft.Report.Viewer
{
    /// <summary>Shows the rendition of its report as text.</summary>
    public class StiViewerControl : UserControl
    {
        private readonly TextBox _text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9F) };

        public StiViewerControl()
        {
            Controls.Add(_text);
        }

        public StiReport Report { get; set; }

        public override void Refresh()
        {
            if (Report != null)
            {
                if (Report.RenderedText == null) Report.Render(false);
                _text.Text = Report.RenderedText.Replace("\n", Environment.NewLine).Replace("\r\r", "\r");
            }
            base.Refresh();
        }
    }
}
