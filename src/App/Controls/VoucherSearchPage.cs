/*
 * Shows one category of vouchers for the address held by the owning VoucherForm, as a tab whose
 * caption carries a count and whose grid is built lazily. The constructor stores the search name,
 * status and process code, sets the caption from TextWithCount and, outside design mode, hooks
 * OnPageEnter. The first time the page is entered, it builds a filling DocumentView, loads its
 * list and routes editVorgang to the form's GridCellDoubleClick. Later entries and RefreshSearch
 * only recompute totals through the grid's search object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using App.Core;
using App.Resources;
using App.SerialNumbers;
using Data;

namespace App.Controls
{
	internal class VoucherSearchPage : TabPage
	{
		public enum VoucherGroup
		{
			Verkauf,
			Einkauf
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VoucherForm _liste;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _suchName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _belegstatus;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _dbInVorgaenge;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _filter;

		public DocumentView grid;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private VoucherGroup _beleggruppe;

		private VoucherForm Liste
		{
			get
			{
				return _liste;
			}
			set
			{
				_liste = value;
			}
		}

		[Browsable(true)]
		public string SuchName
		{
			get
			{
				return _suchName;
			}
			set
			{
				_suchName = value;
			}
		}

		[Browsable(true)]
		public string belegstatus
		{
			get
			{
				return _belegstatus;
			}
			set
			{
				_belegstatus = value;
			}
		}

		[Browsable(true)]
		public string DBinVorgaenge
		{
			get
			{
				return _dbInVorgaenge;
			}
			set
			{
				_dbInVorgaenge = value;
			}
		}

		private string Filter
		{
			get
			{
				return _filter;
			}
			set
			{
				_filter = value;
			}
		}

		/// <summary>
		/// Runs a database count on every read and appends the formatted count to SuchName; a count
		/// of 0 appends the fixed StringTable.c() value instead, so zero never appears in the
		/// caption.
		/// </summary>
		public string TextWithCount
		{
			get
			{
				int num = GetVoucherCount();
				string format = StringTable.aU();
				object arg = num;
				return SuchName + ((num != 0) ? string.Format(format, arg) : StringTable.c());
			}
		}

		[Browsable(true)]
		[Description("Einkauf/Verkauf")]
		public VoucherGroup Beleggruppe
		{
			get
			{
				return _beleggruppe;
			}
			set
			{
				_beleggruppe = value;
			}
		}

		public VoucherSearchPage()
		{
		}

		public VoucherSearchPage(VoucherForm liste, string suchName, string status, string dbInVorgaenge, VoucherGroup gruppe = VoucherGroup.Verkauf)
		{
			this.Liste = liste;
			DBinVorgaenge = dbInVorgaenge;
			Beleggruppe = gruppe;
			SuchName = suchName;
			belegstatus = status;
			BackColor = Color.Silver;
			ForeColor = Color.FromArgb(64, 64, 64);
			Name = suchName.ToString();
			Location = new Point(4, 25);
			base.Size = new Size(753, 363);
			if (!DesignTimeHelper.IsDesignMode)
			{
				Text = TextWithCount;
				// Unsubscribing before subscribing keeps exactly one OnPageEnter handler on Enter.
				base.Enter -= OnPageEnter;
				base.Enter += OnPageEnter;
			}
		}

		/// <summary>
		/// Two reserved search names and any process code outside the three known groups return 0
		/// without a query. Otherwise the code group picks the Filter string, which stays in the
		/// field as a side effect, and a scalar SQL count is built from DBinVorgaenge and that
		/// filter.
		/// </summary>
		private int GetVoucherCount()
		{
			if (DataExtensions.IsIn(SuchName, new string[] { StringTable.au(), StringTable.aV() }))
			{
				return 0;
			}
			string code = DBinVorgaenge;
			if (code == StringTable.av() || code == StringTable.aW() || code == StringTable.aw() || code == StringTable.aX() || code == StringTable.ax() || code == StringTable.aY())
			{
				Filter = StringTable.Bb();
			}
			else if (code == StringTable.ay() || code == StringTable.aZ() || code == StringTable.az() || code == StringTable.BA())
			{
				Filter = StringTable.BC();
			}
			else if (code == StringTable.Ba() || code == StringTable.BB())
			{
				Filter = StringTable.Bc();
			}
			else
			{
				return 0;
			}
			// An adressCode of 0 or less leaves out the address clause, so the count covers every
			// address.
			int num = AppSettings.Sql.GetIntValue(StringTable.BD(), StringTable.Bd() + DBinVorgaenge + StringTable.BE() + Filter + StringTable.am() + ((Liste.adressCode > 0) ? string.Format(StringTable.Be(), Liste.adressCode) : StringTable.c()));
			return num;
		}

		public void OnPageEnter(object sender, EventArgs e)
		{
			// A null grid marks the first entry, so the document list is only loaded once the user
			// opens this tab.
			if (grid == null)
			{
				grid = new DocumentView(Liste.adressCode, SuchName, belegstatus, DBinVorgaenge)
				{
					Dock = DockStyle.Fill
				};
				base.Controls.Add(grid);
				grid.ReloadDocumentList();
				grid.editVorgang += Liste.GridCellDoubleClick;
			}
			else if (grid != null)
			{
				// Later entries refresh the grid's table with the current search criteria through
				// CalculateTotals instead of rebuilding the view.
				grid.Data.Suche.CalculateTotals(grid.dgvBeleg);
			}
		}

		/// <summary>
		/// Does nothing until the page has been entered once and the grid exists.
		/// </summary>
		public void RefreshSearch()
		{
			if (grid != null)
			{
				grid.Data.Suche.CalculateTotals(grid.dgvBeleg);
			}
		}
	}
}
