using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;
using App.Invoicing;
using Components;

namespace App.Ui {
	public class SplashForm : Form {
		public bool RunAsControl = false;
		#region Variablen/Properties

		string _registrypfad;
		[System.ComponentModel.Browsable(true)]
		public DateTime LizenzAuslaufDatum;
		bool _zeichneVerlaufHintergrund = false;
		public LoadingDialog loadingForm;
		public Thread loadthread;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		string _StartHinweis;
		public HeaderBar headerPanel;
		public Button okButton2;
		public Button cancelButton;

		public string RegistryPfad {
			get {
				if((_registrypfad == null) || (_registrypfad.Trim() == "")) _registrypfad = "HKEY_CURRENT_USER\\Software\\" + this.Name + "\\";
				return _registrypfad;
			}
			set {
				_registrypfad = value;
			}
		}

		public string StartHinweis {
			get {
				return _StartHinweis;
			}
			set {
				_StartHinweis = value;
			}
		}

		#endregion

		#region Initialisierung

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
			this.headerPanel = new HeaderBar();
			this.okButton2 = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.headerPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// headerPanel
			// 
			this.headerPanel.AbstandX = 4;
			this.headerPanel.AbstandY = 1;
			this.headerPanel.BackColor = System.Drawing.Color.DimGray;
			this.headerPanel.Controls.Add(this.okButton2);
			this.headerPanel.Controls.Add(this.cancelButton);
			this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerPanel.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headerPanel.ForeColor = System.Drawing.SystemColors.Control;
			this.headerPanel.HeaderText = "Titel";
			this.headerPanel.Location = new System.Drawing.Point(1, 1);
			this.headerPanel.Name = "pKopf";
			this.headerPanel.Size = new System.Drawing.Size(686, 27);
			this.headerPanel.TabIndex = 1;
			// 
			// okButton2
			// 
			this.okButton2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.okButton2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.okButton2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton2.Dock = System.Windows.Forms.DockStyle.Right;
			this.okButton2.FlatAppearance.BorderSize = 0;
			this.okButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.okButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.okButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.okButton2.Image = global::Core.ImageResources.accept18;
			this.okButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.okButton2.Location = new System.Drawing.Point(483, 0);
			this.okButton2.Margin = new System.Windows.Forms.Padding(0);
			this.okButton2.Name = "bOK";
			this.okButton2.Size = new System.Drawing.Size(110, 27);
			this.okButton2.TabIndex = 195;
			this.okButton2.TabStop = false;
			this.okButton2.Tag = "Speichern";
			this.okButton2.Text = "&Speichern";
			this.okButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.okButton2.UseVisualStyleBackColor = true;
			// 
			// cancelButton
			// 
			this.cancelButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.cancelButton.FlatAppearance.BorderSize = 0;
			this.cancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cancelButton.Image = global::Core.ImageResources.cancel18;
			this.cancelButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cancelButton.Location = new System.Drawing.Point(593, 0);
			this.cancelButton.Margin = new System.Windows.Forms.Padding(0);
			this.cancelButton.Name = "bESC";
			this.cancelButton.Size = new System.Drawing.Size(93, 27);
			this.cancelButton.TabIndex = 197;
			this.cancelButton.TabStop = false;
			this.cancelButton.Tag = "Abbrechen";
			this.cancelButton.Text = "Abbrechen";
			this.cancelButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// SplashForm
			// 
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(688, 450);
			this.Controls.Add(this.headerPanel);
			this.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.Control;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "cw";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.headerPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		#region LadeMeldung

		public void StartLoading() {
			try {
				loadthread = new Thread(this.StartLSueb);
				loadthread.Start();
			} catch {
			}
		}

		private void StartLSueb() {
			loadingForm = new LoadingDialog();
			loadingForm.ShowDialog();
		}

		public void ShowLoadingForm(object oFo) {
			Form frm = oFo as Form;
			loadingForm = new LoadingDialog(frm);
			loadingForm.Show();
		}
		#endregion
		public SplashForm() {
			InitializeComponent();
		}
		#region Hilfsroutinen

		[System.ComponentModel.Browsable(true),System.ComponentModel.Description("Zeichnet einen Verlauf in den Hintergrund")]
		public bool ZeichneVerlaufHintergrund {
			get {
				return _zeichneVerlaufHintergrund;
			}
			set {
				_zeichneVerlaufHintergrund = value;
			}
		}

		protected override void OnPaint(PaintEventArgs e) {
			if(!this.RunAsControl) {
				if(this.ZeichneVerlaufHintergrund) {
					Rectangle r = new Rectangle(this.ClientRectangle.X - 2, this.ClientRectangle.Y - 2, this.ClientRectangle.Width + 4, this.ClientRectangle.Height + 4);
					GraphicsPath gp = new GraphicsPath();
					gp.AddRectangle(r);
					PathGradientBrush pgBrush = new PathGradientBrush(gp);
					// Set the brush center, center color and surround colors.
					pgBrush.CenterPoint = new PointF(r.Width / 2, r.Height / 2);
					pgBrush.CenterColor = this.BackColor;
					pgBrush.SurroundColors = new Color[] { Color.Silver,Color.Silver, Color.FromArgb(64, 64, 64), Color.FromArgb(64, 64, 64) };
					e.Graphics.FillPath(pgBrush, gp);
					pgBrush.Dispose();
					gp.Dispose();
				}
			}
			base.OnPaint(e);
		}
		#endregion
	}
}
