/*
 * Fills the About box when it loads, with the program name and version from the running assembly's
 * name and the shop's details from Settings. The Close button just closes the form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace MelroLor.SharedObjects.Forms
{
    /// <summary>
    /// The program's name and version (of the running program's assembly) and the shop's details
    /// from Settings.
    /// </summary>
    public partial class AboutUs : Form
    {
        public AboutUs()
        {
            InitializeComponent();
        }

        private void AboutUs_Load(object sender, EventArgs e)
        {
            // GetEntryAssembly returns null when no managed entry point started the process; in
            // that case this library's own assembly is used.
            AssemblyName program = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName();
            lblProgram.Text = program.Name;
            lblVersion.Text = "Version " + program.Version;
            lblCompanyName.Text = Settings.Company_Name;
            lblCompanyTelephone.Text = Settings.Company_Telephone;
            lblCompanyPostCode.Text = Settings.Company_PostCode;
            lblCompanyWebsite.Text = Settings.Company_Website;
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Close();
        }
    }
}
