using System;
using System.Globalization;
using System.Windows.Forms;
using MelroLor.SharedObjects.Controls;

namespace MelroLor.SharedObjects.Helpers.PostCodeApi
{
    /// <summary>
    /// Looks PostCode up through the postcode service and lets the user complete and confirm the
    /// address (flat, house, building, street, city). OK hands the address and the coordinates back:
    /// GRN is the latitude and GRE the longitude, as the business setup stores them.
    /// </summary>
    public partial class PostCodeLookUp : Form
    {
        /// <summary>
        /// The box the keyboard button types into: the last address box entered.
        /// </summary>
        private TextBox activeTextBox;

        public PostCodeLookUp()
        {
            InitializeComponent();
            activeTextBox = txtHouseNo;
        }

        public string PostCode { get; set; } = "";
        public string FlatNo { get; set; } = "";
        public string HouseNo { get; set; } = "";
        public string BuildingName { get; set; } = "";
        public string StreetName { get; set; } = "";
        public string City { get; set; } = "";
        public string GRN { get; set; } = "";
        public string GRE { get; set; } = "";

        /// <summary>
        /// OK stays disabled unless the lookup finds the postcode.
        /// </summary>
        private async void PostCodeLookUp_Load(object sender, EventArgs e)
        {
            lblPostCode.Text = PostCode;
            try
            {
                FensaVexCodeResult result = await FensaVexCodeApi.GetPostcodeInfo(PostCode);
                if (result.IsSuccess)
                {
                    lblAddress.Text = result.DisplayName;
                    txtStreetName.Text = result.Address?.Road;
                    txtCity.Text = result.Address?.City;
                    GRN = result.Lat.ToString(CultureInfo.InvariantCulture);
                    GRE = result.Lon.ToString(CultureInfo.InvariantCulture);
                    btnOK.Enabled = true;
                }
                else
                {
                    lblAddress.Text = result.ErrorMessage;
                }
            }
            catch (Exception ex)
            {
                lblAddress.Text = "Postcode not found";
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "PostCodeLookUp");
            }
        }

        private void txtAddress_Enter(object sender, EventArgs e)
        {
            activeTextBox = (TextBox)sender;
        }

        private void btnKeyboard_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Keyboard keyboard = new Keyboard(activeTextBox.Text);
            keyboard.ShowDialog();
            activeTextBox.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        private void btnOK_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            FlatNo = txtFlatNo.Text.Trim();
            HouseNo = txtHouseNo.Text.Trim();
            BuildingName = txtBuildingName.Text.Trim();
            StreetName = txtStreetName.Text.Trim();
            City = txtCity.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
