/*
 * Modal WinForms dialog that runs a list of SQL scripts in order on one connection, showing
 * progress, elapsed time and a status line. BeginUpdates does the SQL work on a pool thread
 * through ApplyUpdates, and UpdateUi, SetStatus and ShowError use BeginInvoke to get back to the
 * UI thread. The first SqlException stops the run and becomes a message built by GetSqlContext.
 * The outcome is given through Success, ErrorMessage and DialogResult, and the form closes itself
 * once the run ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dapper;
using Data;
using App.Resources;
using App.Core;

namespace App.Controls
{
	internal class UpdateForm : Form
	{
        private readonly List<SqlScript> _updates;
        private readonly string? _connectionString;
        /// <summary>
        /// Created in BeginUpdates; before that the cancel button's null check makes a click do
        /// nothing.
        /// </summary>
        private CancellationTokenSource _cts;

        public bool Success { get; private set; }
        public string ErrorMessage { get; private set; }

        private IContainer components = null!;

        private ProgressBar progressBar = null!;
        private Panel pOben = null!;
        private PictureBox pic = null!;
        private Label label2 = null!;
        private Label lblUpdate = null!;
        private Panel pLine1 = null!;
        private Label label1 = null!;
        private Panel panel1 = null!;
        private CheckBox chNutzungsbedingungen = null!;
        private Button btnGo = null!;
        private Panel panel2 = null!;
        private Label label5 = null!;
        private Label label3 = null!;
        private Label lblStatus = null!;
        private Label lblDetail = null!;
        private Label lblTime = null!;
        private Label lblHeader = null!;
        private Label txtError = null!;

        public UpdateForm(List<SqlScript> updates, string? connectionString)
        {
            InitializeComponent();
            _updates = updates;
            _connectionString = connectionString;
        }

        private async void Form_Update_Load(object sender, EventArgs e)
        {
            // ConfigureAwait(true) keeps the continuation on the UI thread, where DialogResult and
            // Close must run.
            await BeginUpdates().ConfigureAwait(true);
        }

        private async Task BeginUpdates()
        {
            _cts = new CancellationTokenSource();
            var sw = Stopwatch.StartNew();

            try
            {
	            // Task.Run keeps the blocking SQL calls off the UI thread; the token also stops
	            // the task from starting if cancellation comes first.
	            var result = await Task.Run(() => ApplyUpdates(_cts.Token, sw), _cts.Token);
                sw.Stop();

                if (result.ok)
                {
                    Success = true;
                    SetStatus(StringTable.Success(), Color.ForestGreen);

                    // The pause keeps the green status visible before setting DialogResult, which
                    // closes a modal form.
                    await Task.Delay(1500);
                    DialogResult = DialogResult.OK;
                }
                else
                {
	                Success = false;
	                ErrorMessage = result.err!;
                    SetStatus(StringTable.UpdateFailed(), Color.Crimson);
	                ShowError(result.err);

	                await Task.Delay(3000);
	                DialogResult = DialogResult.Abort;
                }
            }
            catch (OperationCanceledException)
            {
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                Success = false;
                ErrorMessage = ex.Message;
                DialogResult = DialogResult.Abort;
            }
            finally
            {
                // The form closes on every path, including cancel and unexpected exceptions.
                sw.Stop();
                Close();
            }
        }

        private (bool ok, string? err) ApplyUpdates(CancellationToken ct, Stopwatch sw)
        {
	        using var conn = new SqlConnection(_connectionString);
	        conn.Open();

	        var total = _updates.Count;
	        var current = 0;

	        foreach (var update in _updates)
	        {
		        // Cancellation is only checked between scripts, so a script already running
		        // finishes first.
		        if (ct.IsCancellationRequested) throw new OperationCanceledException();
		        current++;

		        // This is the share finished before this script: with 4 scripts it shows 0, 25,
		        // 50, 75, and 100 is set after the loop. An empty list skips the loop, so the
		        // division never runs with total 0.
		        var progressPercent = (int)(((current - 1d) * 100d) / total);

		        UpdateUi(progressPercent,
			        string.Format(StringTable.Installing(), current, total),
			        update.Description,
			        sw.Elapsed);

		        try
		        {
			        conn.Execute(update.Sql);
		        }
		        catch (SqlException ex)
		        {
			        // Scripts after the failing one are not run, and the ones already run remain
			        // executed.
			        var message = GetSqlContext(update, ex);
			        return (false, message);
		        }
	        }

	        UpdateUi(100,
		        string.Format(StringTable.SuccessInstalled(), total, total),
		        StringTable.UpdateAllDone(),
		        sw.Elapsed);
	        return (true, null);
        }

        /// <summary>
        /// When called from the worker thread, it queues itself onto the UI thread and returns
        /// without waiting.
        /// </summary>
        private void UpdateUi(int progress, string status, string detail, TimeSpan elapsed)
        {
	        if (InvokeRequired)
	        {
		        BeginInvoke(new Action(() => UpdateUi(progress, status, detail, elapsed)));
		        return;
	        }

	        progressBar.Value = Math.Min(progress, 100);
	        lblStatus.Text = status;
	        lblDetail.Text = detail;
	        lblTime.Text = string.Format(StringTable.TimeElapsed(), elapsed.TotalSeconds);
        }

        private void SetStatus(string text, Color color)
        {
	        if (InvokeRequired)
	        {
		        BeginInvoke(new Action(() => SetStatus(text, color)));
		        return;
	        }

	        lblStatus.Text = text;
	        lblStatus.ForeColor = color;

        }

        private void ShowError(string? error)
        {
	        if (InvokeRequired)
	        {
		        BeginInvoke(new Action(() => ShowError(error)));
		        return;
	        }

	        txtError.Visible = true;
	        txtError.Text = error;
	        txtError.Height = 150;
	        // The form grows by 160 pixels to make room for the 150-pixel error text.
	        this.Height += 160;
        }

        private string GetSqlContext(SqlScript update, SqlException ex)
        {
            var lines = update.Sql.Split('\n');
            int line = ex.LineNumber;
            int start = Math.Max(0, line - 3);
            int end = Math.Min(lines.Length - 1, line + 1);

            var context = new StringBuilder();

            for (int i = start; i <= end; i++)
            {
                string marker = (i == line - 1) ? StringTable.ErrorLineMarker() : StringTable.ContextLineMarker();
                context.AppendLine(string.Format(StringTable.ContextLineFormat(), marker, i + 1, lines[i].TrimEnd()));
            }

            return StringTable.ErrorHeader()
                + update.Bezeichnung
                + StringTable.ErrorHeaderSuffix()
                + string.Format(StringTable.ErrorNumberFormat(), ex.Number)
                + string.Format(StringTable.ErrorLineFormat(), line)
                + StringTable.ErrorMessagePrefix() + ex.Message + StringTable.ErrorScriptFragment()
                + string.Format(StringTable.ErrorScript(), context);
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            var res = MessageBox.Show(StringTable.CancelPlanningQ(), StringTable.Planung(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (res == DialogResult.Yes)
                _cts?.Cancel();
        }

        private void Nutzungsbedingungen_Akzeptieren_CheckedChanged(object? sender, EventArgs e)
        {
	        btnGo.Enabled = chNutzungsbedingungen.Checked;
	        btnGo.Text = chNutzungsbedingungen.Checked ? StringTable.UpdateStart() : StringTable.CloseButton();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnGo starts disabled and carries DialogResult.OK, so once the checkbox enables it, a
        /// click closes a modal form with OK.
        /// </summary>
        private void InitializeComponent()
        {
	        var resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateForm));
	        this.progressBar = new System.Windows.Forms.ProgressBar();
	        this.pOben = new System.Windows.Forms.Panel();
	        this.pic = new System.Windows.Forms.PictureBox();
	        this.label2 = new System.Windows.Forms.Label();
	        this.lblUpdate = new System.Windows.Forms.Label();
	        this.pLine1 = new System.Windows.Forms.Panel();
	        this.label1 = new System.Windows.Forms.Label();
	        this.panel1 = new System.Windows.Forms.Panel();
	        this.chNutzungsbedingungen = new System.Windows.Forms.CheckBox();
	        this.btnGo = new System.Windows.Forms.Button();
	        this.panel2 = new System.Windows.Forms.Panel();
	        this.label5 = new System.Windows.Forms.Label();
	        this.label3 = new System.Windows.Forms.Label();
	        this.lblStatus = new System.Windows.Forms.Label();
	        this.lblDetail = new System.Windows.Forms.Label();
	        this.lblTime = new System.Windows.Forms.Label();
	        this.lblHeader = new System.Windows.Forms.Label();
	        this.txtError = new System.Windows.Forms.Label();
	        this.pOben.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
	        this.panel1.SuspendLayout();
	        this.SuspendLayout();
	        // 
	        // progressBar
	        // 
	        this.progressBar.Location = new System.Drawing.Point(29, 142);
	        this.progressBar.Name = StringTable.DotProgressBar();
	        this.progressBar.Size = new System.Drawing.Size(570, 23);
	        this.progressBar.TabIndex = 0;
	        // 
	        // pOben
	        // 
	        this.pOben.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
	        this.pOben.Controls.Add(this.pic);
	        this.pOben.Controls.Add(this.label2);
	        this.pOben.Controls.Add(this.lblUpdate);
	        this.pOben.Controls.Add(this.pLine1);
	        this.pOben.Controls.Add(this.label1);
	        this.pOben.Dock = System.Windows.Forms.DockStyle.Top;
	        this.pOben.Font = new System.Drawing.Font(StringTable.DotMicrosoftSansSerif(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.pOben.Location = new System.Drawing.Point(0, 0);
	        this.pOben.Margin = new System.Windows.Forms.Padding(4);
	        this.pOben.Name = StringTable.DotPanelTop();
	        this.pOben.Size = new System.Drawing.Size(676, 74);
	        this.pOben.TabIndex = 1;
	        // 
	        // pic
	        // 
	        this.pic.BackgroundImage = global::Data.Icons.Install;
	        this.pic.Location = new System.Drawing.Point(601, 4);
	        this.pic.Name = StringTable.DotPlanIcon1();
	        this.pic.Size = new System.Drawing.Size(63, 70);
	        this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
	        this.pic.TabIndex = 6;
	        this.pic.TabStop = false;
	        // 
	        // label2
	        // 
	        this.label2.AutoSize = true;
	        this.label2.Font = new System.Drawing.Font(StringTable.Cambria(), 10F);
	        this.label2.Location = new System.Drawing.Point(27, 43);
	        this.label2.Name = StringTable.DotLabelSubtitle();
	        this.label2.Size = new System.Drawing.Size(302, 19);
	        this.label2.TabIndex = 3;
	        this.label2.Text = StringTable.UpdateSoftware();
	        // 
	        // lblUpdate
	        // 
	        this.lblUpdate.AutoSize = true;
	        this.lblUpdate.Font = new System.Drawing.Font(StringTable.ColonUpdateBasic(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.lblUpdate.Location = new System.Drawing.Point(176, 23);
	        this.lblUpdate.Name = StringTable.DotLabelVersion2();
	        this.lblUpdate.Size = new System.Drawing.Size(51, 17);
	        this.lblUpdate.TabIndex = 5;
	        this.lblUpdate.Text = StringTable.UpdateStart();
	        // 
	        // pLine1
	        // 
	        this.pLine1.BackColor = System.Drawing.Color.DimGray;
	        this.pLine1.Dock = System.Windows.Forms.DockStyle.Bottom;
	        this.pLine1.Font = new System.Drawing.Font(StringTable.PlanPanelLogoFont(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.pLine1.Location = new System.Drawing.Point(0, 73);
	        this.pLine1.Margin = new System.Windows.Forms.Padding(4);
	        this.pLine1.Name = StringTable.DotPanelBottom();
	        this.pLine1.Size = new System.Drawing.Size(676, 1);
	        this.pLine1.TabIndex = 0;
	        // 
	        // label1
	        // 
	        this.label1.AutoSize = true;
	        this.label1.Font = new System.Drawing.Font(StringTable.PlanLogoFont(), 22F, System.Drawing.FontStyle.Bold);
	        this.label1.ForeColor = System.Drawing.Color.SteelBlue;
	        this.label1.Location = new System.Drawing.Point(22, -2);
	        this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
	        this.label1.Name = StringTable.DotLabelLogo();
	        this.label1.Size = new System.Drawing.Size(166, 54);
	        this.label1.TabIndex = 2;
	        this.label1.Text = StringTable.PlanLogo();
	        // 
	        // panel1
	        // 
	        this.panel1.BackColor = System.Drawing.Color.White;
	        this.panel1.Controls.Add(this.chNutzungsbedingungen);
	        this.panel1.Controls.Add(this.btnGo);
	        this.panel1.Controls.Add(this.panel2);
	        this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
	        this.panel1.Font = new System.Drawing.Font(StringTable.ColonUpdateBasic(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.panel1.Location = new System.Drawing.Point(0, 553);
	        this.panel1.Margin = new System.Windows.Forms.Padding(4);
	        this.panel1.Name = StringTable.DotPanel();
	        this.panel1.Size = new System.Drawing.Size(676, 63);
	        this.panel1.TabIndex = 2;
	        // 
	        // chNutzungsbedingungen
	        // 
	        this.chNutzungsbedingungen.AutoSize = true;
	        this.chNutzungsbedingungen.BackColor = System.Drawing.Color.White;
	        this.chNutzungsbedingungen.Font = new System.Drawing.Font(StringTable.ColonUpdateBasic(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.chNutzungsbedingungen.Location = new System.Drawing.Point(32, 23);
	        this.chNutzungsbedingungen.Margin = new System.Windows.Forms.Padding(0);
	        this.chNutzungsbedingungen.Name = StringTable.DotCheckBox1();
	        this.chNutzungsbedingungen.Size = new System.Drawing.Size(417, 21);
	        this.chNutzungsbedingungen.TabIndex = 2;
	        this.chNutzungsbedingungen.Text = StringTable.ConfirmTerms();
	        this.chNutzungsbedingungen.UseVisualStyleBackColor = false;
	        this.chNutzungsbedingungen.CheckedChanged += new System.EventHandler(this.Nutzungsbedingungen_Akzeptieren_CheckedChanged);
	        // 
	        // btnGo
	        // 
	        this.btnGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	        this.btnGo.BackColor = System.Drawing.Color.LightSteelBlue;
	        this.btnGo.DialogResult = System.Windows.Forms.DialogResult.OK;
	        this.btnGo.Enabled = false;
	        this.btnGo.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	        this.btnGo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
	        this.btnGo.Font = new System.Drawing.Font(StringTable.DotMicrosoftSansSerif(), 9F);
	        this.btnGo.Location = new System.Drawing.Point(489, 15);
	        this.btnGo.Margin = new System.Windows.Forms.Padding(4);
	        this.btnGo.Name = StringTable.DotButton3();
	        this.btnGo.Size = new System.Drawing.Size(172, 35);
	        this.btnGo.TabIndex = 3;
	        this.btnGo.Text = StringTable.AcceptingTerms();
	        this.btnGo.UseVisualStyleBackColor = false;
	        // 
	        // panel2
	        // 
	        this.panel2.BackColor = System.Drawing.Color.DimGray;
	        this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
	        this.panel2.Font = new System.Drawing.Font(StringTable.PlanPanelLogoFont(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.panel2.Location = new System.Drawing.Point(0, 0);
	        this.panel2.Margin = new System.Windows.Forms.Padding(4);
	        this.panel2.Name = StringTable.DotPanelBottomLine();
	        this.panel2.Size = new System.Drawing.Size(676, 1);
	        this.panel2.TabIndex = 1;
	        // 
	        // label5
	        // 
	        this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	        this.label5.AutoSize = true;
	        this.label5.Font = new System.Drawing.Font(StringTable.ColonUpdateBasic(), 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.label5.ForeColor = System.Drawing.Color.DarkGreen;
	        this.label5.Location = new System.Drawing.Point(28, 506);
	        this.label5.Margin = new System.Windows.Forms.Padding(0);
	        this.label5.Name = StringTable.DotLabel4();
	        this.label5.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
	        this.label5.Size = new System.Drawing.Size(159, 25);
	        this.label5.TabIndex = 5;
	        this.label5.Text = StringTable.TermsLink();
			// 
	        // label3
	        // 
	        this.label3.AutoSize = true;
	        this.label3.Font = new System.Drawing.Font(StringTable.Cambria(), 10F);
	        this.label3.Location = new System.Drawing.Point(28, 285);
	        this.label3.Name = StringTable.DotLabel3();
	        this.label3.Size = new System.Drawing.Size(571, 190);
	        this.label3.TabIndex = 6;
	        this.label3.Text = resources.GetString(StringTable.AgreedToTerms());
	        // 
	        // lblStatus
	        // 
	        this.lblStatus.AutoSize = true;
	        this.lblStatus.Font = new System.Drawing.Font(StringTable.PlanPanelLogoFont(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.lblStatus.Location = new System.Drawing.Point(619, 148);
	        this.lblStatus.Name = StringTable.DotLabelStatus();
	        this.lblStatus.Size = new System.Drawing.Size(23, 13);
	        this.lblStatus.TabIndex = 7;
	        this.lblStatus.Text = StringTable.Empty();
	        // 
	        // lblDetail
	        // 
	        this.lblDetail.AutoSize = true;
	        this.lblDetail.Font = new System.Drawing.Font(StringTable.ColonUpdateBasic(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.lblDetail.Location = new System.Drawing.Point(28, 200);
	        this.lblDetail.Name = StringTable.DotLabelDetail();
	        this.lblDetail.Size = new System.Drawing.Size(64, 21);
	        this.lblDetail.TabIndex = 8;
	        this.lblDetail.Text = StringTable.DetailDefault();
	        // 
	        // lblTime
	        // 
	        this.lblTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	        this.lblTime.Font = new System.Drawing.Font(StringTable.ColonUpdateBasic(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.lblTime.Location = new System.Drawing.Point(465, 200);
	        this.lblTime.Name = StringTable.DotLabelTime();
	        this.lblTime.Size = new System.Drawing.Size(177, 21);
	        this.lblTime.TabIndex = 9;
	        this.lblTime.Text = StringTable.TimeDefault();
	        this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	        // 
	        // lblHeader
	        // 
	        this.lblHeader.AutoSize = true;
	        this.lblHeader.Font = new System.Drawing.Font(StringTable.ColonUpdateBasic(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.lblHeader.Location = new System.Drawing.Point(28, 100);
	        this.lblHeader.Name = StringTable.DotLabelProgress();
	        this.lblHeader.Size = new System.Drawing.Size(179, 21);
	        this.lblHeader.TabIndex = 10;
	        this.lblHeader.Text = StringTable.Progress();
	        // 
	        // txtError
	        // 
	        this.txtError.AutoSize = true;
	        this.txtError.Font = new System.Drawing.Font(StringTable.ColonUpdateBasic(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.txtError.ForeColor = System.Drawing.Color.Firebrick;
	        this.txtError.Location = new System.Drawing.Point(28, 233);
	        this.txtError.Name = StringTable.DotLabelErrors();
	        this.txtError.Size = new System.Drawing.Size(60, 21);
	        this.txtError.TabIndex = 11;
	        this.txtError.Text = StringTable.Errors();
			// 
			// UpdateForm
			// 
			this.BackColor = System.Drawing.Color.White;
	        this.ClientSize = new System.Drawing.Size(676, 616);
	        this.Controls.Add(this.txtError);
			this.Controls.Add(this.lblHeader);
	        this.Controls.Add(this.lblTime);
	        this.Controls.Add(this.lblDetail);
	        this.Controls.Add(this.lblStatus);
	        this.Controls.Add(this.label3);
	        this.Controls.Add(this.label5);
	        this.Controls.Add(this.panel1);
	        this.Controls.Add(this.pOben);
	        this.Controls.Add(this.progressBar);
	        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
	        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.DotPlanIcon())));
	        this.Name = StringTable.DotUpdate();
	        this.Text = StringTable.SoftwareUpdate();
	        this.pOben.ResumeLayout(false);
	        this.pOben.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
	        this.panel1.ResumeLayout(false);
	        this.panel1.PerformLayout();
	        this.ResumeLayout(false);
	        this.PerformLayout();
        }
	}
}
