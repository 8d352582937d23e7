using System;
using AddressEditor;
using App.Core;

namespace App.Documents
{
    /// <summary>
    /// The positions of the document in DocumentConversionForm: the position editor bound to its
    /// VoucherDocument.
    /// </summary>
    public class ControlSource : PositionEditor
    {
        private VoucherDocument voucher;

        public void SetVoucher(VoucherDocument document)
        {
            voucher = document;
            SetDocument(document);
        }

        /// <summary>
        /// Totals are recalculated whenever a position value changes. The handler is removed
        /// before it is added, so repeated calls keep one subscription.
        /// </summary>
        public void AddRecalculationEvents()
        {
            voucher.PositionenTable.ColumnChanged -= RecalculateTotals;
            voucher.PositionenTable.ColumnChanged += RecalculateTotals;
        }

        private void RecalculateTotals(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            voucher.CalculateTotals();
        }

        /// <summary>F2: take an article from the article search into the position.</summary>
        public void vorgangpos_Click(object sender, EventArgs e)
        {
            bNewPosition_Click(sender, e);
        }

        /// <summary>F3: add a new, empty position.</summary>
        public void t_position_neu_Click(object sender, EventArgs e)
        {
            bNewArtikel_Click(sender, e);
        }
    }
}
