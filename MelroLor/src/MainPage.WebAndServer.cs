/*
 * Loads web-shop and database-server configuration into static settings, builds the phone-line and
 * area-code buttons at runtime, and manages the PostgreSQL firewall rules. LoadServerInformation
 * reads the server host from a text file beside the executable, creating the file when it is
 * absent, and builds the connection string held on DatabaseManager. LoadWebSettings and
 * LoadWebPartnerInfo read the WEB_SETTINGS row and the default partner id into Settings, but only
 * when a connection can be made. CreateTelLineButton and CreateAreaCodeButtons fill form-level
 * button arrays with flat, square-cornered EasyPosButton controls and wire their click handlers.
 * The firewall helpers run netsh to add the inbound and outbound TCP 5432 rules, skipping the add
 * when a rule with that name already shows.
 */
using MelroLor.Infra;
using MelroLor.Offers;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls.ExButton;
using MelroLor.SharedObjects.Helpers;
using MelroLor.SharedObjects.YasnaLoggerCore;
using EasyPosButtonLib;
using Gurock.SmartInspect;
using Kjs.AppLife.Update.Controller;
using Npgsql;
using QRCoder;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Mail;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    public partial class MainPage : Form
    {
        #region Functions
        /// <summary>
        /// Copies the first WEB_SETTINGS row into Settings. When the table has no row, nothing is
        /// assigned and Settings keeps its earlier values. An exception part way through, such as a
        /// missing column or an unchecked NULL, is logged and leaves the fields assigned before it
        /// in place.
        /// </summary>
        private void LoadWebSettings()
        {
            try
            {
                // If no connection can be made, the method returns without touching Settings and
                // without logging anything.
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlCommand sql = new NpgsqlCommand("select * from WEB_SETTINGS", DatabaseManager.fbcon);
                    using (NpgsqlDataReader myreader = sql.ExecuteReader())
                    {

                    if (myreader.Read())
                    {
                        Settings.WebServiceUrl = myreader["ORDERSYNC_URL"].ToString();
                        Settings.WebServiceUrl2 = myreader["MENUSYNC_URL"].ToString();

                        Settings.WebSmtpServer = myreader["SMTP_SERVER"].ToString();
                        Settings.WebSmtpUserName = myreader["SMTP_USER"].ToString();
                        Settings.WebSmtpPassword = myreader["SMTP_PASSWORD"].ToString();
                        // A NULL WEBSITE_STATUS counts as open (true), while a NULL
                        // AUTO_PRINT_ORDERS below counts as false. The other boolean columns and
                        // ORDER_REFRESH_TIME have no NULL check, so a NULL in any of them throws
                        // and ends in the catch.
                        Settings.WebShopStatus = Convert.ToBoolean(DBNull.Value.Equals(myreader["WEBSITE_STATUS"]) ? true : myreader["WEBSITE_STATUS"]);
                        Settings.WebEmailConfirmation = Convert.ToBoolean(myreader["EMIL_CONFIRMATION"]);
                        Settings.WebTextConfirmation = Convert.ToBoolean(myreader["TEXT_CONFIRMATION"]);
                        Settings.webPlaySoundforOrder = Convert.ToBoolean(myreader["PLAY_SOUND_ORDER"]);
                        Settings.webPlaySoundforInernet = Convert.ToBoolean(myreader["PLAY_SOUND_INTERNET"]);
                        Settings.WebAutoPrintOrders = !DBNull.Value.Equals(myreader["AUTO_PRINT_ORDERS"]) && Convert.ToBoolean(myreader["AUTO_PRINT_ORDERS"]);
                        Settings.webOrderRefreshTime = Convert.ToInt32(myreader["ORDER_REFRESH_TIME"]);
                    }
                    myreader.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadWebSettings");
            }
        }

        /// <summary>
        /// Lays out NoTelLines pairs of buttons: a 140-wide line button, a 5-pixel gap, then a
        /// 30-wide lookup button. The buttontelephone and TelLookupButtons arrays must hold at
        /// least NoTelLines entries, otherwise the index error is logged and only the buttons made
        /// so far stay on the panel.
        /// </summary>
        private void CreateTelLineButton() // Load All Telephone lines --
        {
            try
            {
                int x = Convert.ToInt32(5);
                int y = Convert.ToInt32(25);
                // The settings are loaded again after a database update: the lines made then replace the first ones.
                pnlPhoneLines.Controls.Clear();
                for (int i = 0; i < NoTelLines; i++)
                {
                    // The line button's Tag is the 1-based line number as a string, while the
                    // lookup button's Tag is set to the same number as an int, so code that reads
                    // Tag sees a different type for each button.
                    buttontelephone[i] = new EasyPosButton();
                    buttontelephone[i].Text = ("Line " + Convert.ToString((i + 1)));
                    buttontelephone[i].Name = ("Line " + Convert.ToString((i + 1)));
                    buttontelephone[i].Location = new Point(x, y);
                    buttontelephone[i].Width = 140;
                    buttontelephone[i].Height = 35;
                    // Three stops of the same colour make the blend a flat yellow fill.
                    Color[] customColorArray = { Color.Yellow, Color.Yellow, Color.Yellow };
                    float[] customPointsArray = { 0.0F, 0.5F, 1.0F };
                    buttontelephone[i].ColorFillBlend.iColor = customColorArray;
                    buttontelephone[i].ColorFillBlend.iPoint = customPointsArray;
                    buttontelephone[i].ForeColor = Color.Black;
                    buttontelephone[i].TextShadowShow = false;
                    buttontelephone[i].BorderShow = false;
                    MelroLor.SharedObjects.Controls.ExButton.CornersProperty lineCorners = new MelroLor.SharedObjects.Controls.ExButton.CornersProperty();
                    // Zero on every corner gives square buttons; each button gets its own
                    // CornersProperty instance.
                    lineCorners.All = 0;
                    buttontelephone[i].Corners = lineCorners;
                    pnlPhoneLines.Controls.Add(buttontelephone[i]);
                    buttontelephone[i].Tag = (i + 1).ToString();
                    buttontelephone[i].Click += new EventHandler(TelephoneLineButton_Click);

                    TelLookupButtons[i] = new EasyPosButton();
                    TelLookupButtons[i].Text = ("...");
                    TelLookupButtons[i].Name = ("Linelookup " + Convert.ToString((i + 1)));
                    // The lookup button starts 5 pixels after the line button, and x then moves
                    // past its 30-pixel width.
                    x = Convert.ToInt32(x + buttontelephone[i].Width + 5);
                    TelLookupButtons[i].Location = new Point(x, y);
                    TelLookupButtons[i].Width = 30;
                    TelLookupButtons[i].Height = 35;
                    TelLookupButtons[i].Tag = (i + 1);
                    x = Convert.ToInt32(x + 30);
                    TelLookupButtons[i].ColorFillBlend.iColor = customColorArray;
                    TelLookupButtons[i].ColorFillBlend.iPoint = customPointsArray;
                    TelLookupButtons[i].ForeColor = Color.Black;
                    TelLookupButtons[i].TextShadowShow = false;
                    TelLookupButtons[i].BorderShow = false;
                    MelroLor.SharedObjects.Controls.ExButton.CornersProperty lookupCorners = new MelroLor.SharedObjects.Controls.ExButton.CornersProperty();
                    lookupCorners.All = 0;
                    TelLookupButtons[i].Corners = lookupCorners;
                    pnlPhoneLines.Controls.Add(TelLookupButtons[i]);
                    TelLookupButtons[i].Click += new EventHandler(TelephoneLookUpButton_Click);

                    // Wraps when the next pair would not fit in the panel. For example, on a
                    // 400-wide panel the first pair ends at x=180, and 180+184=364 fits, so x
                    // becomes 185. The second pair ends at x=360, and 360+184=544 does not fit, so
                    // the third pair starts at x=5, y=65. Rows are 40 apart, which leaves 5 pixels
                    // under each 35-high button.
                    if ((x + 140 + 40 + 4) > pnlPhoneLines.Width)
                    {
                        x = Convert.ToInt32(5);
                        y = Convert.ToInt32(y + 40);
                    }
                    else
                        x = Convert.ToInt32(x + 5);
                }// for End
            }
            catch (Exception ex) //Error in code catched by ex object
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CreateTelLineButton in Main Form");
            }
        } // Create TelLineButton End

        /// <summary>
        /// Puts one 75x25 button per area code in a single row on pnlTelephone, 80 pixels apart
        /// with no wrapping, so the third code sits at x=165. ButtonAreaCodes must be at least as
        /// long as AreaCodes. A null array throws and is logged. Unlike CreateTelLineButton, the
        /// panel is not cleared first, so a second call adds another set of buttons.
        /// </summary>
        private void CreateAreaCodeButtons(string[] AreaCodes)
        {
            try
            {
                int x = Convert.ToInt32(5);
                int y = Convert.ToInt32(1);
                for (int i = 0; i < AreaCodes.Length; i++)
                {
                    ButtonAreaCodes[i] = new EasyPosButton();
                    ButtonAreaCodes[i].Text = (AreaCodes[i]);
                    ButtonAreaCodes[i].Name = (AreaCodes[i]);
                    ButtonAreaCodes[i].Location = new Point(x, y);
                    ButtonAreaCodes[i].Width = 75;
                    ButtonAreaCodes[i].Height = 25;
                    Color[] customColorArray = { Color.WhiteSmoke, Color.WhiteSmoke, Color.WhiteSmoke };
                    float[] customPointsArray = { 0.0F, 0.5F, 1.0F };
                    ButtonAreaCodes[i].ColorFillBlend.iColor = customColorArray;
                    ButtonAreaCodes[i].ColorFillBlend.iPoint = customPointsArray;
                    ButtonAreaCodes[i].BorderShow = false;
                    ButtonAreaCodes[i].TextShadowShow = false;
                    ButtonAreaCodes[i].ForeColor = Color.DimGray;
                    MelroLor.SharedObjects.Controls.ExButton.CornersProperty areaCorners = new MelroLor.SharedObjects.Controls.ExButton.CornersProperty();
                    areaCorners.All = 0;
                    ButtonAreaCodes[i].Corners = areaCorners;
                    pnlTelephone.Controls.Add(ButtonAreaCodes[i]);
                    ButtonAreaCodes[i].Click += new EventHandler(AreaCodeButton_Click);
                    x = Convert.ToInt32(x + 80);
                }
            }
            catch (Exception ex) //Error in code catched by ex object
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CreateAreaCodeButtons in Main Form");
            }
        } // CreateAreaCodeButtons End 

        /// <summary>
        /// Takes the partner marked ISDEFAULT = 1, one row at most. When there is no such partner
        /// or no connection, DefaultWebPartnerId keeps its earlier value.
        /// </summary>
        private void LoadWebPartnerInfo()
        {
            try
            {
                #region Return Query Part
                string strSQL =
                    @"SELECT PARTNER_ID 
FROM WEB_PARTNERS 
WHERE ISDEFAULT = 1
LIMIT 1;";
                #endregion

                #region User Statement Execution
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable dt = new DataTable();

                    dt = DatabaseManager.ExecuteSelectStatement(strSQL);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        Settings.DefaultWebPartnerId = Convert.ToInt32(dt.Rows[0]["PARTNER_ID"]);
                    }

                }
                #endregion
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadWebPartnerInfo");
            }
        }
        #endregion

        /// <summary>
        /// Resolves the database host and builds DatabaseManager.ConnectionString from it. Any
        /// failure here is logged, shown to the user, and ends every running instance of the
        /// program.
        /// </summary>
        private void LoadServerInformation()
        {
            try
            {
                string baseDir = AppDomain.CurrentDomain.BaseDirectory;
                string filePath = Path.Combine(baseDir, "Setting.txt");

                // On first run the file is created holding the current ServerName, or "localhost"
                // when that is null, so later runs read the same host back.
                if (!File.Exists(filePath))
                {
                    DatabaseManager.ServerName = DatabaseManager.ServerName ?? "localhost";
                    using (StreamWriter writer = new StreamWriter(filePath))
                    {
                        writer.WriteLine(DatabaseManager.ServerName ?? "localhost");
                    }
                }
                else
                {
                    using (StreamReader reader = new StreamReader(filePath))
                    {
                        // Only the first line is used. An empty file makes ReadLine return null,
                        // leaving ServerName null and the Host part of the connection string
                        // empty.
                        DatabaseManager.ServerName = reader.ReadLine()?.Trim();

                        // lblEditMode is hidden only when the settings file already existed.
                        lblEditMode.Visible = false;
                    }
                }


                // Built on both paths, with a fixed user name and the POSDB database.
                DatabaseManager.ConnectionString = $"Host={DatabaseManager.ServerName};Username=postgres;Password=YOUR_DB_PASSWORD;Database=POSDB;";
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadServerInformation");
                MessageManager.ShowMessageBox("System can not connect to database server, please contact technical support !");

                HelperFunctions.CloseAllInstancesOfCurrentProcess();
            }
        }

        /// <summary>
        /// Adds an inbound and an outbound rule that share one name for TCP port 5432, unless a
        /// rule with that name already exists. If the second add fails after the first succeeded,
        /// only the inbound rule remains, and the error is just logged. netsh's advfirewall add
        /// needs administrator rights; without them it exits nonzero and the exception ends here.
        /// </summary>
        public static void CreatePostgresFirewallRule()
        {
            try
            {
                // Check if the rule already exists
                if (FirewallRuleExists("Postgres(MelroLor)"))
                {
                    ((Session)LogHelper.Instance.GetSmartSession("MelroLor")).LogMessage($"Firewall rule '{"Postgres(MelroLor)"}' already exists.");
                    return;
                }

                // Command to modify the firewall
                RunNetshCommand($"advfirewall firewall add rule name=\"{"Postgres(MelroLor)"}\" dir=in action=allow protocol=TCP localport={5432} description=\"Allow incoming traffic for PostgreSQL.\"");
                // The outbound rule filters on localport as well, so it matches traffic whose
                // local end is port 5432.
                RunNetshCommand($"advfirewall firewall add rule name=\"{"Postgres(MelroLor)"}\" dir=out action=allow protocol=TCP localport={5432} description=\"Allow outgoing traffic for PostgreSQL.\"");
                ((Session)LogHelper.Instance.GetSmartSession("MelroLor")).LogMessage($"Firewall rule '{"Postgres(MelroLor)"}' created successfully.");
            }
            catch (Exception ex)
            {
                ((Session)LogHelper.Instance.GetSmartSession("MelroLor")).LogError("Error creating firewall rule: " + ex.Message);
            }
        }
        
        /// <summary>
        /// Treats any netsh failure as "no such rule", so a real error running netsh also reads as
        /// absent. Otherwise a rule counts as present when the output contains the "Rule Name:"
        /// label.
        /// </summary>
        static bool FirewallRuleExists(string ruleName)
        {
            string output;
            try
            {
                output = RunNetshCommand($"advfirewall firewall show rule name=\"{ruleName}\"");
            }
            catch (Exception)
            {
                // netsh exits nonzero when no rule matches the name.
                return false;
            }
            return output.Contains("Rule Name:");
        }

        /// <summary>
        /// Runs netsh with no window and returns its standard output, or throws when the exit code
        /// is nonzero.
        /// </summary>
        static string RunNetshCommand(string arguments)
        {
            using (Process process = new Process())
            {
                // Configure the netsh command
                process.StartInfo = new ProcessStartInfo
                {
                    FileName = "netsh",
                    Arguments = arguments,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    CreateNoWindow = true
                };

                // Start the process
                process.Start();

                // Capture the output and errors
                string output = process.StandardOutput.ReadToEnd();
                // Standard output is read to the end before waiting, so the process cannot stall
                // on a full output pipe while this method waits for it to exit.
                process.WaitForExit();

                if (process.ExitCode != 0)
                {
                    // Handle errors
                    string error = process.StandardError.ReadToEnd();
                    // Standard error is read only on failure, and its text goes into a plain
                    // Exception that the callers above catch.
                    throw new Exception($"Command failed with error: {error}");
                }

                return output;
            }
        }

    }
}
