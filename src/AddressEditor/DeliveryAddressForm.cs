/*
 * Shows the delivery addresses that belong to one address code in a grid and lets the user edit
 * the selected one in a detail panel, add entries, delete them, mark one as default, print them
 * and look up a route distance. The constructor loads the entries into Liste and makes it the
 * source of BS. The grid and every detail control bind to that same BS, so selecting a row moves
 * BS and refills the panel. Nothing is written to the database until the OK handler saves every
 * entry in Liste. After the dialog closes, a caller reads Current, CurrentId and gespeichert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using combit.ListLabel20;
using App;
using App.Controls;
using App.Core;
using App.Entities;
using App.Resources;
using Components;
using Data;
using Grids;
using DistanceService = App.Archiving.DistanceService;

namespace AddressEditor
{
    public partial class DeliveryAddressForm : LicensedForm
    {
        /// <summary>
        /// 所属地址的 Adresscode
        /// </summary>
        private int _adresscode;
        /// <summary>
        /// Holds the id given to the constructor. Add passes it to new entries as their owner, and
        /// both print methods use it to filter their queries.
        /// </summary>
        private int Adresscode  // 属性
        {
            get { return _adresscode; }   // get 方法
            set { _adresscode = value; }  // set 方法
        }


        #region 当前行变化时
        /// <summary>
        /// RowStateChanged fires for any change of row state, including selection. The detail panel
        /// and the print button are enabled only while the grid has a selected row. Current then
        /// follows the row whose state changed, or becomes null when nothing is selected.
        /// </summary>
        private void DataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            bool isActiv = e.Row != null && dgvLieferanschriften.SelectedRows.Count > 0;
            pnlParameter.Enabled = ( btnDruck.Enabled = isActiv );
            // 当选中行时设置 Current,否则清空
            Current = isActiv ? (e.Row.DataBoundItem as AddressBookEntry) : null;
        }
        #endregion

        #region DataGridView1 绑定编辑更新数据
        /// <summary>
        /// Commits a dirty grid cell at once, so the value reaches the bound entry without waiting
        /// for the user to leave the cell.
        /// </summary>
        private void DataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvLieferanschriften.IsCurrentCellDirty)
            {
                dgvLieferanschriften.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        #endregion

        #region 菜单部分
        /// <summary>
        /// Fills the four lookup combo boxes first and then binds each detail control to a field of
        /// BS. This must run only once per form: adding a second binding for the same control
        /// property makes WinForms throw.
        /// </summary>
        private void Two_Getraenkelieferant()
        {
            // 国家 数据并装载到 cbLand 控件 
            Country.BindComboBox(cbLand, null);

            // Versandart
            ShippingMethods.BindCombo(cbVersandart, null, StringTable.GetCachedString978());

            // Anrede
            global::Core.Salutation.FillComboBox(cbAnrede);

            // fibu 绑定
            TaxCode.FillComboBox(cbfibuKZ, null, StringTable.GetString5557());

            #region 绑定当前表的数据 Text Binding to Current Row



            // Combo boxes are bound through a property name taken from StringTable, and text boxes
            // through Binding objects on their text property. Because every binding shares BS,
            // moving its position refreshes all of them together.
            cbAnrede.DataBindings.Add(StringTable.GetCachedString1272(), BS, StringTable.GetString1961());
            txtName1.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.Name1Text()));
            txtName2.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.Name2Text()));
            txtName3.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.GetCachedString1183()));

            tStrasse1.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.Street1Text()));
            tStrasse2.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.GetCachedString1185()));
            tPLZ.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.PostalCodeText()));
            tOrt.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.CityText()));
            cbLand.DataBindings.Add(StringTable.GetCachedString1272(), BS, StringTable.GetCachedString981());
            txtEMail.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.GetCachedString1191()));
            tTelefon.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.GetString2114()));

            txtBemerkung.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.RemarkText()));

            cbVersandart.DataBindings.Add(StringTable.GetCachedString1272(), BS, StringTable.GetLiteral4766());

            tUstId.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.CachedString2817()));
            tSteuerNr.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.CachedString2827()));

            cbfibuKZ.DataBindings.Add(StringTable.GetCachedString1272(), BS, StringTable.CachedString4277());


            // 绑定路程数据
            tAnreiseMeter.DataBindings.Add(DistanceService.CreateFormattedBinding(BS, StringTable.GetString1568(), StringTable.GetString5569(), 1000.00d, 1));
            tAnreiseSec.DataBindings.Add(DistanceService.CreateFormattedBinding(BS, StringTable.GetString5570(), StringTable.GetString5571(), 60.00d , 0));



            #endregion
        }

        /// <summary>
        /// 当前送货地址
        /// </summary>
        public AddressBookEntry Current { get; set; }
        /// <summary>
        /// The BindingList behind BS. Add, Sub_Delete and btnOk_Click change or read it directly,
        /// and its change notifications keep the grid in step.
        /// </summary>
        public System.ComponentModel.BindingList<AddressBookEntry> Liste { get; set; }
        #endregion

        #region === 全局变量 === 
        /// <summary>
        /// 布局页面时必备的属性库
        /// </summary>
        private System.Windows.Forms.BindingSource BS = new System.Windows.Forms.BindingSource();

        // 对话框所需
        public bool gespeichert = false;
        #endregion

        #region ===界面总布局===
        /// <summary>
        /// A negative id shows a toast and returns before InitializeComponent. In that case none of
        /// the controls, bindings or handlers below are set up.
        /// </summary>
        public DeliveryAddressForm(int id = 0)
        {
            // https://stackoverflow.com/questions/979984/form-returns-false-immediately-after-showdialog/980119#980119
            // 禁止点新建，提示，就关闭本页。
            if (id < 0)
            {
                Toast.Show(StringTable.LoadString6008(), StringTable.LoadString6009(), null, 5000);
                this.Close();
                return;
            }
            this.Adresscode = id;
            // Must come before the binding steps below, because it creates the grid and the detail
            // controls they use.
            InitializeComponent();


            // Liste has no initializer, so here the load always runs. Its result is kept in Liste
            // for later adds, deletes and saves.
            BS.DataSource = Liste ?? (Liste = AddressBookEntry.LoadByAddress(id));


            #region 绑定到Datagridview 并改变样式
            // 绑定DataGridView
            dgvLieferanschriften.BindDataSource(StringTable.DeliveryGridKey(), BS, false);
            #endregion

            // Runs after the grid is bound, so the detail controls attach to the same BS the grid
            // already uses.
            Two_Getraenkelieferant(); // 菜单和数据

            // 变化 和 编辑更新
            dgvLieferanschriften.RowStateChanged += DataGridView1_RowStateChanged;
            // Both handlers are attached only after binding, so state changes raised while the
            // grid first fills do not reach them.
            dgvLieferanschriften.CurrentCellDirtyStateChanged += DataGridView1_CurrentCellDirtyStateChanged;
            lblShow.Text = StringTable.DefaultText();
        }

        /// <summary>
        /// Closes without saving anything, and gespeichert keeps its false value.
        /// </summary>
        private void ECS_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region === DataGridView1_CellDoubleClick セルをダブルクリック ===========

        /// <summary>
        /// A RowIndex of -1 is the header row. For a data row, the OK button is made to return
        /// DialogResult.OK and is then clicked in code. That click runs btnOk_Click, which saves
        /// everything, and then the dialog closes, which a plain OK click does not do because the
        /// designer sets its result to None.
        /// </summary>
        private void DataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return; // ヘッダ

            Current = dgvLieferanschriften.CurrentRow.DataBoundItem as AddressBookEntry;
            // 编辑行 对话框关闭时保存
            OkButton.DialogResult = DialogResult.OK;
            OkButton.PerformClick();
        }

        #endregion

        #region === DataGridView1_CellClick セルをクリック ===========

        /// <summary>
        /// Dispatches on the clicked column: the default column sets the flag on this entry only,
        /// and the delete and print columns start their own actions. Any other column just updates
        /// Current.
        /// </summary>
        private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return; // ヘッダ

            Current = dgvLieferanschriften.CurrentRow.DataBoundItem as AddressBookEntry;

            // 设置当前为默认送货地址
            if ( e.ColumnIndex == isDefault.Index ) Current.isDefault = true;

            if (e.ColumnIndex == DeleteCell.Index) Sub_Delete();

            if (e.ColumnIndex == PrinterCell.Index) PrintFile_test();

            // Repaints the grid so the image columns show the changed flags or the removed row.
            dgvLieferanschriften.Invalidate(); // 再描画
        }
        #endregion

        #region === Add === 新规作成, ===============
        /// <summary>
        /// Creates an entry for Adresscode and appends it to Liste. For example, if Liste is empty
        /// the new entry becomes the default; if it already holds two entries, the new third one is
        /// not the default. MoveLast then selects the new entry so the detail panel shows it.
        /// </summary>
        private void Add(object sender, EventArgs e)
        {
            // 新增行至 BS和表格中
            var 新增 = AddressBookEntry.CreateDefault(Adresscode);
            if( Liste.Count == 0 )
            {
                新增.isDefault = true;
            }
            Liste.Add(新增);
            BS.MoveLast();
        }

        /// <summary>
        /// 计算路程行程数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void fnBerechneRoute(object sender, EventArgs e)
        {

            // keine Addresse dann auch keine Route
            if (DataExtensions.IsEmptyOrWhitespace(tStrasse1.Text, true) || DataExtensions.IsEmptyOrWhitespace(tOrt.Text, false) || DataExtensions.IsEmptyOrWhitespace(cbLand.Text, false))
            {
                MessagePopup.Show(this, 3, StringTable.LoadString7506(), ContentAlignment.MiddleCenter, 30, 50); // 3 秒后消失
                return;
            }

            // The entry shown in the detail panel; its Id is passed to the lookup along with the
            // address text.
            var lief = (AddressBookEntry)this.BS.Current;

            // The address is built from the current text of the street, city and country controls
            // rather than from the stored entry, so edits not yet saved are included.
            var Erg = await DistanceService.GetDistanceAsync(lief.Id, $"{tStrasse1.Text}{StringTable.CachedString2542()}{tOrt.Text}{StringTable.AddressSeparator()}{cbLand.Text}", true);

            // If the lookup fails, the label and both boxes are left unchanged.
            if (Erg.Erfolgreich)
            {
                lblShow.Text = $"{StringTable.LoadString7504()}{Erg.DistanzText}{StringTable.LoadString7505()}{Erg.DauerText}{StringTable.RouteResultSuffix()}";
                tAnreiseMeter.Text = Erg.DistanzText;
                tAnreiseSec.Text = Erg.DauerText;
            }
        }

        #endregion

        /// <summary>
        /// Set by btnOk_Click to the Id of the entry selected when OK was pressed, for the caller
        /// to read.
        /// </summary>
        public int CurrentId { get; set; }

        #region === btnOK_Click A === ==============
        private void btnOk_Click(object sender, EventArgs e)
        {
            Current = dgvLieferanschriften.CurrentRow?.DataBoundItem as AddressBookEntry;
            // With no current row, the method returns before saving anything, and gespeichert
            // stays false.
            if (Current == null) return;

            Current = (AddressBookEntry)dgvLieferanschriften.CurrentRow.DataBoundItem;
            CurrentId = Current.Id;

            // Every entry is saved before the dialog counts as saved.
            foreach(var item in Liste) item.Save();
            // Set only after every Save has returned, so an exception from any save leaves it
            // false.
            gespeichert = true;
        }

        #endregion

        #region === Sub_Delete === == 删除行内容 == =变更後の適用=======

        private void Sub_Delete()
        {
            // Counts rows in another table that refer to this entry's Id. A count above zero only
            // shows a warning; the Yes/No confirmation below is still shown.
            int x = AppSettings.Sql.CountWhere(StringTable.CachedString4389(), StringTable.LoadString6010(), Current.Id.ToString());
            if (x > 0)
            {
                global::App.Core.AppContext.ShowBalloon(StringTable.LoadString6011(), StringTable.LoadString6012(), 5000, ToolTipIcon.Warning);
            }
            if (DialogResult.Yes == MessageDialog.Show(StringTable.LoadString6013(),
                               StringTable.LoadString6014(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun))
            {
                // The entry is deleted in the database before it is removed from Liste.
                Current.Delete(); Liste.Remove( Current );

                // Shown only after the database delete and the removal from Liste have both run.
                global::App.Core.AppContext.ShowBalloon(StringTable.LoadString6015(), StringTable.LoadString6016(), 5000, ToolTipIcon.Info);
            }
        }

        #endregion

        #region === PrintFile_test PrintFile_test ==列表 名称 *Name 行を印刷*  ======

        private void PrintFile_test()
        {
            // An entry with Id 0 gets a warning and is not printed, because the queries below look
            // up rows by Current.Id.
            if (Current.Id == 0)
            {
                global::App.Core.AppContext.ShowBalloon(StringTable.LoadString6017(), StringTable.LoadString6018(), 5000, ToolTipIcon.Warning);
                return;
            }
            global::Data.PrintDialog dt = new global::Data.PrintDialog();
            dt.Text = StringTable.LoadString6019();
            dt.FormPath = StringTable.LoadString6020();
            dt.autoMastermode = LlAutoMasterMode.AsFields;
            var xx = new CustomDataSet(StringTable.LoadString6021());
            xx.FillTable(StringTable.GetCachedString1154(), string.Format(StringTable.LoadString6022(), Adresscode), true, null, true);
            xx.FillTable(StringTable.ShippingTableName(), StringTable.LoadString6023(), true, null, true);
            // Links each delivery row to its shipping row through the shipping code, so the report
            // can reach shipping fields from each delivery row.
            xx.Relations.Add(xx.Tables[ StringTable.ShippingTableName()].Columns[StringTable.GetCachedString978()],
                             xx.Tables[ StringTable.GetCachedString1154()].Columns[StringTable.GetLiteral4766()]);
            dt.ListLabelEngine.Variables.AddFromDataRow(AppSettings.Sql.GetRow(string.Format(StringTable.AddressQueryFormat(), Adresscode)), StringTable.GetString2116());
            dt.ListLabelEngine.Variables.AddFromDataRow(VariableFactory.ToVariableRow(AppSettings.Sql.GetTable(string.Format(StringTable.LoadString6024(), Current.Id), StringTable.GetCachedString1154()), StringTable.DefaultText()));
            // The delivery table is the root of the report data; the address row and the selected
            // entry are added as variables instead.
            dt.ListLabelEngine.SetDataBinding(xx, StringTable.GetCachedString1154());
            dt.ShowDialog();
        }

        #endregion

        #region === btn_Add_Click == 打印全部送货地址 ======

        /// <summary>
        /// Wired to the print button in the header. It prints all delivery addresses of Adresscode,
        /// with the address table as the root, linked to its delivery rows by a shared column and
        /// from there to the shipping rows.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            global::Data.PrintDialog dt = new global::Data.PrintDialog();
            dt.Text = StringTable.LoadString6019();
            dt.FormPath = StringTable.LoadString6025();
            dt.autoMastermode = LlAutoMasterMode.AsFields;
            var xx = new CustomDataSet();
            xx.FillTable(StringTable.GetCachedString946(), string.Format(StringTable.AddressQueryFormat(), Adresscode), true, null, true);
            xx.FillTable(StringTable.GetCachedString1154(), string.Format(StringTable.LoadString6022(), Adresscode), true, null, true);
            xx.FillTable(StringTable.ShippingTableName(), StringTable.LoadString6023(), true, null, true);
            xx.Relations.Add(xx.Tables[StringTable.GetCachedString946()].Columns[StringTable.GetCachedString970()],
                             xx.Tables[StringTable.GetCachedString1154()].Columns[StringTable.GetCachedString970()]);
            xx.Relations.Add(xx.Tables[StringTable.ShippingTableName()].Columns[StringTable.GetCachedString978()],
                             xx.Tables[StringTable.GetCachedString1154()].Columns[StringTable.GetLiteral4766()]);
            dt.ListLabelEngine.SetDataBinding(xx, StringTable.GetCachedString946());
            dt.ShowDialog();
        }
        #endregion
    }
}
