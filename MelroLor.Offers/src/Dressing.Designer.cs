using MelroLor.ExternalResources;
using MelroLor.SharedObjects;
using Npgsql;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelroLor.Offers
{
    public partial class Dressing : Form
    {
        public string SelectedOrderType { get; set; }

        public bool halfoption { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void results(object sender, EventArgs e)
        {
            try
            {
                string settingsQuery = "SELECT a.YES_PREFIX, a.YES_PREFIXES_SEPARATE, a.YES_PREFIXES_SINGLE,a.NO_PREFIX, a.NO_PREFIXES_SEPARATE, a.NO_PREFIXES_SINGLE, a.ALL_PREFIXES_SINGLE FROM SETTINGS a";
                string yesPrefix = "";
                string yesPrefixesSeparate = "";
                string noPrefix = "";
                string noPrefixesSeparate = "";
                string allPrefixesSingle = "";
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlDataReader settingsReader = new NpgsqlCommand(settingsQuery, DatabaseManager.fbcon).ExecuteReader();
                    while (settingsReader.Read())
                    {
                        if (settingsReader[0].ToString() != "")
                        {
                            yesPrefix = settingsReader[0].ToString();
                            yesPrefixesSeparate = settingsReader[1].ToString();
                            noPrefix = settingsReader[3].ToString();
                            noPrefixesSeparate = settingsReader[4].ToString();
                            allPrefixesSingle = settingsReader[6].ToString();
                        }
                    }
                    settingsReader.Close();
                }
                string additionsBreak = "";
                string removalsBreak = "";
                if (allPrefixesSingle == "1")
                {
                    additionsBreak = Environment.NewLine;
                    yesPrefix = ", " + yesPrefix + " ";
                    noPrefix = ", " + noPrefix + " ";
                }
                else
                {
                    if (yesPrefixesSeparate == "1")
                    {
                        yesPrefix = Environment.NewLine + ", " + yesPrefix + " ";
                    }
                    else
                    {
                        additionsBreak = Environment.NewLine;
                        yesPrefix = ", " + yesPrefix + " ";
                    }

                    if (noPrefixesSeparate == "1")
                    {
                        noPrefix = Environment.NewLine + ", " + noPrefix + " ";
                    }
                    else
                    {
                        noPrefix = ", " + noPrefix + " ";
                        removalsBreak = Environment.NewLine;
                    }
                }

                this.dataGridViewResults.Rows.Clear();
                if (this.DialogResult == DialogResult.OK)
                {
                    string sizeModelText = string.Empty;
                    string secondlangsize_model = string.Empty;
                    if (this.label4.Text == "None" && this.label5.Text == "None" || (this.label4.Text == "" && this.label5.Text == ""))
                    {
                        sizeModelText = " ";
                    }
                    else if (this.label4.Text == "None")
                    {
                        sizeModelText = " (" + this.label5.Text + ") ";
                    }
                    else if (this.label5.Text == "None")
                    {
                        sizeModelText = " (" + this.label4.Text + ") ";
                    }
                    else
                    {
                        sizeModelText = " (" + this.label4.Text + "/" + this.label5.Text + ") ";
                        secondlangsize_model = " (" + this.secondLangSize + "/" + this.secondLangModel + ") ";
                    }
                    this.orderdesc = this.ActiveItemName + sizeModelText;
                    this.secondLang = string.Empty;
                    this.secondLang = this.ActiveItemSecondLang + secondlangsize_model;
                    string toppingCodes = "";
                    string secondHalfToppingCodes = "";
                    string addedDesc = "";
                    string firstHalfAddedDesc = "";
                    string secondHalfAddedDesc = "";
                    string removedDesc = "";
                    string firstHalfRemovedDesc = "";
                    string secondHalfRemovedDesc = "";
                    bool breakPending = true;
                    if (!this.halfoption)
                    {
                        if (this.yesnodressing == "0")
                        {
                            for (int i = 0; i < this.selectedToppingList.Count; i++)
                            {
                                toppingCodes = toppingCodes + "+" + this.selectedToppingList[i].ButtonId;
                                if (!this.listBox28.Items.Contains(this.selectedToppingList[i].ButtonId.ToString()))
                                {
                                    if (breakPending)
                                    {
                                        this.orderdesc += additionsBreak;
                                        breakPending = false;
                                    }
                                    if (this.selectedToppingList[i].ButtonDescription.ToString() == "")
                                    {
                                        this.orderdesc = this.orderdesc + yesPrefix + this.selectedToppingList[i].ButtonName;
                                    }
                                    else
                                    {
                                        this.orderdesc = this.orderdesc + yesPrefix + this.selectedToppingList[i].ButtonDescription;
                                    }
                                    this.secondLang = this.secondLang + yesPrefix + this.selectedToppingList[i].SecondLanguageText;
                                }
                                else
                                {
                                    int defaultIndex = this.listBox28.Items.IndexOf(this.selectedToppingList[i].ButtonId.ToString());
                                    this.listBox28.Items.RemoveAt(defaultIndex);
                                    this.listBox29.Items.RemoveAt(defaultIndex);
                                    this.listBox30.Items.RemoveAt(defaultIndex);
                                }
                            }
                            breakPending = true;
                            if (this.listBox28.Items.Count > 0)
                            {
                                for (int i = 0; i < this.listBox28.Items.Count; i++)
                                {
                                    toppingCodes = toppingCodes + "-" + this.listBox28.Items[i];
                                    if (breakPending)
                                    {
                                        this.orderdesc += removalsBreak;
                                        breakPending = false;
                                    }
                                    if (this.listBox30.Items[i].ToString() == "")
                                    {
                                        this.orderdesc = this.orderdesc + noPrefix + this.listBox29.Items[i];
                                    }
                                    else
                                    {
                                        this.orderdesc = this.orderdesc + noPrefix + this.listBox30.Items[i];
                                    }
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < this.selectedToppingList.Count; i++)
                            {
                                if (this.listBox21.Items[i].ToString() == "")
                                {
                                    toppingCodes = toppingCodes + "+" + this.selectedToppingList[i].ButtonId;
                                    if (!this.listBox28.Items.Contains(this.selectedToppingList[i].ButtonId.ToString()))
                                    {
                                        if (this.selectedToppingList[i].ButtonDescription == "")
                                        {
                                            addedDesc = addedDesc + yesPrefix + this.selectedToppingList[i].ButtonName;
                                        }
                                        else
                                        {
                                            addedDesc = addedDesc + yesPrefix + this.selectedToppingList[i].ButtonDescription;
                                        }
                                    }
                                    else
                                    {
                                        int defaultIndex = this.listBox28.Items.IndexOf(this.selectedToppingList[i].ButtonId.ToString());
                                        this.listBox28.Items.RemoveAt(defaultIndex);
                                        this.listBox29.Items.RemoveAt(defaultIndex);
                                        this.listBox30.Items.RemoveAt(defaultIndex);
                                    }
                                }
                                else
                                {
                                    toppingCodes = toppingCodes + "-" + this.selectedToppingList[i].ButtonId;
                                    if (this.selectedToppingList[i].ButtonDescription == "")
                                    {
                                        removedDesc = removedDesc + noPrefix + this.selectedToppingList[i].ButtonName;
                                    }
                                    else
                                    {
                                        removedDesc = removedDesc + noPrefix + this.selectedToppingList[i].ButtonDescription;
                                    }
                                }
                            }
                            if (this.listBox28.Items.Count > 0)
                            {
                                for (int i = 0; i < this.listBox28.Items.Count; i++)
                                {
                                    toppingCodes = toppingCodes + "-" + this.listBox28.Items[i];
                                    if (this.listBox30.Items[i].ToString() == "")
                                    {
                                        removedDesc = removedDesc + noPrefix + this.listBox29.Items[i];
                                    }
                                    else
                                    {
                                        removedDesc = removedDesc + noPrefix + this.listBox30.Items[i];
                                    }
                                }
                            }
                        }
                        this.order = string.Concat(new string[]
                        {
                "S",
                    this.SelectedSize.ToString(),
                    "M",
                    this.SelectedModel.ToString(),
                    "A",
                    this.MainMenuidnumber,
                    "D",
                    this.yesnodressing.ToString(),
                    "H",
                    Convert.ToInt16(this.halfoption).ToString(),
                    "I",
                    this.menuid.ToString(),
                    "T",
                    toppingCodes
                        });
                        if (addedDesc != "" && breakPending)
                        {
                            this.orderdesc += additionsBreak;
                        }
                        this.orderdesc += addedDesc;
                        if (removedDesc != "")
                        {
                            this.orderdesc += removalsBreak;
                        }
                        this.orderdesc += removedDesc;
                    }
                    else
                    {
                        string secondMenuId = this.comboBox1.Items[this.cmbSecondPizza.SelectedIndex].ToString();
                        breakPending = true;
                        if (this.yesnodressing == "0")
                        {
                            for (int i = 0; i < this.listBox13.Items.Count; i++)
                            {
                                toppingCodes = toppingCodes + "+" + this.listBox13.Items[i];
                                if (!this.listBox31.Items.Contains(this.listBox13.Items[i].ToString()))
                                {
                                    if (breakPending)
                                    {
                                        this.orderdesc += additionsBreak;
                                        breakPending = false;
                                    }
                                    if (this.listBox26.Items[i].ToString() == "")
                                    {
                                        this.orderdesc = this.orderdesc + yesPrefix + this.listBox14.Items[i];
                                    }
                                    else
                                    {
                                        this.orderdesc = this.orderdesc + yesPrefix + this.listBox26.Items[i];
                                    }
                                }
                                else
                                {
                                    int defaultIndex = this.listBox31.Items.IndexOf(this.listBox13.Items[i].ToString());
                                    this.listBox31.Items.RemoveAt(defaultIndex);
                                    this.listBox32.Items.RemoveAt(defaultIndex);
                                    this.listBox33.Items.RemoveAt(defaultIndex);
                                }
                            }
                            breakPending = true;
                            if (this.listBox31.Items.Count > 0)
                            {
                                for (int i = 0; i < this.listBox31.Items.Count; i++)
                                {
                                    toppingCodes = toppingCodes + "-" + this.listBox31.Items[i];
                                    if (breakPending)
                                    {
                                        this.orderdesc += removalsBreak;
                                        breakPending = false;
                                    }
                                    if (this.listBox33.Items[i].ToString() == "")
                                    {
                                        this.orderdesc = this.orderdesc + noPrefix + this.listBox32.Items[i];
                                    }
                                    else
                                    {
                                        this.orderdesc = this.orderdesc + noPrefix + this.listBox33.Items[i];
                                    }
                                }
                            }
                            this.orderdesc = "1/2 " + this.orderdesc;
                            this.orderdesc = this.orderdesc + Environment.NewLine + "1/2 " + this.cmbSecondPizza.SelectedItem.ToString() + sizeModelText;
                            breakPending = true;
                            for (int i = 0; i < this.listBox17.Items.Count; i++)
                            {
                                secondHalfToppingCodes = secondHalfToppingCodes + "+" + this.listBox17.Items[i];
                                if (!this.listBox34.Items.Contains(this.listBox17.Items[i].ToString()))
                                {
                                    if (breakPending)
                                    {
                                        this.orderdesc += additionsBreak;
                                        breakPending = false;
                                    }
                                    if (this.listBox27.Items[i].ToString() == "")
                                    {
                                        this.orderdesc = this.orderdesc + yesPrefix + this.listBox18.Items[i];
                                    }
                                    else
                                    {
                                        this.orderdesc = this.orderdesc + yesPrefix + this.listBox27.Items[i];
                                    }
                                }
                                else
                                {
                                    int defaultIndex = this.listBox34.Items.IndexOf(this.listBox17.Items[i].ToString());
                                    this.listBox34.Items.RemoveAt(defaultIndex);
                                    this.listBox35.Items.RemoveAt(defaultIndex);
                                    this.listBox36.Items.RemoveAt(defaultIndex);
                                }
                            }
                            breakPending = true;
                            if (this.listBox34.Items.Count > 0)
                            {
                                for (int i = 0; i < this.listBox34.Items.Count; i++)
                                {
                                    if (breakPending)
                                    {
                                        this.orderdesc += removalsBreak;
                                        breakPending = false;
                                    }
                                    secondHalfToppingCodes = secondHalfToppingCodes + "-" + this.listBox34.Items[i];
                                    if (this.listBox36.Items[i].ToString() == "")
                                    {
                                        this.orderdesc = this.orderdesc + noPrefix + this.listBox35.Items[i];
                                    }
                                    else
                                    {
                                        this.orderdesc = this.orderdesc + noPrefix + this.listBox36.Items[i];
                                    }
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < this.listBox13.Items.Count; i++)
                            {
                                if (this.listBox22.Items[i].ToString() == "")
                                {
                                    toppingCodes = toppingCodes + "+" + this.listBox13.Items[i];
                                    if (!this.listBox31.Items.Contains(this.listBox13.Items[i].ToString()))
                                    {
                                        if (this.listBox26.Items[i].ToString() == "")
                                        {
                                            firstHalfAddedDesc = firstHalfAddedDesc + yesPrefix + this.listBox14.Items[i];
                                        }
                                        else
                                        {
                                            firstHalfAddedDesc = firstHalfAddedDesc + yesPrefix + this.listBox26.Items[i];
                                        }
                                    }
                                    else
                                    {
                                        int defaultIndex = this.listBox31.Items.IndexOf(this.listBox13.Items[i].ToString());
                                        this.listBox31.Items.RemoveAt(defaultIndex);
                                        this.listBox32.Items.RemoveAt(defaultIndex);
                                        this.listBox33.Items.RemoveAt(defaultIndex);
                                    }
                                }
                                else
                                {
                                    toppingCodes = toppingCodes + "-" + this.listBox13.Items[i];
                                    if (this.listBox26.Items[i].ToString() == "")
                                    {
                                        firstHalfRemovedDesc = firstHalfRemovedDesc + noPrefix + this.listBox14.Items[i];
                                    }
                                    else
                                    {
                                        firstHalfRemovedDesc = firstHalfRemovedDesc + noPrefix + this.listBox26.Items[i];
                                    }
                                }
                            }
                            if (this.listBox31.Items.Count > 0)
                            {
                                for (int i = 0; i < this.listBox31.Items.Count; i++)
                                {
                                    toppingCodes = toppingCodes + "-" + this.listBox31.Items[i];
                                    if (this.listBox33.Items[i].ToString() == "")
                                    {
                                        firstHalfRemovedDesc = firstHalfRemovedDesc + noPrefix + this.listBox32.Items[i];
                                    }
                                    else
                                    {
                                        firstHalfRemovedDesc = firstHalfRemovedDesc + noPrefix + this.listBox33.Items[i];
                                    }
                                }
                            }
                            if (firstHalfAddedDesc != "" && breakPending)
                            {
                                this.orderdesc += additionsBreak;
                            }
                            this.orderdesc += firstHalfAddedDesc;
                            if (firstHalfRemovedDesc != "")
                            {
                                this.orderdesc += removalsBreak;
                            }
                            this.orderdesc += firstHalfRemovedDesc;
                            this.orderdesc = "1/2 " + this.orderdesc;
                            this.orderdesc = this.orderdesc + Environment.NewLine + "1/2 " + this.cmbSecondPizza.SelectedItem.ToString() + sizeModelText;
                            breakPending = true;
                            for (int i = 0; i < this.listBox17.Items.Count; i++)
                            {
                                if (this.listBox23.Items[i].ToString() == "")
                                {
                                    secondHalfToppingCodes = secondHalfToppingCodes + "+" + this.listBox17.Items[i];
                                    if (!this.listBox34.Items.Contains(this.listBox17.Items[i].ToString()))
                                    {
                                        if (this.listBox27.Items[i].ToString() == "")
                                        {
                                            secondHalfAddedDesc = secondHalfAddedDesc + yesPrefix + this.listBox18.Items[i];
                                        }
                                        else
                                        {
                                            secondHalfAddedDesc = secondHalfAddedDesc + yesPrefix + this.listBox27.Items[i];
                                        }
                                    }
                                    else
                                    {
                                        int defaultIndex = this.listBox34.Items.IndexOf(this.listBox17.Items[i].ToString());
                                        this.listBox34.Items.RemoveAt(defaultIndex);
                                        this.listBox35.Items.RemoveAt(defaultIndex);
                                        this.listBox36.Items.RemoveAt(defaultIndex);
                                    }
                                }
                                else
                                {
                                    secondHalfToppingCodes = secondHalfToppingCodes + "-" + this.listBox17.Items[i];
                                    if (this.listBox27.Items[i].ToString() == "")
                                    {
                                        secondHalfRemovedDesc = secondHalfRemovedDesc + noPrefix + this.listBox18.Items[i];
                                    }
                                    else
                                    {
                                        secondHalfRemovedDesc = secondHalfRemovedDesc + noPrefix + this.listBox27.Items[i];
                                    }
                                }
                            }
                            if (this.listBox34.Items.Count > 0)
                            {
                                for (int i = 0; i < this.listBox34.Items.Count; i++)
                                {
                                    secondHalfToppingCodes = secondHalfToppingCodes + "-" + this.listBox34.Items[i];
                                    if (this.listBox36.Items[i].ToString() == "")
                                    {
                                        secondHalfRemovedDesc = secondHalfRemovedDesc + noPrefix + this.listBox35.Items[i];
                                    }
                                    else
                                    {
                                        secondHalfRemovedDesc = secondHalfRemovedDesc + noPrefix + this.listBox36.Items[i];
                                    }
                                }
                            }
                            if (secondHalfAddedDesc != "" && breakPending)
                            {
                                this.orderdesc += additionsBreak;
                            }
                            this.orderdesc += secondHalfAddedDesc;
                            if (secondHalfRemovedDesc != "")
                            {
                                this.orderdesc += removalsBreak;
                            }
                            this.orderdesc += secondHalfRemovedDesc;
                        }
                        this.order = string.Concat(new string[]
                        {
                "S",
                    this.SelectedSize.ToString(),
                    "M",
                    this.SelectedModel.ToString(),
                    "A",
                    this.MainMenuidnumber,
                    "D",
                    this.yesnodressing.ToString(),
                    "H",
                    Convert.ToInt16(this.halfoption).ToString(),
                    "I",
                    this.menuid.ToString(),
                    "T",
                    toppingCodes
                        });
                        this.order = this.order + "I" + secondMenuId + "T" + secondHalfToppingCodes;
                    }
                    this.dataGridViewResults.Rows.Add();
                    int rowIndex = this.dataGridViewResults.Rows.Count - 1;
                    int columnIndex = 0;
                    this.order = this.order + "SPN" + this.txtExtraNotes.Text.ToString();
                    if (this.txtExtraNotes.Text.ToString() != "")
                    {
                        this.orderdesc = this.orderdesc + Environment.NewLine + this.txtExtraNotes.Text.ToString();
                    }
                    string price;
                    string takeawayPrice;
                    string eatInPrice;
                    if (this.halfoption)
                    {
                        price = Math.Round(Convert.ToDouble(this.txtPrice.Text) + Convert.ToDouble(this.txtExtraCharge.Text), 2).ToString("0.00");
                        takeawayPrice = Math.Round(Convert.ToDouble(this.txtTakeawayPrice.Text) + Convert.ToDouble(this.txtExtraCharge.Text), 2).ToString("0.00");
                        eatInPrice = Math.Round(Convert.ToDouble(this.txtEatInPrice.Text) + Convert.ToDouble(this.txtExtraCharge.Text), 2).ToString("0.00");
                        if (Convert.ToDouble(this.txtExtraCharge.Text.ToString()) > 0.0)
                        {
                            this.orderdesc = this.orderdesc + additionsBreak + yesPrefix + "Half and Half Charge ";
                        }
                    }
                    else
                    {
                        price = Math.Round(Convert.ToDouble(this.txtPrice.Text.ToString()), 2).ToString("0.00");
                        takeawayPrice = Math.Round(Convert.ToDouble(this.txtTakeawayPrice.Text.ToString()), 2).ToString("0.00");
                        eatInPrice = Math.Round(Convert.ToDouble(this.txtEatInPrice.Text.ToString()), 2).ToString("0.00");
                    }
                    this.dataGridViewResults[columnIndex, rowIndex].Value = this.order;
                    columnIndex++;
                    this.dataGridViewResults[columnIndex, rowIndex].Value = this.orderdesc;
                    columnIndex++;
                    this.dataGridViewResults[columnIndex, rowIndex].Value = price;
                    columnIndex++;
                    this.dataGridViewResults[columnIndex, rowIndex].Value = this.txtExtraNotes.Text;
                    columnIndex++;
                    this.dataGridViewResults[columnIndex, rowIndex].Value = this.SelectedSize.ToString();
                    columnIndex++;
                    this.dataGridViewResults[columnIndex, rowIndex].Value = this.SelectedModel.ToString();
                    columnIndex++;
                    this.dataGridViewResults[columnIndex, rowIndex].Value = price;
                    columnIndex++;
                    this.dataGridViewResults[columnIndex, rowIndex].Value = takeawayPrice;
                    columnIndex++;
                    this.dataGridViewResults[columnIndex, rowIndex].Value = eatInPrice;
                    columnIndex++;
                    this.dataGridViewResults[columnIndex, rowIndex].Value = this.secondLang;
                    columnIndex++;
                }
                else
                {
                    this.order = "";
                    this.orderdesc = "";
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "result");
            }
        }

        public void ActivateHalfnHalf(bool bActivate)
        {
            try
            {
                if (bActivate)
                {
                    this.halfoption = true;
                    this.btnActivateHalfnHalf.Image = BritImage.tick4small;
                    this.btnActivateHalfnHalf.ImageAlign = ContentAlignment.TopLeft;
                    this.cmbSecondPizza.SelectedIndex = this.comboBox1.Items.IndexOf(this.menuid);
                    this.pnlExtraCharge.Visible = true;
                    this.txtExtraCharge.Text = "0.00";
                    string commandText = "SELECT a.HANADH_PREC FROM SETTINGS a";
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        NpgsqlDataReader halfChargeReader = new NpgsqlCommand(commandText, DatabaseManager.fbcon).ExecuteReader();
                        while (halfChargeReader.Read())
                        {
                            string halfCharge = halfChargeReader[0].ToString();
                            if (halfCharge != "")
                            {
                                this.txtExtraCharge.Text = Convert.ToDouble(halfCharge.ToString()).ToString("0.00");
                            }
                        }
                        halfChargeReader.Close();
                    }
                    this.loadfirstSecondhalf();
                    this.pnlHalfHalfDressing.Visible = true;
                    this.pnlSelectedDressing.Visible = false;
                }
                else
                {
                    this.pnlExtraCharge.Visible = false;
                    this.txtExtraCharge.Text = "0.00";
                    this.halfoption = false;
                    this.btnActivateHalfnHalf.Image = null;
                    this.SelectedDressingRefresh();
                    foreach (object item in this.pnlAvailableDressing.Controls)
                    {
                        Control control = (Control)item;
                        if (control.Name == ("Panel1button" + this.buttonindex.ToString()).ToString())
                        {
                            ((EasyPosButtonLib.EasyPosButton)control).Image = null;
                        }
                    }
                    this.buttonindex = -1;
                    this.pnlHalfHalfDressing.Visible = false;
                    this.pnlSelectedDressing.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ActivateHalfnHalf");
            }
        }

        private void btnK_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            MelroLor.SharedObjects.Controls.Keyboard keyboard = new MelroLor.SharedObjects.Controls.Keyboard(this.txtExtraNotes.Text.ToString());
            keyboard.ShowDialog();
            this.txtExtraNotes.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        private void btnPriceK_ClickButtonArea(object sender, MouseEventArgs e)
        {
            MelroLor.SharedObjects.Controls.Keyboard keyboard = new MelroLor.SharedObjects.Controls.Keyboard(this.ActivePrice.ToString("0.00"));
            keyboard.ShowDialog();
            string selectedOrderType = this.SelectedOrderType;
            if (!(selectedOrderType == "DELIVERY"))
            {
                if (!(selectedOrderType == "COLLECTION") && !(selectedOrderType == "TAKEAWAY"))
                {
                    if (selectedOrderType == "EATIN")
                    {
                        this.txtEatInPrice.Text = Convert.ToString(keyboard.value);
                    }
                }
                else
                {
                    this.txtTakeawayPrice.Text = Convert.ToString(keyboard.value);
                }
            }
            else
            {
                this.txtPrice.Text = Convert.ToString(keyboard.value);
            }

            keyboard.Dispose();
        }

        private void btnHomeScreen_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.halfoption = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlAvailableDressing = new System.Windows.Forms.Panel();
            this.pnlSelectedDressing = new System.Windows.Forms.Panel();
            this.pnlHalfHalfDressing = new System.Windows.Forms.Panel();
            this.pnlFirstHalf = new System.Windows.Forms.Panel();
            this.pnlSecondHalf = new System.Windows.Forms.Panel();
            this.cmbSecondPizza = new System.Windows.Forms.ComboBox();
            this.pnlSize = new System.Windows.Forms.Panel();
            this.pnlModel = new System.Windows.Forms.Panel();
            this.pnlExtraCharge = new System.Windows.Forms.Panel();
            this.txtExtraCharge = new System.Windows.Forms.TextBox();
            this.lblExtraCharge = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.txtTakeawayPrice = new System.Windows.Forms.TextBox();
            this.txtEatInPrice = new System.Windows.Forms.TextBox();
            this.txtExtraNotes = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.btnYes = new EasyPosButtonLib.EasyPosButton();
            this.btnNo = new EasyPosButtonLib.EasyPosButton();
            this.btnActivateHalfnHalf = new EasyPosButtonLib.EasyPosButton();
            this.btnK = new EasyPosButtonLib.EasyPosButton();
            this.btnPriceK = new EasyPosButtonLib.EasyPosButton();
            this.btnHomeScreen = new EasyPosButtonLib.EasyPosButton();
            this.btnOK = new EasyPosButtonLib.EasyPosButton();
            this.btnAdd2FirstHalf = new EasyPosButtonLib.EasyPosButton();
            this.btnAdd2SecondHalf = new EasyPosButtonLib.EasyPosButton();
            this.btnExtraPriceK = new EasyPosButtonLib.EasyPosButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.SIZENUMBER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MODELNUMBER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DELIVERYPRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAKEAWAYPRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EATINPRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.SIZENUMBER2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MODELNUMBER2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRICE2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DELIVERYPRICE2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAKEAWAYPRICE2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EATINPRICE2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewResults = new System.Windows.Forms.DataGridView();
            this.ORDER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORDERDESC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORDERPRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOTES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIZE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MODEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DELIVERY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAKEAWAY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EATIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SECONDLANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listBox9 = new System.Windows.Forms.ListBox();
            this.listBox10 = new System.Windows.Forms.ListBox();
            this.listBox13 = new System.Windows.Forms.ListBox();
            this.listBox14 = new System.Windows.Forms.ListBox();
            this.listBox15 = new System.Windows.Forms.ListBox();
            this.listBox16 = new System.Windows.Forms.ListBox();
            this.listBox17 = new System.Windows.Forms.ListBox();
            this.listBox18 = new System.Windows.Forms.ListBox();
            this.listBox19 = new System.Windows.Forms.ListBox();
            this.listBox20 = new System.Windows.Forms.ListBox();
            this.listBox21 = new System.Windows.Forms.ListBox();
            this.listBox22 = new System.Windows.Forms.ListBox();
            this.listBox23 = new System.Windows.Forms.ListBox();
            this.listBox26 = new System.Windows.Forms.ListBox();
            this.listBox27 = new System.Windows.Forms.ListBox();
            this.listBox28 = new System.Windows.Forms.ListBox();
            this.listBox29 = new System.Windows.Forms.ListBox();
            this.listBox30 = new System.Windows.Forms.ListBox();
            this.listBox31 = new System.Windows.Forms.ListBox();
            this.listBox32 = new System.Windows.Forms.ListBox();
            this.listBox33 = new System.Windows.Forms.ListBox();
            this.listBox34 = new System.Windows.Forms.ListBox();
            this.listBox35 = new System.Windows.Forms.ListBox();
            this.listBox36 = new System.Windows.Forms.ListBox();
            this.pnlHalfHalfDressing.SuspendLayout();
            this.pnlExtraCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlAvailableDressing
            // 
            this.pnlAvailableDressing.AutoScroll = true;
            this.pnlAvailableDressing.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlAvailableDressing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAvailableDressing.Location = new System.Drawing.Point(5, 5);
            this.pnlAvailableDressing.Name = "pnlAvailableDressing";
            this.pnlAvailableDressing.Size = new System.Drawing.Size(500, 400);
            // 
            // pnlSelectedDressing
            // 
            this.pnlSelectedDressing.AutoScroll = true;
            this.pnlSelectedDressing.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSelectedDressing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSelectedDressing.Location = new System.Drawing.Point(510, 5);
            this.pnlSelectedDressing.Name = "pnlSelectedDressing";
            this.pnlSelectedDressing.Size = new System.Drawing.Size(495, 400);
            // 
            // pnlHalfHalfDressing
            // 
            this.pnlHalfHalfDressing.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlHalfHalfDressing.Controls.Add(this.cmbSecondPizza);
            this.pnlHalfHalfDressing.Controls.Add(this.pnlFirstHalf);
            this.pnlHalfHalfDressing.Controls.Add(this.pnlSecondHalf);
            this.pnlHalfHalfDressing.Controls.Add(this.btnAdd2FirstHalf);
            this.pnlHalfHalfDressing.Controls.Add(this.btnAdd2SecondHalf);
            this.pnlHalfHalfDressing.Location = new System.Drawing.Point(510, 5);
            this.pnlHalfHalfDressing.Name = "pnlHalfHalfDressing";
            this.pnlHalfHalfDressing.Size = new System.Drawing.Size(495, 400);
            this.pnlHalfHalfDressing.Visible = false;
            // 
            // cmbSecondPizza
            // 
            this.cmbSecondPizza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSecondPizza.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.cmbSecondPizza.Location = new System.Drawing.Point(330, 5);
            this.cmbSecondPizza.Name = "cmbSecondPizza";
            this.cmbSecondPizza.Size = new System.Drawing.Size(160, 30);
            this.cmbSecondPizza.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // pnlFirstHalf
            // 
            this.pnlFirstHalf.AutoScroll = true;
            this.pnlFirstHalf.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFirstHalf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFirstHalf.Location = new System.Drawing.Point(5, 40);
            this.pnlFirstHalf.Name = "pnlFirstHalf";
            this.pnlFirstHalf.Size = new System.Drawing.Size(485, 145);
            // 
            // pnlSecondHalf
            // 
            this.pnlSecondHalf.AutoScroll = true;
            this.pnlSecondHalf.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSecondHalf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSecondHalf.Location = new System.Drawing.Point(5, 190);
            this.pnlSecondHalf.Name = "pnlSecondHalf";
            this.pnlSecondHalf.Size = new System.Drawing.Size(485, 150);
            // 
            // pnlSize
            // 
            this.pnlSize.AutoScroll = true;
            this.pnlSize.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSize.Location = new System.Drawing.Point(5, 410);
            this.pnlSize.Name = "pnlSize";
            this.pnlSize.Size = new System.Drawing.Size(500, 90);
            // 
            // pnlModel
            // 
            this.pnlModel.AutoScroll = true;
            this.pnlModel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlModel.Location = new System.Drawing.Point(5, 505);
            this.pnlModel.Name = "pnlModel";
            this.pnlModel.Size = new System.Drawing.Size(500, 90);
            // 
            // pnlExtraCharge
            // 
            this.pnlExtraCharge.Controls.Add(this.lblExtraCharge);
            this.pnlExtraCharge.Controls.Add(this.txtExtraCharge);
            this.pnlExtraCharge.Controls.Add(this.btnExtraPriceK);
            this.pnlExtraCharge.Location = new System.Drawing.Point(510, 540);
            this.pnlExtraCharge.Name = "pnlExtraCharge";
            this.pnlExtraCharge.Size = new System.Drawing.Size(240, 38);
            this.pnlExtraCharge.Visible = false;
            // 
            // lblExtraCharge
            // 
            this.lblExtraCharge.Location = new System.Drawing.Point(3, 8);
            this.lblExtraCharge.Name = "lblExtraCharge";
            this.lblExtraCharge.Size = new System.Drawing.Size(100, 20);
            this.lblExtraCharge.Text = "Extra Charge";
            // 
            // txtExtraCharge
            // 
            this.txtExtraCharge.Font = new System.Drawing.Font("Arial", 12F);
            this.txtExtraCharge.Location = new System.Drawing.Point(105, 5);
            this.txtExtraCharge.Name = "txtExtraCharge";
            this.txtExtraCharge.Size = new System.Drawing.Size(70, 26);
            this.txtExtraCharge.Text = "0.00";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(510, 410);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(240, 25);
            this.label4.Text = "None";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(510, 440);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(240, 25);
            this.label5.Text = "None";
            // 
            // txtPrice
            // 
            this.txtPrice.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtPrice.Location = new System.Drawing.Point(760, 410);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(120, 29);
            // 
            // txtTakeawayPrice
            // 
            this.txtTakeawayPrice.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtTakeawayPrice.Location = new System.Drawing.Point(760, 410);
            this.txtTakeawayPrice.Name = "txtTakeawayPrice";
            this.txtTakeawayPrice.Size = new System.Drawing.Size(120, 29);
            this.txtTakeawayPrice.Visible = false;
            // 
            // txtEatInPrice
            // 
            this.txtEatInPrice.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtEatInPrice.Location = new System.Drawing.Point(760, 410);
            this.txtEatInPrice.Name = "txtEatInPrice";
            this.txtEatInPrice.Size = new System.Drawing.Size(120, 29);
            this.txtEatInPrice.Visible = false;
            // 
            // txtExtraNotes
            // 
            this.txtExtraNotes.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtExtraNotes.Location = new System.Drawing.Point(760, 470);
            this.txtExtraNotes.Multiline = true;
            this.txtExtraNotes.Name = "txtExtraNotes";
            this.txtExtraNotes.Size = new System.Drawing.Size(245, 60);
            // 
            // btnYes
            // 
            this.btnYes.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnYes.ForeColor = System.Drawing.Color.White;
            this.btnYes.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnYes.Corners.All = 5;
            this.btnYes.Location = new System.Drawing.Point(5, 600);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(110, 55);
            this.btnYes.Text = "Yes";
            this.btnYes.TextShadowShow = false;
            this.btnYes.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnYes_ClickButtonArea);
            // 
            // btnNo
            // 
            this.btnNo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnNo.ForeColor = System.Drawing.Color.White;
            this.btnNo.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnNo.Corners.All = 5;
            this.btnNo.Location = new System.Drawing.Point(120, 600);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(110, 55);
            this.btnNo.Text = "No";
            this.btnNo.TextShadowShow = false;
            this.btnNo.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnNo_ClickButtonArea);
            // 
            // btnActivateHalfnHalf
            // 
            this.btnActivateHalfnHalf.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnActivateHalfnHalf.ForeColor = System.Drawing.Color.White;
            this.btnActivateHalfnHalf.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnActivateHalfnHalf.Corners.All = 5;
            this.btnActivateHalfnHalf.Location = new System.Drawing.Point(235, 600);
            this.btnActivateHalfnHalf.Name = "btnActivateHalfnHalf";
            this.btnActivateHalfnHalf.Size = new System.Drawing.Size(130, 55);
            this.btnActivateHalfnHalf.Text = "Half and Half";
            this.btnActivateHalfnHalf.TextShadowShow = false;
            this.btnActivateHalfnHalf.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnActivateHalfnHalf_ClickButtonArea);
            // 
            // btnK
            // 
            this.btnK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnK.ForeColor = System.Drawing.Color.White;
            this.btnK.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnK.Corners.All = 5;
            this.btnK.Location = new System.Drawing.Point(370, 600);
            this.btnK.Name = "btnK";
            this.btnK.Size = new System.Drawing.Size(110, 55);
            this.btnK.Text = "Notes";
            this.btnK.TextShadowShow = false;
            this.btnK.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnK_ClickButtonArea);
            // 
            // btnPriceK
            // 
            this.btnPriceK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnPriceK.ForeColor = System.Drawing.Color.White;
            this.btnPriceK.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnPriceK.Corners.All = 5;
            this.btnPriceK.Location = new System.Drawing.Point(485, 600);
            this.btnPriceK.Name = "btnPriceK";
            this.btnPriceK.Size = new System.Drawing.Size(110, 55);
            this.btnPriceK.Text = "Price";
            this.btnPriceK.TextShadowShow = false;
            this.btnPriceK.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPriceK_ClickButtonArea);
            // 
            // btnHomeScreen
            // 
            this.btnHomeScreen.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnHomeScreen.ForeColor = System.Drawing.Color.White;
            this.btnHomeScreen.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnHomeScreen.Corners.All = 5;
            this.btnHomeScreen.Location = new System.Drawing.Point(760, 600);
            this.btnHomeScreen.Name = "btnHomeScreen";
            this.btnHomeScreen.Size = new System.Drawing.Size(120, 55);
            this.btnHomeScreen.Text = "Cancel";
            this.btnHomeScreen.TextShadowShow = false;
            this.btnHomeScreen.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnHomeScreen_ClickButtonArea);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnOK.Corners.All = 5;
            this.btnOK.Location = new System.Drawing.Point(885, 600);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 55);
            this.btnOK.Text = "OK";
            this.btnOK.TextShadowShow = false;
            this.btnOK.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnOK_ClickButtonArea);
            // 
            // btnAdd2FirstHalf
            // 
            this.btnAdd2FirstHalf.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnAdd2FirstHalf.ForeColor = System.Drawing.Color.White;
            this.btnAdd2FirstHalf.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnAdd2FirstHalf.Corners.All = 5;
            this.btnAdd2FirstHalf.Location = new System.Drawing.Point(5, 345);
            this.btnAdd2FirstHalf.Name = "btnAdd2FirstHalf";
            this.btnAdd2FirstHalf.Size = new System.Drawing.Size(160, 45);
            this.btnAdd2FirstHalf.Text = "Add to 1st Half";
            this.btnAdd2FirstHalf.TextShadowShow = false;
            this.btnAdd2FirstHalf.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnAdd2FirstHalf_ClickButtonArea);
            // 
            // btnAdd2SecondHalf
            // 
            this.btnAdd2SecondHalf.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnAdd2SecondHalf.ForeColor = System.Drawing.Color.White;
            this.btnAdd2SecondHalf.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnAdd2SecondHalf.Corners.All = 5;
            this.btnAdd2SecondHalf.Location = new System.Drawing.Point(330, 345);
            this.btnAdd2SecondHalf.Name = "btnAdd2SecondHalf";
            this.btnAdd2SecondHalf.Size = new System.Drawing.Size(160, 45);
            this.btnAdd2SecondHalf.Text = "Add to 2nd Half";
            this.btnAdd2SecondHalf.TextShadowShow = false;
            this.btnAdd2SecondHalf.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnAdd2SecondHalf_ClickButtonArea);
            // 
            // btnExtraPriceK
            // 
            this.btnExtraPriceK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnExtraPriceK.ForeColor = System.Drawing.Color.White;
            this.btnExtraPriceK.ColorFillBlend.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            this.btnExtraPriceK.Corners.All = 5;
            this.btnExtraPriceK.Location = new System.Drawing.Point(180, 3);
            this.btnExtraPriceK.Name = "btnExtraPriceK";
            this.btnExtraPriceK.Size = new System.Drawing.Size(50, 30);
            this.btnExtraPriceK.Text = "...";
            this.btnExtraPriceK.TextShadowShow = false;
            this.btnExtraPriceK.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnExtraPriceK_ClickButtonArea);
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(0, 0);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(10, 21);
            this.comboBox1.Visible = false;
            // 
            // comboBox3
            // 
            this.comboBox3.Location = new System.Drawing.Point(0, 0);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(10, 21);
            this.comboBox3.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SIZENUMBER,
            this.MODELNUMBER,
            this.PRICE,
            this.DELIVERYPRICE,
            this.TAKEAWAYPRICE,
            this.EATINPRICE});
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(10, 10);
            this.dataGridView1.Visible = false;
            // 
            // SIZENUMBER
            // 
            this.SIZENUMBER.HeaderText = "SIZENUMBER";
            this.SIZENUMBER.Name = "SIZENUMBER";
            // 
            // MODELNUMBER
            // 
            this.MODELNUMBER.HeaderText = "MODELNUMBER";
            this.MODELNUMBER.Name = "MODELNUMBER";
            // 
            // PRICE
            // 
            this.PRICE.HeaderText = "PRICE";
            this.PRICE.Name = "PRICE";
            // 
            // DELIVERYPRICE
            // 
            this.DELIVERYPRICE.HeaderText = "DELIVERYPRICE";
            this.DELIVERYPRICE.Name = "DELIVERYPRICE";
            // 
            // TAKEAWAYPRICE
            // 
            this.TAKEAWAYPRICE.HeaderText = "TAKEAWAYPRICE";
            this.TAKEAWAYPRICE.Name = "TAKEAWAYPRICE";
            // 
            // EATINPRICE
            // 
            this.EATINPRICE.HeaderText = "EATINPRICE";
            this.EATINPRICE.Name = "EATINPRICE";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SIZENUMBER2,
            this.MODELNUMBER2,
            this.PRICE2,
            this.DELIVERYPRICE2,
            this.TAKEAWAYPRICE2,
            this.EATINPRICE2});
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(10, 10);
            this.dataGridView2.Visible = false;
            // 
            // SIZENUMBER2
            // 
            this.SIZENUMBER2.HeaderText = "SIZENUMBER2";
            this.SIZENUMBER2.Name = "SIZENUMBER2";
            // 
            // MODELNUMBER2
            // 
            this.MODELNUMBER2.HeaderText = "MODELNUMBER2";
            this.MODELNUMBER2.Name = "MODELNUMBER2";
            // 
            // PRICE2
            // 
            this.PRICE2.HeaderText = "PRICE2";
            this.PRICE2.Name = "PRICE2";
            // 
            // DELIVERYPRICE2
            // 
            this.DELIVERYPRICE2.HeaderText = "DELIVERYPRICE2";
            this.DELIVERYPRICE2.Name = "DELIVERYPRICE2";
            // 
            // TAKEAWAYPRICE2
            // 
            this.TAKEAWAYPRICE2.HeaderText = "TAKEAWAYPRICE2";
            this.TAKEAWAYPRICE2.Name = "TAKEAWAYPRICE2";
            // 
            // EATINPRICE2
            // 
            this.EATINPRICE2.HeaderText = "EATINPRICE2";
            this.EATINPRICE2.Name = "EATINPRICE2";
            // 
            // dataGridViewResults
            // 
            this.dataGridViewResults.AllowUserToAddRows = false;
            this.dataGridViewResults.AllowUserToDeleteRows = false;
            this.dataGridViewResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ORDER,
            this.ORDERDESC,
            this.ORDERPRICE,
            this.NOTES,
            this.SIZE,
            this.MODEL,
            this.DELIVERY,
            this.TAKEAWAY,
            this.EATIN,
            this.SECONDLANG});
            this.dataGridViewResults.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewResults.Name = "dataGridViewResults";
            this.dataGridViewResults.Size = new System.Drawing.Size(10, 10);
            this.dataGridViewResults.Visible = false;
            // 
            // ORDER
            // 
            this.ORDER.HeaderText = "ORDER";
            this.ORDER.Name = "ORDER";
            // 
            // ORDERDESC
            // 
            this.ORDERDESC.HeaderText = "ORDERDESC";
            this.ORDERDESC.Name = "ORDERDESC";
            // 
            // ORDERPRICE
            // 
            this.ORDERPRICE.HeaderText = "ORDERPRICE";
            this.ORDERPRICE.Name = "ORDERPRICE";
            // 
            // NOTES
            // 
            this.NOTES.HeaderText = "NOTES";
            this.NOTES.Name = "NOTES";
            // 
            // SIZE
            // 
            this.SIZE.HeaderText = "SIZE";
            this.SIZE.Name = "SIZE";
            // 
            // MODEL
            // 
            this.MODEL.HeaderText = "MODEL";
            this.MODEL.Name = "MODEL";
            // 
            // DELIVERY
            // 
            this.DELIVERY.HeaderText = "DELIVERY";
            this.DELIVERY.Name = "DELIVERY";
            // 
            // TAKEAWAY
            // 
            this.TAKEAWAY.HeaderText = "TAKEAWAY";
            this.TAKEAWAY.Name = "TAKEAWAY";
            // 
            // EATIN
            // 
            this.EATIN.HeaderText = "EATIN";
            this.EATIN.Name = "EATIN";
            // 
            // SECONDLANG
            // 
            this.SECONDLANG.HeaderText = "SECONDLANG";
            this.SECONDLANG.Name = "SECONDLANG";
            // 
            // listBox9
            // 
            this.listBox9.Location = new System.Drawing.Point(0, 0);
            this.listBox9.Name = "listBox9";
            this.listBox9.Size = new System.Drawing.Size(10, 10);
            this.listBox9.Visible = false;
            // 
            // listBox10
            // 
            this.listBox10.Location = new System.Drawing.Point(0, 0);
            this.listBox10.Name = "listBox10";
            this.listBox10.Size = new System.Drawing.Size(10, 10);
            this.listBox10.Visible = false;
            // 
            // listBox13
            // 
            this.listBox13.Location = new System.Drawing.Point(0, 0);
            this.listBox13.Name = "listBox13";
            this.listBox13.Size = new System.Drawing.Size(10, 10);
            this.listBox13.Visible = false;
            // 
            // listBox14
            // 
            this.listBox14.Location = new System.Drawing.Point(0, 0);
            this.listBox14.Name = "listBox14";
            this.listBox14.Size = new System.Drawing.Size(10, 10);
            this.listBox14.Visible = false;
            // 
            // listBox15
            // 
            this.listBox15.Location = new System.Drawing.Point(0, 0);
            this.listBox15.Name = "listBox15";
            this.listBox15.Size = new System.Drawing.Size(10, 10);
            this.listBox15.Visible = false;
            // 
            // listBox16
            // 
            this.listBox16.Location = new System.Drawing.Point(0, 0);
            this.listBox16.Name = "listBox16";
            this.listBox16.Size = new System.Drawing.Size(10, 10);
            this.listBox16.Visible = false;
            // 
            // listBox17
            // 
            this.listBox17.Location = new System.Drawing.Point(0, 0);
            this.listBox17.Name = "listBox17";
            this.listBox17.Size = new System.Drawing.Size(10, 10);
            this.listBox17.Visible = false;
            // 
            // listBox18
            // 
            this.listBox18.Location = new System.Drawing.Point(0, 0);
            this.listBox18.Name = "listBox18";
            this.listBox18.Size = new System.Drawing.Size(10, 10);
            this.listBox18.Visible = false;
            // 
            // listBox19
            // 
            this.listBox19.Location = new System.Drawing.Point(0, 0);
            this.listBox19.Name = "listBox19";
            this.listBox19.Size = new System.Drawing.Size(10, 10);
            this.listBox19.Visible = false;
            // 
            // listBox20
            // 
            this.listBox20.Location = new System.Drawing.Point(0, 0);
            this.listBox20.Name = "listBox20";
            this.listBox20.Size = new System.Drawing.Size(10, 10);
            this.listBox20.Visible = false;
            // 
            // listBox21
            // 
            this.listBox21.Location = new System.Drawing.Point(0, 0);
            this.listBox21.Name = "listBox21";
            this.listBox21.Size = new System.Drawing.Size(10, 10);
            this.listBox21.Visible = false;
            // 
            // listBox22
            // 
            this.listBox22.Location = new System.Drawing.Point(0, 0);
            this.listBox22.Name = "listBox22";
            this.listBox22.Size = new System.Drawing.Size(10, 10);
            this.listBox22.Visible = false;
            // 
            // listBox23
            // 
            this.listBox23.Location = new System.Drawing.Point(0, 0);
            this.listBox23.Name = "listBox23";
            this.listBox23.Size = new System.Drawing.Size(10, 10);
            this.listBox23.Visible = false;
            // 
            // listBox26
            // 
            this.listBox26.Location = new System.Drawing.Point(0, 0);
            this.listBox26.Name = "listBox26";
            this.listBox26.Size = new System.Drawing.Size(10, 10);
            this.listBox26.Visible = false;
            // 
            // listBox27
            // 
            this.listBox27.Location = new System.Drawing.Point(0, 0);
            this.listBox27.Name = "listBox27";
            this.listBox27.Size = new System.Drawing.Size(10, 10);
            this.listBox27.Visible = false;
            // 
            // listBox28
            // 
            this.listBox28.Location = new System.Drawing.Point(0, 0);
            this.listBox28.Name = "listBox28";
            this.listBox28.Size = new System.Drawing.Size(10, 10);
            this.listBox28.Visible = false;
            // 
            // listBox29
            // 
            this.listBox29.Location = new System.Drawing.Point(0, 0);
            this.listBox29.Name = "listBox29";
            this.listBox29.Size = new System.Drawing.Size(10, 10);
            this.listBox29.Visible = false;
            // 
            // listBox30
            // 
            this.listBox30.Location = new System.Drawing.Point(0, 0);
            this.listBox30.Name = "listBox30";
            this.listBox30.Size = new System.Drawing.Size(10, 10);
            this.listBox30.Visible = false;
            // 
            // listBox31
            // 
            this.listBox31.Location = new System.Drawing.Point(0, 0);
            this.listBox31.Name = "listBox31";
            this.listBox31.Size = new System.Drawing.Size(10, 10);
            this.listBox31.Visible = false;
            // 
            // listBox32
            // 
            this.listBox32.Location = new System.Drawing.Point(0, 0);
            this.listBox32.Name = "listBox32";
            this.listBox32.Size = new System.Drawing.Size(10, 10);
            this.listBox32.Visible = false;
            // 
            // listBox33
            // 
            this.listBox33.Location = new System.Drawing.Point(0, 0);
            this.listBox33.Name = "listBox33";
            this.listBox33.Size = new System.Drawing.Size(10, 10);
            this.listBox33.Visible = false;
            // 
            // listBox34
            // 
            this.listBox34.Location = new System.Drawing.Point(0, 0);
            this.listBox34.Name = "listBox34";
            this.listBox34.Size = new System.Drawing.Size(10, 10);
            this.listBox34.Visible = false;
            // 
            // listBox35
            // 
            this.listBox35.Location = new System.Drawing.Point(0, 0);
            this.listBox35.Name = "listBox35";
            this.listBox35.Size = new System.Drawing.Size(10, 10);
            this.listBox35.Visible = false;
            // 
            // listBox36
            // 
            this.listBox36.Location = new System.Drawing.Point(0, 0);
            this.listBox36.Name = "listBox36";
            this.listBox36.Size = new System.Drawing.Size(10, 10);
            this.listBox36.Visible = false;
            // 
            // Dressing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1010, 665);
            this.Controls.Add(this.pnlAvailableDressing);
            this.Controls.Add(this.pnlSelectedDressing);
            this.Controls.Add(this.pnlHalfHalfDressing);
            this.Controls.Add(this.pnlSize);
            this.Controls.Add(this.pnlModel);
            this.Controls.Add(this.pnlExtraCharge);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.txtTakeawayPrice);
            this.Controls.Add(this.txtEatInPrice);
            this.Controls.Add(this.txtExtraNotes);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnActivateHalfnHalf);
            this.Controls.Add(this.btnK);
            this.Controls.Add(this.btnPriceK);
            this.Controls.Add(this.btnHomeScreen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.dataGridViewResults);
            this.Controls.Add(this.listBox9);
            this.Controls.Add(this.listBox10);
            this.Controls.Add(this.listBox13);
            this.Controls.Add(this.listBox14);
            this.Controls.Add(this.listBox15);
            this.Controls.Add(this.listBox16);
            this.Controls.Add(this.listBox17);
            this.Controls.Add(this.listBox18);
            this.Controls.Add(this.listBox19);
            this.Controls.Add(this.listBox20);
            this.Controls.Add(this.listBox21);
            this.Controls.Add(this.listBox22);
            this.Controls.Add(this.listBox23);
            this.Controls.Add(this.listBox26);
            this.Controls.Add(this.listBox27);
            this.Controls.Add(this.listBox28);
            this.Controls.Add(this.listBox29);
            this.Controls.Add(this.listBox30);
            this.Controls.Add(this.listBox31);
            this.Controls.Add(this.listBox32);
            this.Controls.Add(this.listBox33);
            this.Controls.Add(this.listBox34);
            this.Controls.Add(this.listBox35);
            this.Controls.Add(this.listBox36);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Dressing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Dressing_FormClosing);
            this.Load += new System.EventHandler(this.Dressing_Load);
            this.pnlHalfHalfDressing.ResumeLayout(false);
            this.pnlExtraCharge.ResumeLayout(false);
            this.pnlExtraCharge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected System.Windows.Forms.Panel pnlSize;
        protected System.Windows.Forms.Panel pnlModel;
        private System.Windows.Forms.Panel pnlAvailableDressing;
        private System.Windows.Forms.Panel pnlSelectedDressing;
        private System.Windows.Forms.Panel pnlHalfHalfDressing;
        private System.Windows.Forms.Panel pnlFirstHalf;
        private System.Windows.Forms.Panel pnlSecondHalf;
        private System.Windows.Forms.ComboBox cmbSecondPizza;
        private System.Windows.Forms.Panel pnlExtraCharge;
        private System.Windows.Forms.TextBox txtExtraCharge;
        private System.Windows.Forms.Label lblExtraCharge;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.TextBox txtTakeawayPrice;
        private System.Windows.Forms.TextBox txtEatInPrice;
        private System.Windows.Forms.TextBox txtExtraNotes;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox3;
        private EasyPosButtonLib.EasyPosButton btnYes;
        private EasyPosButtonLib.EasyPosButton btnNo;
        private EasyPosButtonLib.EasyPosButton btnActivateHalfnHalf;
        private EasyPosButtonLib.EasyPosButton btnK;
        private EasyPosButtonLib.EasyPosButton btnPriceK;
        private EasyPosButtonLib.EasyPosButton btnHomeScreen;
        private EasyPosButtonLib.EasyPosButton btnOK;
        private EasyPosButtonLib.EasyPosButton btnAdd2FirstHalf;
        private EasyPosButtonLib.EasyPosButton btnAdd2SecondHalf;
        private EasyPosButtonLib.EasyPosButton btnExtraPriceK;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIZENUMBER;
        private System.Windows.Forms.DataGridViewTextBoxColumn MODELNUMBER;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn DELIVERYPRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAKEAWAYPRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn EATINPRICE;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIZENUMBER2;
        private System.Windows.Forms.DataGridViewTextBoxColumn MODELNUMBER2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRICE2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DELIVERYPRICE2;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAKEAWAYPRICE2;
        private System.Windows.Forms.DataGridViewTextBoxColumn EATINPRICE2;
        private System.Windows.Forms.DataGridView dataGridViewResults;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORDER;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORDERDESC;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORDERPRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOTES;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIZE;
        private System.Windows.Forms.DataGridViewTextBoxColumn MODEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn DELIVERY;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAKEAWAY;
        private System.Windows.Forms.DataGridViewTextBoxColumn EATIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn SECONDLANG;
        private System.Windows.Forms.ListBox listBox9;
        private System.Windows.Forms.ListBox listBox10;
        private System.Windows.Forms.ListBox listBox13;
        private System.Windows.Forms.ListBox listBox14;
        private System.Windows.Forms.ListBox listBox15;
        private System.Windows.Forms.ListBox listBox16;
        private System.Windows.Forms.ListBox listBox17;
        private System.Windows.Forms.ListBox listBox18;
        private System.Windows.Forms.ListBox listBox19;
        private System.Windows.Forms.ListBox listBox20;
        private System.Windows.Forms.ListBox listBox21;
        private System.Windows.Forms.ListBox listBox22;
        private System.Windows.Forms.ListBox listBox23;
        private System.Windows.Forms.ListBox listBox26;
        private System.Windows.Forms.ListBox listBox27;
        private System.Windows.Forms.ListBox listBox28;
        private System.Windows.Forms.ListBox listBox29;
        private System.Windows.Forms.ListBox listBox30;
        private System.Windows.Forms.ListBox listBox31;
        private System.Windows.Forms.ListBox listBox32;
        private System.Windows.Forms.ListBox listBox33;
        private System.Windows.Forms.ListBox listBox34;
        private System.Windows.Forms.ListBox listBox35;
        private System.Windows.Forms.ListBox listBox36;

    }
}
