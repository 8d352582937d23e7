/*
 * A read-only grid that lists the documents of one process, loaded into a private AppDataSet table
 * and bound through a binding source. When it is hosted on a TabPage, the constructor loads the
 * rows for the given process id. On any other host, NachPositionen is set instead, which hides
 * several columns. Column widths, headers and visibility are set in OnColumnAdded as the bound
 * columns appear, and an extra image column is added there. Clicking that column opens the
 * document read-only, and the optional printer column opens an InvoicePrinter for the row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using App.Ui;
using App.Business;
using App.Invoicing;
using App.Text;
using AddressEditor;
using Core;
using System.Drawing;

namespace App.Documents
{
	public class VorgangGrid : GridView
	{
        #region Vars
        /// <summary>
        /// Holds the table keyed by StringTable.avx(); both constructors create it before the id
        /// setter or the binding touches it.
        /// </summary>
        private AppDataSet DS;
        private bool printerColumn;
        /// <summary>
        /// Set by the constructor when the host is not a TabPage; OnColumnAdded reads it, so it has
        /// to be set before DataSource is assigned.
        /// </summary>
        private bool NachPositionen;
        #endregion

        #region Public
        /// <summary>
        /// Appends the GetText41 value of every row plus a GetText37 separator to the GetText5
        /// start value, then removes one trailing character. For example, rows 11 and 12 give start
        /// + "11" + separator + "12" + separator, minus the last character. With no rows, the start
        /// value is returned unchanged.
        /// </summary>
        public string BelegnummernKomma
        {
            get
            {
                string r = StringTable.GetText5 ();
                if (DS.Tables [ StringTable.avx () ].Rows.Count > 0)
                {
                    foreach (DataRow dr in DS.Tables [ StringTable.avx () ].Rows)
                    {
                        r = r + dr [ StringTable.GetText41 () ].ToString () + StringTable.GetText37 ();
                    }
                    r = StringExtensions.RemoveLastChars ( r, 1 );
                }
                return r;
            }
        }
        public String BelegText
        {
            // With no rows, this is the StringAt700 text, the same text AddVorgangTab uses as the
            // tab's first title; otherwise the count is placed between two fixed pieces.
            get { return Count == 0 ? StringTable.StringAt700 () : StringTable.BSS () + Count.ToString () + StringTable.GetText40 (); }
        }
        public Int32 iVorgangsID
        {
            get { return _ivorgangsID; }
            // The value is ignored when the grid already has a parent whose exact type is not
            // TabPage. In the constructor Parent is still null at this point, because the grid is
            // added to the panel later.
            set
            {
                if (Parent != null && Parent.GetType () != typeof ( TabPage ))
                    return;

                _ivorgangsID = value;
                // The first load creates the table with FillTable; later loads call GetTable on
                // the existing table. Both use the same query text built around the id.
                if (!DS.Tables.Contains ( StringTable.avx () ))
                    DS.FillTable ( StringTable.avx (), StringTable.BSs() + _ivorgangsID.ToString()+StringTable.GetText40(), false, null, true );
                else DS.GetTable ( StringTable.avx (), StringTable.BSs() + _ivorgangsID.ToString()+StringTable.GetText40(), false );

                // Count is a public field refreshed only here, so it reflects the last load and
                // not later changes to the table.
                Count = DS.Tables [ StringTable.avx () ].Rows.Count;
            }
        }

        public Int32 Count = 0;
        private Int32 _ivorgangsID = 0;
        #endregion

        /// <summary>
        /// This constructor only sets up the grid: it loads no data, binds no source and registers
        /// no click handlers.
        /// </summary>
        public VorgangGrid()
        {
            DS = new AppDataSet();
            InitializeGrid ();
        }
        /// <summary>
        /// Order matters here. DS must exist before the id setter loads into it, and NachPositionen
        /// must be decided before DataSource is assigned, because the columns created by binding
        /// pass through OnColumnAdded.
        /// </summary>
        public VorgangGrid(Int32 iVorgangsID, Control panelControl, Boolean printerColumn = true, Boolean dockFill = true)
        {

            this.printerColumn = printerColumn;
            // The printer handler is subscribed only when printerColumn is true.
            if (printerColumn) PrinterColumnClick += OpenInvoicePrinter;
            if (dockFill) Dock = DockStyle.Fill;
            DS = new AppDataSet();

            // This is an exact type check, so a TabPage subclass counts as a non-tab host and sets
            // NachPositionen.
            if (panelControl.GetType () == typeof ( TabPage ))
            {
                this.iVorgangsID = iVorgangsID;
            }
            else NachPositionen = true;

            InitializeGrid();
            DataSource   = DS.GetBindingSource(StringTable.avx());

            // Control in der Liste
            panelControl.Controls.Add ( this );

            CellMouseClick +=new DataGridViewCellMouseEventHandler( OnCellMouseClick );
        }

        private void OpenInvoicePrinter(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The GetText41 cell is cast straight to Int32, so the row must hold a boxed int
            // there.
            new InvoicePrinter ( (Int32)Rows[e.RowIndex].Cells[StringTable.GetText41()].Value, sender, PaymentModes.PaymentMode.None );
        }

        private void OnCellMouseClick ( object sender, DataGridViewCellMouseEventArgs e )
        {
            // Header cells report index -1 and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Only clicks in the image column added in OnColumnAdded open the form. It opens
                // with read access, position 0 and document type 4, and ShowDialog blocks until it
                // closes, after which the cursor is reset.
                if (e.ColumnIndex == Rows [ e.RowIndex ].Cells [ StringTable.BST () ].ColumnIndex)
                {
                    Cursor = Cursors.WaitCursor;
                    Int32 iBelegestammID = (Int32)Rows [ e.RowIndex ].Cells [ StringTable.GetText41 () ].Value;
    
                    DocumentConversionForm f1Planung = new DocumentConversionForm ( iBelegestammID, AccessRight.lesen, 0, 4 );
                    f1Planung.ShowDialog ();
                    Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Sets the grid to programmatic editing, single full-row selection and no row headers, and
        /// turns off user add, delete and resize.
        /// </summary>
        private void InitializeGrid ()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToOrderColumns = true;
            AllowUserToResizeColumns = false;
            AllowUserToResizeRows = false;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            iDGV = -1;
            Location = new Point(0, 0);
            MultiSelect = false;
            RowHeadersVisible = false;
            RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            TabIndex = 0;
            TabStop = false;
        }

        /// <summary>
        /// Runs for every added column, including those generated by binding. It matches each
        /// column by name and sets width, header, alignment or visibility; columns whose names
        /// match no branch keep their defaults.
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
		{
			base.OnColumnAdded (e);
			string name = e.Column.Name;
			if (name == StringTable.StringAt592 ())
			{
				Columns [ StringTable.StringAt592 () ].Width = 120;
				Columns[StringTable.StringAt592 ()].HeaderText = StringTable.StringAt631();
				Columns[StringTable.StringAt592 ()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                // The image column is added after the first of the StringAt592 or BSt columns
                // appears, and the Contains check stops a second copy when both exist. Adding it
                // calls this method again with the BST name, which matches no branch.
                if (!Columns.Contains ( StringTable.BST () ))
                    Columns.Add ( new DataGridViewImageColumn () { HeaderText = StringTable.GetText5 (), Name = StringTable.BST (), Image = ImageResources.triangle, Width = 25, Visible = true } );
            }
            else if (name == StringTable.BSt ())
            {
				Columns [ StringTable.BSt () ].Width = 60;
				Columns[StringTable.BSt()].HeaderText = StringTable.StringAt631();
				Columns[StringTable.BSt()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                if (!Columns.Contains ( StringTable.BST () ))
                    Columns.Add ( new DataGridViewImageColumn () { HeaderText = StringTable.GetText5 (), Name = StringTable.BST (), Image = ImageResources.triangle, Width = 25, Visible = true } );
            }
            else if (name == StringTable.GetText43 ())
			{
				Columns [ StringTable.GetText43 () ].Width = 90;
				Columns[StringTable.GetText43 ()].HeaderText = StringTable.GetText43();
				Columns[StringTable.GetText43 ()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			}
			else if (name == StringTable.GetText44 ())
			{
				Columns [ StringTable.GetText44 () ].Width = 90;
				Columns[StringTable.GetText44()].HeaderText = StringTable.apO();
				Columns[StringTable.GetText44()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				// On non-tab hosts (NachPositionen), this column and the StringAt572 and
				// StringAt594 columns are hidden.
				if (NachPositionen) Columns [ StringTable.GetText44 () ].Visible = false;
			}
			else if (name == StringTable.StringAt572 ())
			{
				Columns [ StringTable.StringAt572 () ].HeaderText = StringTable.GetText169 ();
				Columns [ StringTable.StringAt572 () ].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				Columns [ StringTable.StringAt572 () ].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
				if (NachPositionen) Columns [ StringTable.StringAt572 () ].Visible = false;
			}
			else if (name == StringTable.StringAt593 ())
			{
				Columns [ StringTable.StringAt593 () ].Visible = false;
			}
			else if (name == StringTable.GetText121 ())
			{
				Columns [ StringTable.GetText121 () ].Visible = false;
			}
			else if (name == StringTable.StringAt594 ())
			{
				Columns [ StringTable.StringAt594 () ].HeaderText = StringTable.StringAt594();
				Columns [ StringTable.StringAt594 () ].Width = 90;
				Columns [ StringTable.StringAt594 () ].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
				if (NachPositionen) Columns [ StringTable.StringAt594 () ].Visible = false;
			}
			else if (name == StringTable.GetText105 ())
			{
				Columns [ StringTable.GetText105 () ].HeaderText = StringTable.GetText105 ();
				Columns [ StringTable.GetText105 () ].Width = 70;
				Columns [ StringTable.GetText105 () ].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
			}
			else if (name == StringTable.GetText136 ())
			{
				Columns [ StringTable.GetText136 () ].HeaderText = StringTable.GetText136 ();
				Columns [ StringTable.GetText136 () ].Width = 70;
				Columns [ StringTable.GetText136 () ].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
			}
			else if (name == StringTable.GetText41 ())
			{
				// The id column is hidden but still holds the value that both click handlers read.
				Columns [ StringTable.GetText41 () ].Visible = false;
			}
			else if (name == StringTable.GetText106 ())
			{
				Columns [ StringTable.GetText106 () ].Visible = false;
			}
		}
	}
}
