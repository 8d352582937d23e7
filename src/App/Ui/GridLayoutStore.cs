/*
 * Saves and restores a DataGridView's column layout in a per-user registry value, keyed by the
 * parent form's name and the grid's Name. Save turns every column into one record of fields and
 * appends the Version string. Load reads the stored text and deletes it when its final line
 * differs from Version; otherwise it parses the text through ColumnSetting and applies it column
 * by column. Both paths share RegistryResult, which AccessRegistry fills, so ApplyLayout depends
 * on a read having happened first. After loading, any data-source property without a bound column
 * is added as a hidden column, so the grid can still reach every field.
 */
using App;
using App.Archiving;
using App.Core;
using App.Text;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace App.Ui
{
    public class GridLayoutStore
    {
        /// <summary>
        /// Built once in the constructor and passed to RegistryStore.AccessSubKeyValue under
        /// HKEY_CURRENT_USER, together with the grid's Name.
        /// </summary>
        internal string RegistryValueName { get; set; }
        /// <summary>
        /// Holds whatever the last AccessRegistry call returned. Load and ApplyLayout both read it
        /// after a read, so it is state shared between them.
        /// </summary>
        private string RegistryResult { get; set; }
        /// <summary>
        /// Stamp that Save appends after the column records. Load applies a stored layout only when
        /// its last line equals this value, so changing it discards every layout saved earlier.
        /// </summary>
        public string Version { get; private set; }
        /// <summary>
        /// Sends each of the three actions to RegistryStore under HKEY_CURRENT_USER. Only write
        /// passes Value; read and delete pass StringTable.GetText5() instead. Every call overwrites
        /// RegistryResult with the store's answer.
        /// </summary>
        private void AccessRegistry(RegistryStore.RegistryAction Type, string Value = "")
        {
            if (Type == RegistryStore.RegistryAction.read) RegistryResult = RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.read, Microsoft.Win32.Registry.CurrentUser, RegistryValueName, dgv.Name, StringTable.GetText5());
            else if (Type == RegistryStore.RegistryAction.delete) RegistryResult = RegistryResult = RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.delete, Microsoft.Win32.Registry.CurrentUser, RegistryValueName, dgv.Name, StringTable.GetText5());
            else if (Type == RegistryStore.RegistryAction.write) RegistryResult = RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.write, Microsoft.Win32.Registry.CurrentUser, RegistryValueName, dgv.Name, Value);
        }

        private Grids.CustomDataGridView dgv { get; set; }

        /// <summary>
        /// The version stamp arrives as IrgendwasNeues. The parent form's name, or
        /// StringTable.DefaultFormName() when no parent form is found, becomes part of
        /// RegistryValueName, so each form keeps its own layouts.
        /// </summary>
        public GridLayoutStore(Grids.CustomDataGridView DataGridView, string IrgendwasNeues)
        {
            Version = IrgendwasNeues;
            dgv = DataGridView;
            Form parentForm = DistanceService.FindParentForm(dgv);
            var formName = parentForm == null ? StringTable.DefaultFormName() : parentForm.Name;
            RegistryValueName = StringTable.GetText178() + formName + StringTable.LayoutKeySuffix();
        }

        public void Load()
        {
            // Layout is suspended so that the many column changes below are laid out once, at
            // ResumeLayout.
            dgv.SuspendLayout();
            AccessRegistry(RegistryStore.RegistryAction.read, StringTable.GetText5());

            // No stored layout is applied to a grid without columns. Under a debugger a toast
            // reports this, but missing data-source columns are still added below.
            if (dgv.Columns.Count == 0)
            {
                if (Debugger.IsAttached)
                    ToastService.Show(StringTable.NoColumnsTitle(), StringTable.NoColumnsMessage(), Color.DarkOrange, 10000);
            }
            else if (!ValueConverter.IsNullOrEmpty(RegistryResult, false))
            {
                // After splitting on '\n', the last element is whatever follows the final newline,
                // which is where Save puts Version.
                string[] lines = RegistryResult.Split('\n');

                if (lines[lines.Length - 1] != Version)
                {
                    // On a version mismatch the stored value is deleted, so the grid keeps its
                    // current columns and the next Save writes a fresh layout.
                    AccessRegistry(RegistryStore.RegistryAction.delete, StringTable.GetText5());
                }
                else
                    ApplyLayout();
            }

            // Runs on every path, including after ApplyLayout, which has already called it; in
            // that case the second pass finds nothing new to add.
            AddMissingColumns(dgv);
            dgv.ResumeLayout();
        }

        internal void Save()
        {
            // Version goes last so that Load can check it as the final line. The write replaces
            // any earlier layout for this form and grid.
            string result = BuildLayoutString() + Version;
            AccessRegistry(RegistryStore.RegistryAction.write, result);
        }


        /// <summary>
        /// Builds one record per column, in the grid's Columns order. Each field's position must
        /// match the index Parse reads: index, display index, name, header, width, wrap mode and
        /// alignment as ints, tooltip, visible, read-only, a constant false in the PrimaryKey slot,
        /// fill mode, format, cell type name and data property name. That is fifteen fields,
        /// matching the ParseAll minimum.
        /// </summary>
        private string BuildLayoutString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                // Header and tooltip text are written unchanged, so a '\n' or '♦' inside them
                // changes how the record splits when it is read back.
                var cStr = String.Format(StringTable.ColumnFormatPart1(), column.Index, column.DisplayIndex, column.Name, column.HeaderText, column.Width) +
                      String.Format(StringTable.ColumnFormatPart2(), (int)column.DefaultCellStyle.WrapMode, (int)column.DefaultCellStyle.Alignment, column.ToolTipText) +
                      String.Format(StringTable.ColumnFormatPart3(), column.Visible, column.ReadOnly, false, DataGridViewExtensions.IsFillMode(column), column.DefaultCellStyle.Format) +
                      StringTable.FieldSeparator() + column.CellType.Name + StringTable.FieldSeparator() + column.DataPropertyName + StringTable.GetText403();
                sb.Append(cStr);
            }
            return sb.ToString();
        }

        private void ApplyLayout()
        {
            // A FormatException from Parse, for example for a non-numeric width, is raised here,
            // outside the try below, and leaves Load.
            List<ColumnSetting> columns = ColumnSetting.ParseAll(RegistryResult);

            // Records are applied in ascending DisplayIndex, so earlier positions are placed
            // before later ones are set.
            foreach (ColumnSetting col in columns.OrderBy(n => n.DisplayIndex))
            {
                // Hidden records and records of StringTable.ExcludedColumnType() are skipped
                // entirely. Such a column keeps its current settings, and a stored column of that
                // kind that is missing from the grid is not recreated.
                if (col.Visible == false || col.ColumnType == StringTable.ExcludedColumnType())
                {
                    continue;
                }
                DataGridViewColumn column = null;

                // When a stored name is missing from the grid, a new hidden column is built from
                // the stored cell type name, which CreateColumnForType maps the same way as a
                // property type name.
                var isNewColumn = !dgv.Columns.Contains(col.ColumnName);
                column = isNewColumn ? CreateColumnForType(col.ColumnType) : dgv.Columns[col.ColumnName];

                column.Name = col.ColumnName;
                try
                {
                    column.HeaderText = col.HeaderText;
                    column.ToolTipText = col.ToolTipText;
                    // Fill columns are sized by the grid, so the stored width is applied only to
                    // non-fill columns. AutoSizeMode is reset to NotSet so that the width holds.
                    if (!col.isFill)
                    {
                        column.Width = col.Width;
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                    }
                    else column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    column.DefaultCellStyle.WrapMode = col.WrapMode;
                    column.DefaultCellStyle.Alignment = col.Alignment;
                    column.Visible = col.Visible;
                    column.ReadOnly = col.ReadOnly;
                    column.DefaultCellStyle.Format = col.Format;
                    column.DataPropertyName = col.DataPropertyName;
                    // A new column is added only after all its properties are set, so a new column
                    // whose setup throws above is never added here.
                    if (isNewColumn) dgv.Columns.Add(column);
                    // DisplayIndex must be below the column count. For example, a stored 7 in a
                    // grid of five columns becomes 4.
                    column.DisplayIndex = Math.Min(col.DisplayIndex, dgv.Columns.Count - 1);
                }
                catch (Exception e)
                {
                    // The error is reported in a message box that includes the raw stored line
                    // from SplitValue, and the loop continues with the next record. Settings
                    // applied before the failure stay in place.
                    System.Windows.Forms.MessageBox.Show(
                        StringTable.LayoutErrorPrefix() + DistanceService.FindParentForm(dgv).Name + StringTable.GetText179() + column.Name + StringTable.LayoutErrorLinePrefix()
                        + col.SplitValue + StringTable.LayoutErrorMessagePrefix() + e.Message);
                }
            }
            AddMissingColumns(dgv);
        }


        /// <summary>
        /// Fügt ausstehende Properties, die im darunter liegenden DataSource, anders im BindingSource-Objekt vorhanden sind und nicht als Spalte vorliegen, als unsichtbare
        /// Spalte hinzu. Der Spaltentyp wird anhand des Properties-Typen innerhalb des DataSource-Element ermittelt.
        /// Somit sind alle Properties vorhanden, die im DataGridView geholt werden können, auch wenn diese in der Spaltenliste nicht mehr ausgegeben werden.
        /// </summary>
        private static void AddMissingColumns(Grids.CustomDataGridView dgv)
        {
            // Only a BindingSource data source is handled; a grid bound any other way gets nothing
            // added.
            var bs = dgv.DataSource as BindingSource;
            if (bs != null && bs.CurrencyManager.GetItemProperties().Count > 0)
            {
                var pds = (bs as ITypedList).GetItemProperties(null);

                foreach (PropertyDescriptor item in pds)
                {
                    bool wir = false;
                    foreach (DataGridViewColumn colo in dgv.Columns)
                    {
                        // Matching is by DataPropertyName, not by column Name, so any column bound
                        // to the property counts as present.
                        if (colo.DataPropertyName == item.Name)
                        {
                            wir = true;
                            break;
                        }
                    }
                    if (!wir)
                    {
                        // New columns come back hidden from CreateColumnForType and use the
                        // property name both as their Name and as their binding.
                        var column = CreateColumnForType(item.PropertyType.Name);
                        column.Name = item.Name;
                        column.DataPropertyName = item.Name;

                        dgv.Columns.Add(column);
                    }
                }
            }
        }

        /// <summary>
        /// Anhand des PropertyTypes wird der zugehörige Spaltentyp zurückgegeben
        /// </summary>
        private static DataGridViewColumn CreateColumnForType(string PropertyType)
        {
            DataGridViewColumn column;
            // Compares the type name exactly. The listed names get centred check box, combo box,
            // button or image columns; any other name gets a text column, and numeric and date
            // names also get an alignment and a format string.
            if (PropertyType == StringTable.CheckBoxTypeName() || PropertyType == StringTable.CheckBoxTypeNameAlt())
            {
                column = new DataGridViewCheckBoxColumn();
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            else if (PropertyType == StringTable.ComboBoxTypeName())
            {
                column = new DataGridViewComboBoxColumn();
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            else if (PropertyType == StringTable.ButtonTypeName())
            {
                column = new DataGridViewButtonColumn();
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            else if (PropertyType == StringTable.ImageTypeName())
            {
                column = new DataGridViewImageColumn();
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            else
            {
                column = new DataGridViewTextBoxColumn();
                if (CoreExtensions.IsIn<string>(PropertyType, new string[] { StringTable.NumericTypeName() }))
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column.DefaultCellStyle.Format = StringTable.CachedString1070();
                }
                else if (CoreExtensions.IsIn<string>(PropertyType, new string[] { StringTable.DateTypeName() }))
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    column.DefaultCellStyle.Format = StringTable.GetText48();
                }
            }
            // Every column produced here is hidden. ApplyLayout sets visibility from the stored
            // record afterwards.
            column.Visible = false;
            return column;
        }

        /// <summary>
        /// One stored column record as parsed from a layout line. SplitValue keeps the raw line for
        /// error messages.
        /// </summary>
        private class ColumnSetting
        {
            public int ColumnIndex { get; set; }
            public int DisplayIndex { get; set; }
            public string ColumnName { get; set; }
            public string HeaderText { get; set; }
            public int Width { get; set; }
            public DataGridViewTriState WrapMode { get; set; }
            public DataGridViewContentAlignment Alignment { get; set; }
            public string ToolTipText { get; set; }
            public bool Visible { get; set; }
            public bool ReadOnly { get; set; }
            public bool PrimaryKey { get; set; }
            public bool isFill { get; set; }
            public string Format { get; set; }
            public string ColumnType { get; set; }
            public string DataPropertyName { get; set; }
            public string SplitValue { get; set; }

            /// <summary>
            /// Erstellt ein sic Objekt aus einer Registry-String-Zeile.
            /// </summary>
            public static GridLayoutStore.ColumnSetting Parse(string Line)
            {
                // Fields are read by fixed position after splitting on '♦'. Convert.ToInt32 and
                // Convert.ToBoolean throw on malformed text, while wrap mode and alignment are
                // read through ConvertOrDefault with 0 as the fallback argument.
                string[] columnArr = Line.Split('♦');
                ColumnSetting sic = new ColumnSetting
                {
                    ColumnIndex = Convert.ToInt32(columnArr[0]),
                    DisplayIndex = Convert.ToInt32(columnArr[1]),
                    ColumnName = columnArr[2],
                    HeaderText = columnArr[3],
                    Width = Convert.ToInt32(columnArr[4]),
                    WrapMode = (DataGridViewTriState)CoreExtensions.ConvertOrDefault<int>(columnArr[5], 0),
                    Alignment = (DataGridViewContentAlignment)CoreExtensions.ConvertOrDefault<int>(columnArr[6], 0),
                    ToolTipText = columnArr[7],
                    Visible = Convert.ToBoolean(columnArr[8]),
                    ReadOnly = Convert.ToBoolean(columnArr[9]),
                    PrimaryKey = Convert.ToBoolean(columnArr[10]),
                    isFill = Convert.ToBoolean(columnArr[11]),
                    Format = columnArr[12],
                    ColumnType = columnArr[13],
                    DataPropertyName = columnArr[14],
                    SplitValue = Line
                };
                return sic;
            }

            public static List<ColumnSetting> ParseAll(string Registry)
            {
                List<ColumnSetting> lsji = new List<ColumnSetting>();
                string[] columns = Registry.Split('\n');
                foreach (var jl in columns)
                {
                    var splitCol = jl.Split('♦');
                    // Lines with fewer than 15 fields are skipped, which keeps empty lines and a
                    // separator-free Version line out of Parse. Fields beyond the fifteenth are
                    // ignored.
                    if (splitCol.Length < 15) continue;
                    lsji.Add(ColumnSetting.Parse(jl));
                }
                return lsji;
            }
        }
    }
}
