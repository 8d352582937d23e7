using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Text;
using AdressListItem = App.Entities.AddressBookEntry;

namespace App.Business
{
    /// <summary>
    /// Delivery addresses of one address (0 = the company's own): the DeliveryAddressControl with
    /// its header bar, whose OK saves pending changes and closes with OK. After OK, Liste holds the
    /// stored delivery addresses and Current the one chosen.
    /// </summary>
    public class AdressListDialog : Form
    {
        private readonly int adressCode;
        private DeliveryAddressControl ucLieferanschrift;

        public BindingList<AdressListItem> Liste { get; private set; }

        /// <summary>
        /// The entry of Liste chosen with OK, or null.
        /// </summary>
        public AdressListItem Current => Liste?.FirstOrDefault(x => x.LieferanschriftId == CurrentId);

        /// <summary>
        /// Key of the row chosen with OK; 0 until then.
        /// </summary>
        public int CurrentId { get; private set; }

        public AdressListDialog(int AdressCode)
        {
            adressCode = AdressCode;
            InitializeComponent();
            ucLieferanschrift.LoadAddresses(adressCode, true);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (DialogResult != DialogResult.OK) return;
            // The key column of the delivery address table (AddressListBinding.PriKey).
            var row = ucLieferanschrift.CurrentRow;
            CurrentId = row == null || row[StringTable.GetText378()] == DBNull.Value ? 0 : Convert.ToInt32(row[StringTable.GetText378()]);
            Liste = AdressListItem.LoadForAddress(adressCode);
        }

        private void InitializeComponent()
        {
            this.ucLieferanschrift = new DeliveryAddressControl();
            this.SuspendLayout();
            // 
            // ucLieferanschrift
            // 
            this.ucLieferanschrift.Dock = DockStyle.Fill;
            // 
            // AdressListDialog
            // 
            this.ClientSize = new Size(728, 549);
            this.Controls.Add(this.ucLieferanschrift);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.CachedString1825();
            this.ResumeLayout(false);
        }
    }
}
