/*
 * Shows each detected offer in the shared OfferDetection._spoffers array as a pre-ticked list
 * entry, and on OK sets IsSelected on the ticked ones. Load clears every IsSelected flag first, so
 * Cancel leaves no offer selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelroLor.Offers;

namespace MelroLor.Forms
{
    /// <summary>
    /// Lists the offers found in the basket (OfferDetection._spoffers with IsDetected); the ones ticked
    /// are marked IsSelected, and OK lets the till swap their items for the offer.
    /// </summary>
    public partial class OfferSelectionForm : Form
    {
        /// <summary>
        /// Maps each list position to its index in _spoffers, because undetected offers are skipped
        /// and positions differ.
        /// </summary>
        private readonly List<int> offerIndexes = new List<int>();

        public OfferSelectionForm()
        {
            InitializeComponent();
        }

        private void OfferSelectionForm_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < OfferDetection._spoffers.Length; i++)
            {
                OfferDetection._spoffers[i].IsSelected = false;
                if (OfferDetection._spoffers[i].IsDetected)
                {
                    offerIndexes.Add(i);
                    // Newlines are flattened so each offer fits on one list line, followed by its
                    // price to two decimals.
                    lstOffers.Items.Add(OfferDetection._spoffers[i].OfferDetailText.Replace(Environment.NewLine, " ") + "  " + OfferDetection._spoffers[i].OfferPrice.ToString("0.00"), true);
                }
            }
        }

        private void btnOK_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            foreach (int checkedIndex in lstOffers.CheckedIndices)
            {
                // For example, if only offers 1 and 4 were detected, ticked position 1 maps to
                // array index 4.
                OfferDetection._spoffers[offerIndexes[checkedIndex]].IsSelected = true;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
