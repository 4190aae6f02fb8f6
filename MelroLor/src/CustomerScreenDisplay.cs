/*
 * Sets up the customer display when it loads: it moves the window onto the configured monitor,
 * applies the display settings, collects the advert images that exist and starts the advert timer.
 * The till then calls AddItem, UpdateItem and RemoveItem to change the basket grid. Each of those
 * calls ShowTotal, so the total is always worked out again from the rows on screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MelroLor.SharedObjects;

namespace MelroLor.Forms
{
    /// <summary>
    /// The customer-facing second screen (WORKSTATION.SCREEN_DISPLAY_SCREEN, "Screen n w x h"): a top
    /// row with the shop's name, the basket as the till builds it with its total, and an advert column
    /// that shows ANIMATION_IMAGE_1..5 in turn every ANIMATION_INTERVAL seconds; each part shows as the
    /// workstation's display settings say.
    /// </summary>
    public partial class CustomerScreenDisplay : Form
    {
        /// <summary>
        /// Holds only the configured paths that are non-empty and exist at load time, in slot order
        /// 1 to 5.
        /// </summary>
        private readonly List<string> adverts = new List<string>();
        /// <summary>
        /// Never reset. The modulo wraps it: with 3 adverts, index 4 shows adverts[1].
        /// </summary>
        private int advertIndex;

        public CustomerScreenDisplay()
        {
            InitializeComponent();
        }

        private void CustomerScreenDisplay_Load(object sender, EventArgs e)
        {
            string[] words = Settings.ScreenDisplayScreen.Split(' ');
            int screenNo;
            // "Screen 2 ..." gives words[1] = "2" and uses AllScreens[1]. If the text does not
            // parse, or the number is larger than the screen count, the form keeps its default
            // bounds.
            if (words.Length > 1 && int.TryParse(words[1], out screenNo) && screenNo <= Screen.AllScreens.Length)
            {
                Bounds = Screen.AllScreens[screenNo - 1].Bounds;
            }
            lblShopName.Text = Settings.Company_Name;
            lblShopName.Visible = Settings.DisplayToPRow;
            pnlBasket.Visible = Settings.DisplayCartColumn;
            picAdvert.Visible = Settings.DisplayAdvertColumn;
            foreach (string image in new[] { Settings.AnimationImage1, Settings.AnimationImage2, Settings.AnimationImage3, Settings.AnimationImage4, Settings.AnimationImage5 })
            {
                if (image != "" && File.Exists(image))
                {
                    adverts.Add(image);
                }
            }
            // A setting of 0 or less still gives a 1000 ms interval.
            tmrAdvert.Interval = Math.Max(1, Settings.AnimationInterval) * 1000;
            // Shows the first advert at once instead of waiting one full interval.
            tmrAdvert_Tick(sender, e);
            tmrAdvert.Start();
        }

        private void tmrAdvert_Tick(object sender, EventArgs e)
        {
            if (adverts.Count > 0)
            {
                picAdvert.ImageLocation = adverts[advertIndex % adverts.Count];
                advertIndex++;
            }
        }

        public void AddItem(int qty, string text, decimal price, string sortOrder)
        {
            dgvBasket.Rows.Add(qty, text, price.ToString("0.00"), sortOrder);
            // Rows are sorted again after every add, so row indexes can shift. UpdateItem and
            // RemoveItem expect indexes in this sorted order.
            dgvBasket.Sort(colSort, ListSortDirection.Ascending);
            ShowTotal();
        }

        public void UpdateItem(int row, int qty, string text, decimal price)
        {
            if (row < dgvBasket.Rows.Count)
            {
                dgvBasket[0, row].Value = qty;
                dgvBasket[1, row].Value = text;
                dgvBasket[2, row].Value = price.ToString("0.00");
                ShowTotal();
            }
        }

        public void RemoveItem(int row)
        {
            if (row < dgvBasket.Rows.Count)
            {
                dgvBasket.Rows.RemoveAt(row);
                ShowTotal();
            }
        }

        private void ShowTotal()
        {
            decimal total = 0;
            foreach (DataGridViewRow row in dgvBasket.Rows)
            {
                // Adds up the formatted price text, for example "2.50" + "1.25" gives "TOTAL
                // 3.75". Quantity is not multiplied in.
                total += Convert.ToDecimal(row.Cells[2].Value);
            }
            lblTotal.Text = "TOTAL " + total.ToString("0.00");
        }
    }
}
