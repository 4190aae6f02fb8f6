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
                string commandText = "SELECT a.YES_PREFIX, a.YES_PREFIXES_SEPARATE, a.YES_PREFIXES_SINGLE,a.NO_PREFIX, a.NO_PREFIXES_SEPARATE, a.NO_PREFIXES_SINGLE, a.ALL_PREFIXES_SINGLE FROM SETTINGS a";
                string yesPrefix = "";
                string yesseparate = "";
                string yessingle = "";
                string noPrefix = "";
                string noseparate = "";
                string nosingle = "";
                string allsingle = "";
                if (DatabaseManager.ConnectToDataBase())
                {
                    NpgsqlDataReader npgsqlDataReader = new NpgsqlCommand(commandText, DatabaseManager.fbcon).ExecuteReader();
                    while (npgsqlDataReader.Read())
                    {
                        if (npgsqlDataReader[0].ToString() != "")
                        {
                            yesPrefix = npgsqlDataReader[0].ToString();
                            yesseparate = npgsqlDataReader[1].ToString();
                            yessingle = npgsqlDataReader[2].ToString();
                            noPrefix = npgsqlDataReader[3].ToString();
                            noseparate = npgsqlDataReader[4].ToString();
                            nosingle = npgsqlDataReader[5].ToString();
                            allsingle = npgsqlDataReader[6].ToString();
                        }
                    }
                    npgsqlDataReader.Close();
                }
                string YES_NEW_LINE = "";
                string NO_NEW_LINE = "";
                if (allsingle == "1")
                {
                    YES_NEW_LINE = Environment.NewLine;
                    yesPrefix = ", " + yesPrefix + " ";
                    noPrefix = ", " + noPrefix + " ";
                }
                else
                {
                    if (yesseparate == "1")
                    {
                        yesPrefix = Environment.NewLine + ", " + yesPrefix + " ";
                    }
                    else
                    {
                        YES_NEW_LINE = Environment.NewLine;
                        yesPrefix = ", " + yesPrefix + " ";
                    }

                    if (noseparate == "1")
                    {
                        noPrefix = Environment.NewLine + ", " + noPrefix + " ";
                    }
                    else
                    {
                        noPrefix = ", " + noPrefix + " ";
                        NO_NEW_LINE = Environment.NewLine;
                    }
                }

                this.dataGridViewResults.Rows.Clear();
                if (this.DialogResult == DialogResult.OK)
                {
                    string text = string.Empty;
                    string secondlangsize_model = string.Empty;
                    if (this.label4.Text == "None" && this.label5.Text == "None" || (this.label4.Text == "" && this.label5.Text == ""))
                    {
                        text = " ";
                    }
                    else if (this.label4.Text == "None")
                    {
                        text = " (" + this.label5.Text + ") ";
                    }
                    else if (this.label5.Text == "None")
                    {
                        text = " (" + this.label4.Text + ") ";
                    }
                    else
                    {
                        text = " (" + this.label4.Text + "/" + this.label5.Text + ") ";
                        secondlangsize_model = " (" + this.secondLangSize + "/" + this.secondLangModel + ") ";
                    }
                    this.orderdesc = this.ActiveItemName + text;
                    this.secondLang = string.Empty;
                    this.secondLang = this.ActiveItemSecondLang + secondlangsize_model;
                    string text2 = "";
                    string text3 = "";
                    string text4 = "";
                    string text5 = "";
                    string text6 = "";
                    string text7 = "";
                    string text8 = "";
                    string text9 = "";
                    bool flag = true;
                    if (!this.halfoption)
                    {
                        if (this.yesnodressing == "0")
                        {
                            for (int i = 0; i < this.selectedToppingList.Count; i++)
                            {
                                text2 = text2 + "+" + this.selectedToppingList[i].ButtonId;
                                if (!this.listBox28.Items.Contains(this.selectedToppingList[i].ButtonId.ToString()))
                                {
                                    if (flag)
                                    {
                                        this.orderdesc += YES_NEW_LINE;
                                        flag = false;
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
                                    int index = this.listBox28.Items.IndexOf(this.selectedToppingList[i].ButtonId.ToString());
                                    this.listBox28.Items.RemoveAt(index);
                                    this.listBox29.Items.RemoveAt(index);
                                    this.listBox30.Items.RemoveAt(index);
                                }
                            }
                            flag = true;
                            if (this.listBox28.Items.Count > 0)
                            {
                                for (int i = 0; i < this.listBox28.Items.Count; i++)
                                {
                                    text2 = text2 + "-" + this.listBox28.Items[i];
                                    if (flag)
                                    {
                                        this.orderdesc += NO_NEW_LINE;
                                        flag = false;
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
                                    text2 = text2 + "+" + this.selectedToppingList[i].ButtonId;
                                    if (!this.listBox28.Items.Contains(this.selectedToppingList[i].ButtonId.ToString()))
                                    {
                                        if (this.selectedToppingList[i].ButtonDescription == "")
                                        {
                                            text4 = text4 + yesPrefix + this.selectedToppingList[i].ButtonName;
                                        }
                                        else
                                        {
                                            text4 = text4 + yesPrefix + this.selectedToppingList[i].ButtonDescription;
                                        }
                                    }
                                    else
                                    {
                                        int index = this.listBox28.Items.IndexOf(this.selectedToppingList[i].ButtonId.ToString());
                                        this.listBox28.Items.RemoveAt(index);
                                        this.listBox29.Items.RemoveAt(index);
                                        this.listBox30.Items.RemoveAt(index);
                                    }
                                }
                                else
                                {
                                    text2 = text2 + "-" + this.selectedToppingList[i].ButtonId;
                                    if (this.selectedToppingList[i].ButtonDescription == "")
                                    {
                                        text7 = text7 + noPrefix + this.selectedToppingList[i].ButtonName;
                                    }
                                    else
                                    {
                                        text7 = text7 + noPrefix + this.selectedToppingList[i].ButtonDescription;
                                    }
                                }
                            }
                            if (this.listBox28.Items.Count > 0)
                            {
                                for (int i = 0; i < this.listBox28.Items.Count; i++)
                                {
                                    text2 = text2 + "-" + this.listBox28.Items[i];
                                    if (this.listBox30.Items[i].ToString() == "")
                                    {
                                        text7 = text7 + noPrefix + this.listBox29.Items[i];
                                    }
                                    else
                                    {
                                        text7 = text7 + noPrefix + this.listBox30.Items[i];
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
                    text2
                        });
                        if (text4 != "" && flag)
                        {
                            this.orderdesc += YES_NEW_LINE;
                        }
                        this.orderdesc += text4;
                        if (text7 != "")
                        {
                            this.orderdesc += NO_NEW_LINE;
                        }
                        this.orderdesc += text7;
                    }
                    else
                    {
                        string text10 = this.comboBox1.Items[this.cmbSecondPizza.SelectedIndex].ToString();
                        flag = true;
                        if (this.yesnodressing == "0")
                        {
                            for (int i = 0; i < this.listBox13.Items.Count; i++)
                            {
                                text2 = text2 + "+" + this.listBox13.Items[i];
                                if (!this.listBox31.Items.Contains(this.listBox13.Items[i].ToString()))
                                {
                                    if (flag)
                                    {
                                        this.orderdesc += YES_NEW_LINE;
                                        flag = false;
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
                                    int index = this.listBox31.Items.IndexOf(this.listBox13.Items[i].ToString());
                                    this.listBox31.Items.RemoveAt(index);
                                    this.listBox32.Items.RemoveAt(index);
                                    this.listBox33.Items.RemoveAt(index);
                                }
                            }
                            flag = true;
                            if (this.listBox31.Items.Count > 0)
                            {
                                for (int i = 0; i < this.listBox31.Items.Count; i++)
                                {
                                    text2 = text2 + "-" + this.listBox31.Items[i];
                                    if (flag)
                                    {
                                        this.orderdesc += NO_NEW_LINE;
                                        flag = false;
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
                            this.orderdesc = this.orderdesc + Environment.NewLine + "1/2 " + this.cmbSecondPizza.SelectedItem.ToString() + text;
                            flag = true;
                            for (int i = 0; i < this.listBox17.Items.Count; i++)
                            {
                                text3 = text3 + "+" + this.listBox17.Items[i];
                                if (!this.listBox34.Items.Contains(this.listBox17.Items[i].ToString()))
                                {
                                    if (flag)
                                    {
                                        this.orderdesc += YES_NEW_LINE;
                                        flag = false;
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
                                    int index = this.listBox34.Items.IndexOf(this.listBox17.Items[i].ToString());
                                    this.listBox34.Items.RemoveAt(index);
                                    this.listBox35.Items.RemoveAt(index);
                                    this.listBox36.Items.RemoveAt(index);
                                }
                            }
                            flag = true;
                            if (this.listBox34.Items.Count > 0)
                            {
                                for (int i = 0; i < this.listBox34.Items.Count; i++)
                                {
                                    if (flag)
                                    {
                                        this.orderdesc += NO_NEW_LINE;
                                        flag = false;
                                    }
                                    text3 = text3 + "-" + this.listBox34.Items[i];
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
                                    text2 = text2 + "+" + this.listBox13.Items[i];
                                    if (!this.listBox31.Items.Contains(this.listBox13.Items[i].ToString()))
                                    {
                                        if (this.listBox26.Items[i].ToString() == "")
                                        {
                                            text5 = text5 + yesPrefix + this.listBox14.Items[i];
                                        }
                                        else
                                        {
                                            text5 = text5 + yesPrefix + this.listBox26.Items[i];
                                        }
                                    }
                                    else
                                    {
                                        int index = this.listBox31.Items.IndexOf(this.listBox13.Items[i].ToString());
                                        this.listBox31.Items.RemoveAt(index);
                                        this.listBox32.Items.RemoveAt(index);
                                        this.listBox33.Items.RemoveAt(index);
                                    }
                                }
                                else
                                {
                                    text2 = text2 + "-" + this.listBox13.Items[i];
                                    if (this.listBox26.Items[i].ToString() == "")
                                    {
                                        text8 = text8 + noPrefix + this.listBox14.Items[i];
                                    }
                                    else
                                    {
                                        text8 = text8 + noPrefix + this.listBox26.Items[i];
                                    }
                                }
                            }
                            if (this.listBox31.Items.Count > 0)
                            {
                                for (int i = 0; i < this.listBox31.Items.Count; i++)
                                {
                                    text2 = text2 + "-" + this.listBox31.Items[i];
                                    if (this.listBox33.Items[i].ToString() == "")
                                    {
                                        text8 = text8 + noPrefix + this.listBox32.Items[i];
                                    }
                                    else
                                    {
                                        text8 = text8 + noPrefix + this.listBox33.Items[i];
                                    }
                                }
                            }
                            if (text5 != "" && flag)
                            {
                                this.orderdesc += YES_NEW_LINE;
                            }
                            this.orderdesc += text5;
                            if (text8 != "")
                            {
                                this.orderdesc += NO_NEW_LINE;
                            }
                            this.orderdesc += text8;
                            this.orderdesc = "1/2 " + this.orderdesc;
                            this.orderdesc = this.orderdesc + Environment.NewLine + "1/2 " + this.cmbSecondPizza.SelectedItem.ToString() + text;
                            flag = true;
                            for (int i = 0; i < this.listBox17.Items.Count; i++)
                            {
                                if (this.listBox23.Items[i].ToString() == "")
                                {
                                    text3 = text3 + "+" + this.listBox17.Items[i];
                                    if (!this.listBox34.Items.Contains(this.listBox17.Items[i].ToString()))
                                    {
                                        if (this.listBox27.Items[i].ToString() == "")
                                        {
                                            text6 = text6 + yesPrefix + this.listBox18.Items[i];
                                        }
                                        else
                                        {
                                            text6 = text6 + yesPrefix + this.listBox27.Items[i];
                                        }
                                    }
                                    else
                                    {
                                        int index = this.listBox34.Items.IndexOf(this.listBox17.Items[i].ToString());
                                        this.listBox34.Items.RemoveAt(index);
                                        this.listBox35.Items.RemoveAt(index);
                                        this.listBox36.Items.RemoveAt(index);
                                    }
                                }
                                else
                                {
                                    text3 = text3 + "-" + this.listBox17.Items[i];
                                    if (this.listBox27.Items[i].ToString() == "")
                                    {
                                        text9 = text9 + noPrefix + this.listBox18.Items[i];
                                    }
                                    else
                                    {
                                        text9 = text9 + noPrefix + this.listBox27.Items[i];
                                    }
                                }
                            }
                            if (this.listBox34.Items.Count > 0)
                            {
                                for (int i = 0; i < this.listBox34.Items.Count; i++)
                                {
                                    text3 = text3 + "-" + this.listBox34.Items[i];
                                    if (this.listBox36.Items[i].ToString() == "")
                                    {
                                        text9 = text9 + noPrefix + this.listBox35.Items[i];
                                    }
                                    else
                                    {
                                        text9 = text9 + noPrefix + this.listBox36.Items[i];
                                    }
                                }
                            }
                            if (text6 != "" && flag)
                            {
                                this.orderdesc += YES_NEW_LINE;
                            }
                            this.orderdesc += text6;
                            if (text9 != "")
                            {
                                this.orderdesc += NO_NEW_LINE;
                            }
                            this.orderdesc += text9;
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
                    text2
                        });
                        this.order = this.order + "I" + text10 + "T" + text3;
                    }
                    this.dataGridViewResults.Rows.Add();
                    int num = this.dataGridViewResults.Rows.Count - 1;
                    int num2 = 0;
                    this.order = this.order + "SPN" + this.txtExtraNotes.Text.ToString();
                    if (this.txtExtraNotes.Text.ToString() != "")
                    {
                        this.orderdesc = this.orderdesc + Environment.NewLine + this.txtExtraNotes.Text.ToString();
                    }
                    string text11;
                    string text12;
                    string text13;
                    if (this.halfoption)
                    {
                        text11 = Math.Round(Convert.ToDouble(this.txtPrice.Text) + Convert.ToDouble(this.txtExtraCharge.Text), 2).ToString("0.00");
                        text12 = Math.Round(Convert.ToDouble(this.txtTakeawayPrice.Text) + Convert.ToDouble(this.txtExtraCharge.Text), 2).ToString("0.00");
                        text13 = Math.Round(Convert.ToDouble(this.txtEatInPrice.Text) + Convert.ToDouble(this.txtExtraCharge.Text), 2).ToString("0.00");
                        if (Convert.ToDouble(this.txtExtraCharge.Text.ToString()) > 0.0)
                        {
                            this.orderdesc = this.orderdesc + YES_NEW_LINE + yesPrefix + "Half and Half Charge ";
                        }
                    }
                    else
                    {
                        text11 = Math.Round(Convert.ToDouble(this.txtPrice.Text.ToString()), 2).ToString("0.00");
                        text12 = Math.Round(Convert.ToDouble(this.txtTakeawayPrice.Text.ToString()), 2).ToString("0.00");
                        text13 = Math.Round(Convert.ToDouble(this.txtEatInPrice.Text.ToString()), 2).ToString("0.00");
                    }
                    this.dataGridViewResults[num2, num].Value = this.order;
                    num2++;
                    this.dataGridViewResults[num2, num].Value = this.orderdesc;
                    num2++;
                    this.dataGridViewResults[num2, num].Value = text11;
                    num2++;
                    this.dataGridViewResults[num2, num].Value = this.txtExtraNotes.Text;
                    num2++;
                    this.dataGridViewResults[num2, num].Value = this.SelectedSize.ToString();
                    num2++;
                    this.dataGridViewResults[num2, num].Value = this.SelectedModel.ToString();
                    num2++;
                    this.dataGridViewResults[num2, num].Value = text11;
                    num2++;
                    this.dataGridViewResults[num2, num].Value = text12;
                    num2++;
                    this.dataGridViewResults[num2, num].Value = text13;
                    num2++;
                    this.dataGridViewResults[num2, num].Value = this.secondLang;
                    num2++;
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
                        NpgsqlDataReader npgsqlDataReader = new NpgsqlCommand(commandText, DatabaseManager.fbcon).ExecuteReader();
                        while (npgsqlDataReader.Read())
                        {
                            string text = npgsqlDataReader[0].ToString();
                            if (text != "")
                            {
                                this.txtExtraCharge.Text = Convert.ToDouble(text.ToString()).ToString("0.00");
                            }
                        }
                        npgsqlDataReader.Close();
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
                    foreach (object obj in this.pnlAvailableDressing.Controls)
                    {
                        Control control = (Control)obj;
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
    }
}
