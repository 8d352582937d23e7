/*
 * Small borderless window that splits tax out of, or adds tax onto, an amount typed by the user.
 * The key handlers let through only digits, control keys and one decimal separator, and every key
 * release or rate change recomputes four values and shows them in the output box. Closing goes
 * through CloseEvent when a subscriber exists.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using App.Resources;

namespace App.Core
{
    public partial class VatCalculatorForm : Form
    {
        public VatCalculatorForm(System.Drawing.Point pt)
        {
            InitializeComponent();
            Location = pt;
            // Bounds become the rectangle the drag helper returns after attaching to the header
            // label.
            Bounds = App.Ui.FormDragHelper.AttachDragging(lKopf);
        }

        private void txtBetrag_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The separator comes from the current thread culture, matching the double.TryParse in
            // Berechnen.
            string sepa = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            char seChar = Convert.ToChar(sepa);
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                // Enter moves focus to the next control.
                if (e.KeyChar == 13)
                {
                    SelectNextControl(ActiveControl, true, true, true, true);
                }
            }
            else
            {
                // A separator passes only if the text has none yet; any other key is suppressed.
                if (e.KeyChar == seChar && ((TextBox)sender).Text.IndexOf(sepa) == -1) { }
                else
                    e.Handled = true;
            }
        }

        private void rb19Prozent_CheckedChanged(object sender, EventArgs e) {
            // Only the button that became checked recalculates, so switching rates computes once.
            if(rb19Prozent.Checked)
                Berechnen();
        }

        private void rb7Procent_CheckedChanged(object sender, EventArgs e) {
            if(rb7Procent.Checked)
                Berechnen();
        }

        private void txtBetrag_KeyUp(object sender, KeyEventArgs e) {
            Berechnen();
        }

        private void Berechnen()
        {
            // Empty or unparsable text leaves the previous result on screen.
            if (txtBetrag.Text == StringTable.GetEmptyText()) return;
            double betrag;
            if (!double.TryParse(txtBetrag.Text, out betrag)) return;
            // With neither button checked the rate stays 0, so both tax parts come out 0.
            double proz = 0d;
            if (rb19Prozent.Checked) proz =19d;
            if (rb7Procent.Checked) proz = 7d;

            List<double> ret = new List<double>();
             Calc(betrag, proz,ret);
            txtWert.Text = string.Format(StringTable.GetString1784(), ret[0]) + StringTable.GetValueSeparator() + string.Format(StringTable.GetString1784(), ret[1]) + StringTable.GetString1785() +
                string.Format(StringTable.GetString1784(), ret[2]) + StringTable.GetValueSeparator() + string.Format(StringTable.GetString1784(), ret[3]);
        }

        private void pbClose_Click(object sender, EventArgs e) {
            // A subscriber decides how to close; without one the form closes itself.
            if(CloseEvent != null)
                CloseEvent(this, EventArgs.Empty);
            else Close();
        }

        /// <summary>
        /// Fills ret in order: net contained in gesamt, tax contained, gross when gesamt is net,
        /// tax added. Example 119 at 19: 100, 19, 141.61, 22.61.
        /// </summary>
        private void Calc(double gesamt, double mwstP, List<double> ret) {
            ret.Add((gesamt / (100 + mwstP) * 100));
            ret.Add(gesamt - ret[0]);
            ret.Add(gesamt * ((100 + mwstP) / 100));
            ret.Add(ret[2] - gesamt);
        }
        
        public event EventHandler CloseEvent;
    }
}
