/*
 * Edits the business settings held in the Settings table. On load, LoadBusinessDetail copies the
 * first row's columns into the text boxes, and the keyboard buttons let a touch user edit one box
 * at a time through ShowKeyboard. On Save, SaveBusinessSetup writes every field back in a single
 * UPDATE built from the box texts. The postcode Look Up button fills the address and LAT/LNG boxes
 * from an async API call, and the browse button sets the logo path from a file dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gurock.SmartInspect;
using MelroLor.SharedObjects.Controls;
using MelroLor.SharedObjects.Helpers.PostCodeApi;
using System.Globalization;

namespace MelroLor.SharedObjects.Managment
{
    public partial class BusinessSetup : Form
    {
        public BusinessSetup()
        {
            InitializeComponent();
        }

        private void BusinessSetup_Load(object sender, EventArgs e)
        {
            LoadBusinessDetail();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveBusinessSetup();
        }
        private void btnShopKeyboard_Click(object sender, EventArgs e)
        {
            ShowKeyboard(MainCompname);
        }

        private void btnTelephoneKeyboard_Click(object sender, EventArgs e)
        {
            ShowKeyboard(MainTelphone1);
        }
        private void btnPostCodeKeyboard_Click(object sender, EventArgs e)
        {
            ShowKeyboard(txtComp1PostCode);
        }

        /// <summary>
        /// If the lookup reports failure, no box is changed. Longitude goes to the GRE (LNG) box
        /// and latitude to the GRN (LAT) box, both formatted with the invariant culture so the
        /// decimal point is always '.', whatever the machine's locale.
        /// </summary>
        private async void btnComp1Lookup_Click(object sender, EventArgs e)
        {
            FensaVexCodeResult result = await FensaVexCodeApi.GetPostcodeInfo(txtComp1PostCode.Text);
            if (result.IsSuccess)
            {
                txtComp1AddressLine1.Text = result.DisplayName;
                txtComp1GRE.Text = result.Lon.ToString(CultureInfo.InvariantCulture);
                txtComp1GRN.Text = result.Lat.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The LAT/LNG boxes are ReadOnly, but ShowKeyboard sets Text in code, so these buttons can
        /// still change them.
        /// </summary>
        private void btnGRNKeyboard_Click(object sender, EventArgs e)
        {
            ShowKeyboard(txtComp1GRN);
        }

        private void btnVATKeyboard_Click(object sender, EventArgs e)
        {
            ShowKeyboard(VATtxt);
        }

        private void btnTel2keyboard_Click(object sender, EventArgs e)
        {
            ShowKeyboard(MainTelephone2);
        }

        private void btnCityKeyboard_Click(object sender, EventArgs e)
        {
            ShowKeyboard(txtComp1City);
        }

        private void btnAddressLine2Keyboard_Click(object sender, EventArgs e)
        {
            ShowKeyboard(txtComp1AddressLine2);
        }

        private void btnGREKeyboard_Click(object sender, EventArgs e)
        {
            ShowKeyboard(txtComp1GRE);
            
        }

        private void btnShopGEkeyboard_Click(object sender, EventArgs e)
        {
            ShowKeyboard(txtShopGridEast);
        }

        

        private void btnshopGNkeyboard_Click(object sender, EventArgs e)
        {
            ShowKeyboard(txtShopGridNorth);
        }

        private void btnAZGEKeyboard_Click(object sender, EventArgs e)
        {
            ShowKeyboard(txtAZGridEast);
        }

        private void btnAZGNKeyboard_Click(object sender, EventArgs e)
        {
            ShowKeyboard(txtAZGridNorth);
        }

        private void btnGridScaleKeyboard_Click(object sender, EventArgs e)
        {
            ShowKeyboard(txtGridScale);
        }

        /// <summary>
        /// Trims the text and doubles each single quote so it fits inside a SQL string literal,
        /// e.g. " O'Neil " becomes "O''Neil".
        /// </summary>
        private static string Quote(string text)
        {
            return text.Trim().Replace("'", "''");
        }

        /// <summary>
        /// The UPDATE has no WHERE clause, so it applies to every row in Settings. Grid scale and
        /// coordinates are stored as the typed text, with no numeric check. On success the form
        /// closes; on failure it stays open with the edits intact.
        /// </summary>
        private void SaveBusinessSetup()
        {
            if (DatabaseManager.ExecuteUpdateStatement("Update Settings set COMPANY_NAME='" + Quote(MainCompname.Text) + "'," + " COMPANY_ADDRESS='" + Quote(txtComp1AddressLine1.Text) + "'," + "COMPANY_TEL1='" + Quote(MainTelphone1.Text) + "'," + "COMPANY_TEL2='" + Quote(MainTelephone2.Text) + "',"+ "COMPANY_ADDRESS_LINE2='" + Quote(txtComp1AddressLine2.Text) + "'," + "POST_CODE='" + Quote(txtComp1PostCode.Text) + "'," + "CITY='" + Quote(txtComp1City.Text) + "'," + "COMPANY_VAT='" + Quote(VATtxt.Text) + "'," +"SOURCEGRN='" + Quote(txtComp1GRN.Text) + "'," +"SOURCEGRE='" + Quote(txtComp1GRE.Text) + "'," + "AZGRIDNORTH='" + Quote(txtAZGridNorth.Text) + "'," + "ATGRIDEAST='" + Quote(txtAZGridEast.Text) + "'," + "GRID_SCALE='"+ Quote(txtGridScale.Text) +"'," + "DISTANCE_MATRIX_API='"+ Quote(txtDistanceMatrixApi.Text) +"'," + "LOGO_PATH='"+ Quote(txtLogoPath.Text) + "'"))
            {
                MessageManager.ShowMessageBox("Business detail updated successfully !");
                this.Close();
            }
            else
            {
                MessageManager.ShowMessageBox("OOps ! Can not update business details, please close and try again !");
            }

           
        }

        /// <summary>
        /// Opens the database connection before selecting. A null table or zero rows leaves the
        /// designer defaults in place ("0" for coordinates, "0.04" for grid scale). Only Rows[0] is
        /// read.
        /// </summary>
        private void LoadBusinessDetail()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    DataTable _tbl = DatabaseManager.ExecuteSelectStatement("Select * from Settings");
                    if (_tbl != null)
                    {
                        if (_tbl.Rows.Count > 0)
                        {


                            //
                            // BASIC
                            //
                            MainCompname.Text = _tbl.Rows[0]["COMPANY_NAME"].ToString();
                            txtComp1AddressLine1.Text = _tbl.Rows[0]["COMPANY_ADDRESS"].ToString();
                            MainTelphone1.Text = _tbl.Rows[0]["COMPANY_TEL1"].ToString();
                            MainTelephone2.Text = _tbl.Rows[0]["COMPANY_TEL2"].ToString();
                            txtComp1AddressLine2.Text = _tbl.Rows[0]["COMPANY_ADDRESS_LINE2"].ToString();
                            txtComp1PostCode.Text = _tbl.Rows[0]["POST_CODE"].ToString();
                            txtComp1City.Text = _tbl.Rows[0]["CITY"].ToString();
                            VATtxt.Text = _tbl.Rows[0]["COMPANY_VAT"].ToString();
                            txtComp1GRN.Text = _tbl.Rows[0]["SOURCEGRN"].ToString();
                            txtComp1GRE.Text = _tbl.Rows[0]["SOURCEGRE"].ToString();

                            //
                            // AZ WALL MAP
                            //
                            txtShopGridNorth.Text = Convert.ToString(_tbl.Rows[0]["SOURCEGRN"]);
                            txtShopGridEast.Text = Convert.ToString(_tbl.Rows[0]["SOURCEGRE"]);
                            txtAZGridEast.Text = Convert.ToString(_tbl.Rows[0]["ATGRIDEAST"].ToString());
                            txtAZGridNorth.Text = Convert.ToString(_tbl.Rows[0]["AZGRIDNORTH"].ToString());
                            txtGridScale.Text = Convert.ToString(_tbl.Rows[0]["GRID_SCALE"].ToString());

                            //
                            //  ADDITIONAL
                            //
                            txtDistanceMatrixApi.Text = Convert.ToString(_tbl.Rows[0]["DISTANCE_MATRIX_API"].ToString());
                            txtLogoPath.Text = Convert.ToString(_tbl.Rows[0]["LOGO_PATH"].ToString());

                        }
                    }
                }
            }
            catch (Exception _e)
            {
                // Any exception, such as a missing column, is logged rather than shown. Boxes
                // filled before the failure keep their loaded values.
                ErrorManager.WriteToErrorLog(_e.Message, _e.StackTrace, "LoadBusinessDetail");
            }
        }
        /// <summary>
        /// Opens the modal Keyboard seeded with the box's current text, then overwrites the box
        /// with the dialog's value however the dialog was closed. Exceptions are logged; if one
        /// occurs before Dispose, the dialog is not disposed.
        /// </summary>
        private void ShowKeyboard(TextBox activeTextBox)
        {
            try
            {
                Keyboard customKB = new Keyboard(activeTextBox.Text);
                customKB.ShowDialog();
                activeTextBox.Text = Convert.ToString(customKB.value);
                customKB.Dispose();
            }
            catch (Exception _e)
            {
                ErrorManager.WriteToErrorLog(_e.Message, _e.StackTrace, "ShowKeyboard");
            }
        }

        private void SearchPostCode(string pssedPostCode)
        {
            try
            {
                // Normalises the input before the empty check, e.g. "ab1 2cd" becomes "AB12CD",
                // and "   " becomes "" and returns without opening a dialog.
                pssedPostCode = pssedPostCode.Replace(" ", "").ToUpper();

                if (pssedPostCode == "")
                    return;


                PostCodeLookUp postCode = new PostCodeLookUp { PostCode = pssedPostCode };

                if (postCode.ShowDialog() == DialogResult.OK)
                {
                    // A flat number gets a "/" separator, so flat "3", house "12" and street "High
                    // St" give "3/12  High St" (two spaces when BuildingName is empty).
                    if (postCode.FlatNo != "")
                    {
                        postCode.FlatNo = postCode.FlatNo + "/";
                    }
                    txtComp1AddressLine1.Text = postCode.FlatNo + postCode.HouseNo + " " + postCode.BuildingName + " " + postCode.StreetName;
                    txtComp1AddressLine2.Text = postCode.City;

                    txtComp1City.Text = postCode.City;
                    txtComp1GRN.Text = postCode.GRN;
                    txtComp1GRE.Text = postCode.GRE;
                }
            }
            catch (Exception e)
            {
                ErrorManager.WriteToErrorLog(e.Message, e.StackTrace, "SearchPostCode in Setup");

            }
        }

        private void btnBrowseLogo_Click(object sender, EventArgs e)
        {
            string selectedImgFile = BrowseImageFile();
            // BrowseImageFile returns "" on cancel or error, which leaves the previous logo path
            // unchanged.
            if (selectedImgFile.Trim() != "")
            {
                txtLogoPath.Text = selectedImgFile.Trim();
            }
        }

        /// <summary>
        /// this function is used to browse an image file.
        /// </summary>
        /// <returns>
        /// path to selected file
        /// </returns>
        private string BrowseImageFile()
        {
            try
            {
                // The filter shows only JPEG-family and PNG extensions; the chosen path is
                // returned as is, without checking that the file opens as an image.
                dlgOpenFile.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
                if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                {
                    return dlgOpenFile.FileName;
                }
            }
            catch (Exception _e)
            {
                ErrorManager.WriteToErrorLog(_e.Message, _e.StackTrace, "BrowseImageFile in Business Setup");
            }
            return "";
        }
    }
}
