/*
 * Shows the payment rows of a voucher data set as a read-only grid that places itself inside a
 * host control. The constructor stores the data set and assigns VorgangsID, whose setter copies
 * the payment table's row count into Count. It then applies the fixed look, binds to the payment
 * table and adds itself to the container. OnColumnAdded sizes, labels, formats or hides each added
 * column whose name matches a string table entry. BelegText turns Count into caption text.
 */
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Security.AccessControl;
using System.Windows.Forms;
using App.Invoicing;
using App.Text;
using App.Ui;
using PaymentDataSet = Data.VoucherDataSet;


namespace AddressEditor
{
	public class ReceiptGrid : GridView
	{
		PaymentDataSet DS;
		public string BelegText
		{
			get
			{
				// Bei Count 0 eigener Text, ansonsten Anzeige der Anzahl
				return Count == 0 ? StringTable.StringAt607() : StringTable.ReceiptCountPrefix() + Count.ToString() + StringTable.GetText40();
			}
		}
		public int VorgangsID
		{
			get { return _vorgangsID; }
			set
			{
				_vorgangsID = value;

				// Anzahl der Zahlungen
				Count = DS.BSZahlungen.Count;
				DS.BSZahlungen.EndEdit();
			}
		}
		public int Count = 0;
		private int _vorgangsID = 0;
		bool printerColumn = false;

		public ReceiptGrid(int vorgangsId, Control cListFrame, PaymentDataSet dataSet, bool showPrinterColumn = false, bool createFilterRow = true)
		{
			// DS must be set before VorgangsID is assigned, because the setter reads
			// DS.BSZahlungen and would throw on a null data set.
			DS = dataSet;
			printerColumn = showPrinterColumn;
			VorgangsID = vorgangsId;
			InitializeGrid();
			DataSource = dataSet.BSZahlungen;
			Visible = true;
			BringToFront();
			cListFrame.Controls.Add(this);
			// Without a filter row the grid keeps its default size at position 0,0 instead of
			// filling the container.
			if (createFilterRow) Dock = DockStyle.Fill;
		}

		private void InitializeGrid()
		{
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToOrderColumns = true;
			AllowUserToResizeColumns = false;
			AllowUserToResizeRows = false;
			// With editing limited to code and row adding and deleting disabled, users can select
			// rows and reorder columns but cannot change data.
			EditMode = DataGridViewEditMode.EditProgrammatically;
			iDGV = -1;
			Location = new System.Drawing.Point(0, 0);
			MultiSelect = false;
			RowHeadersVisible = false;
			RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
			RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			TabIndex = 0;
			TabStop = false;
		}

		protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
		{
			base.OnColumnAdded(e);
			// The cases use when guards because the column names come from string table calls,
			// which cannot serve as constant case labels; a column matching none keeps its default
			// layout.
			switch (e.Column.Name)
			{
				case string s1 when s1 == StringTable.ReceiptColumn1():
					Columns[StringTable.ReceiptColumn1()].Width = 90;
					Columns[StringTable.ReceiptColumn1()].HeaderText = StringTable.ReceiptHeader1();
					Columns[StringTable.ReceiptColumn1()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					break;
				case string s2 when s2 == StringTable.CachedString1052():
					Columns[StringTable.CachedString1052()].Width = 90;
					Columns[StringTable.CachedString1052()].HeaderText = StringTable.StringAt511();
					Columns[StringTable.CachedString1052()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					break;
				case string s3 when s3 == StringTable.StringAt592():
					Columns[StringTable.StringAt592()].Width = 90;
					Columns[StringTable.StringAt592()].HeaderText = StringTable.ReceiptHeader3();
					Columns[StringTable.StringAt592()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					break;
				case string s4 when s4 == StringTable.ReceiptAmountColumn():
					Columns[StringTable.ReceiptAmountColumn()].Width = 80;
					Columns[StringTable.ReceiptAmountColumn()].HeaderText = StringTable.ReceiptAmountHeader();
					Columns[StringTable.ReceiptAmountColumn()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Columns[StringTable.ReceiptAmountColumn()].DefaultCellStyle.Format = StringTable.StringAt694();
					break;
				// The text column has no fixed width and fills whatever width the 90 and 80 pixel
				// columns leave.
				case string s5 when s5 == StringTable.ReceiptTextColumn():
					Columns[StringTable.ReceiptTextColumn()].HeaderText = StringTable.StringAt594();
					Columns[StringTable.ReceiptTextColumn()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					break;
				// These three columns stay bound but are hidden.
				case string s6 when s6 == StringTable.GetText41():
					Columns[StringTable.GetText41()].Visible = false;
					break;
				case string s7 when s7 == StringTable.GetText104():
					Columns[StringTable.GetText104()].Visible = false;
					break;
				case string s8 when s8 == StringTable.GetText106():
					Columns[StringTable.GetText106()].Visible = false;
					break;
			}
		}
	}
}
