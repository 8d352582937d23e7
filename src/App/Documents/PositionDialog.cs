/*
 * Dialog form that lists the positions of one import item in a grid, with an empty panel docked on
 * the right. The constructor builds the controls, then stores the process-type code and the item's
 * aus_id. GetSelectCommand reads both values, and BS uses that query to load a table into DS. DS
 * is created on the first read of BS and reused afterwards.
 */
using App.Archiving;
using App.Text;
using App.Ui;
using Core;
using Entities;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Documents
{
	public class PositionDialog : BaseForm
	{
		private int vorgangsArtCode;

		private AppDataSet DS;

		private int _ausid;

		private GridView dgvPositionen;

		private DataGridViewTextBoxColumn Position;

		private DataGridViewTextBoxColumn PositionTyp;

		private DataGridViewTextBoxColumn vpVorgangsArt;

		private DataGridViewTextBoxColumn VorgangsNr;

		private DataGridViewTextBoxColumn ArtikelNr;

		private DataGridViewTextBoxColumn ArtikelText;

		private DataGridViewTextBoxColumn Menge;

		private DataGridViewTextBoxColumn Offen;

		private DataGridViewTextBoxColumn Uebernommen;

		private DataGridViewCheckBoxColumn Archiv;

		private Panel panel1;

		private int VorgangsArtCode
		{
			get
			{
				return vorgangsArtCode;
			}
			set
			{
				vorgangsArtCode = value;
			}
		}

		public BindingSource BS
		{
			get
			{
				if (DS == null)
				{
					DS = new AppDataSet(StringTable.GetCachedString7320());
				}
				// Each read of BS reloads the table, using the current code and aus_id.
				DS.GetTable(StringTable.Text4310(), GetSelectCommand(aus_id), addCommandBuilder: false, null);
				return DS.GetBindingSource(StringTable.Text4310());
			}
		}

		private int aus_id
		{
			get
			{
				return _ausid;
			}
			set
			{
				_ausid = value;
			}
		}

		private string GetSelectCommand(int id)
		{
			// VorgangsArtCode is format argument 0 and id is argument 1.
			return string.Format(StringTable.GetCachedString7321(), VorgangsArtCode, id);
		}

		private BindingSource GetPositions(int id)
		{
			return null;
		}

		private IContainer components = null;

		public PositionDialog(ImportItem paf, int VorgangsArtCode)
		{
			InitializeComponent();
			// Both values must be set before anything builds the select command, because
			// GetSelectCommand reads them.
			vorgangsArtCode = VorgangsArtCode;
			aus_id = paf.aus_id;
			dgvPositionen.SetDataSource(StringTable.GetText42(), GetPositions(aus_id), false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			dgvPositionen = new GridView();
			panel1 = new Panel();
			Position = new DataGridViewTextBoxColumn();
			PositionTyp = new DataGridViewTextBoxColumn();
			vpVorgangsArt = new DataGridViewTextBoxColumn();
			VorgangsNr = new DataGridViewTextBoxColumn();
			ArtikelNr = new DataGridViewTextBoxColumn();
			ArtikelText = new DataGridViewTextBoxColumn();
			Menge = new DataGridViewTextBoxColumn();
			Offen = new DataGridViewTextBoxColumn();
			Uebernommen = new DataGridViewTextBoxColumn();
			Archiv = new DataGridViewCheckBoxColumn();
			pKopf.SuspendLayout();
			((ISupportInitialize)dgvPositionen).BeginInit();
			SuspendLayout();
			pKopf.HeaderText = StringTable.GetCachedString7322();
			pKopf.Margin = new Padding(4, 3, 4, 3);
			pKopf.Size = new Size(1184, 35);
			bOK.FlatAppearance.BorderSize = 0;
			bOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			bOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			bOK.Location = new Point(967, 0);
			bOK.Size = new Size(121, 33);
			bESC.FlatAppearance.BorderSize = 0;
			bESC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			bESC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			bESC.Location = new Point(1088, 0);
			bESC.Size = new Size(96, 33);
			dgvPositionen.AllowDrop = true;
			dgvPositionen.AllowUserToAddRows = false;
			dgvPositionen.AllowUserToDeleteRows = false;
			dgvPositionen.AllowUserToOrderColumns = true;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(224, 228, 233);
			dataGridViewCellStyle.Font = new Font(StringTable.GetText6(), 8.25f);
			dataGridViewCellStyle.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.White;
			dgvPositionen.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			dgvPositionen.BackgroundColor = System.Drawing.Color.Silver;
			dgvPositionen.BorderStyle = BorderStyle.None;
			dgvPositionen.ClearSelectionOnMouseDown = true;
			dgvPositionen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvPositionen.Columns.AddRange(Position, PositionTyp, vpVorgangsArt, VorgangsNr, ArtikelNr, ArtikelText, Menge, Offen, Uebernommen, Archiv);
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.Font = new Font(StringTable.GetText6(), 8.25f);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			dgvPositionen.DefaultCellStyle = dataGridViewCellStyle2;
			dgvPositionen.Dock = DockStyle.Fill;
			dgvPositionen.EditMode = DataGridViewEditMode.EditOnEnter;
			dgvPositionen.Location = new Point(1, 36);
			dgvPositionen.Margin = new Padding(4, 3, 4, 3);
			dgvPositionen.MultiSelect = false;
			dgvPositionen.Name = StringTable.GetText66();
			dgvPositionen.RowHeadersVisible = false;
			dgvPositionen.RowsDefaultCellStyle = null;
			dgvPositionen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			dgvPositionen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
			dgvPositionen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
			dgvPositionen.SaveUserNr = 0;
			dgvPositionen.SaveVersion = null;
			dgvPositionen.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvPositionen.Size = new Size(794, 532);
			dgvPositionen.TabIndex = 172;
			dgvPositionen.TabStop = false;
			panel1.Dock = DockStyle.Right;
			panel1.Location = new Point(795, 36);
			panel1.Name = StringTable.GetText63();
			panel1.Size = new Size(390, 532);
			panel1.TabIndex = 173;
			Position.DataPropertyName = StringTable.GetText50();
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			Position.DefaultCellStyle = dataGridViewCellStyle3;
			Position.FillWeight = 40f;
			Position.HeaderText = StringTable.GetText53();
			Position.Name = StringTable.GetText50();
			Position.ReadOnly = true;
			Position.Width = 40;
			PositionTyp.DataPropertyName = StringTable.GetText141();
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
			PositionTyp.DefaultCellStyle = dataGridViewCellStyle4;
			PositionTyp.FillWeight = 35f;
			PositionTyp.HeaderText = StringTable.StringAt512();
			PositionTyp.MaxInputLength = 3;
			PositionTyp.Name = StringTable.GetText141();
			PositionTyp.ReadOnly = true;
			PositionTyp.Width = 35;
			vpVorgangsArt.DataPropertyName = StringTable.StringAt592();
			vpVorgangsArt.FillWeight = 110f;
			vpVorgangsArt.HeaderText = StringTable.Text7145();
			vpVorgangsArt.Name = StringTable.CachedText4911();
			vpVorgangsArt.ReadOnly = true;
			vpVorgangsArt.Width = 110;
			VorgangsNr.DataPropertyName = StringTable.GetText43();
			VorgangsNr.FillWeight = 90f;
			VorgangsNr.HeaderText = StringTable.GetText43();
			VorgangsNr.Name = StringTable.GetText43();
			VorgangsNr.ReadOnly = true;
			VorgangsNr.Width = 90;
			ArtikelNr.DataPropertyName = StringTable.GetText51();
			ArtikelNr.HeaderText = StringTable.GetText51();
			ArtikelNr.Name = StringTable.GetText51();
			ArtikelNr.ReadOnly = true;
			ArtikelText.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			ArtikelText.DataPropertyName = StringTable.GetText52();
			ArtikelText.HeaderText = StringTable.GetText52();
			ArtikelText.Name = StringTable.StringAt830();
			ArtikelText.ReadOnly = true;
			Menge.DataPropertyName = StringTable.GetText105();
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.Format = StringTable.GetText164();
			Menge.DefaultCellStyle = dataGridViewCellStyle5;
			Menge.FillWeight = 50f;
			Menge.HeaderText = StringTable.GetText105();
			Menge.Name = StringTable.GetText105();
			Menge.ReadOnly = true;
			Menge.Width = 50;
			Offen.DataPropertyName = StringTable.Text4314();
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
			Offen.DefaultCellStyle = dataGridViewCellStyle6;
			Offen.FillWeight = 45f;
			Offen.HeaderText = StringTable.GetString4099();
			Offen.Name = StringTable.GetString4099();
			Offen.ReadOnly = true;
			Offen.Width = 45;
			Uebernommen.DataPropertyName = StringTable.GetCachedString7323();
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.Format = StringTable.GetText164();
			Uebernommen.DefaultCellStyle = dataGridViewCellStyle7;
			Uebernommen.FillWeight = 60f;
			Uebernommen.HeaderText = StringTable.GetCachedString7323();
			Uebernommen.Name = StringTable.GetCachedString7324();
			Uebernommen.ReadOnly = true;
			Uebernommen.Width = 60;
			Archiv.DataPropertyName = StringTable.GetText80();
			Archiv.FalseValue = false;
			Archiv.FillWeight = 75f;
			Archiv.HeaderText = StringTable.CachedText4916();
			Archiv.Name = StringTable.GetText80();
			Archiv.Resizable = DataGridViewTriState.True;
			Archiv.SortMode = DataGridViewColumnSortMode.Automatic;
			Archiv.TrueValue = true;
			Archiv.Width = 75;
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1186, 569);
			Controls.Add(dgvPositionen);
			Controls.Add(panel1);
			Margin = new Padding(4, 3, 4, 3);
			base.Name = StringTable.GetCachedString7325();
			Text = StringTable.GetCachedString7325();
			Controls.SetChildIndex(pKopf, 0);
			Controls.SetChildIndex(panel1, 0);
			Controls.SetChildIndex(dgvPositionen, 0);
			pKopf.ResumeLayout(false);
			((ISupportInitialize)dgvPositionen).EndInit();
			ResumeLayout(false);
		}
	}
}
