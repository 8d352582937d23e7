using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using App.Archiving;
using App.Core;
using App.Text;
using Microsoft.Win32;

namespace App.Ui
{
    /// <summary>
    /// Static helper that saves each grid's column layout as one newline-separated string under a
    /// registry key built from prefix, form name and suffix, with the grid name as value name. The
    /// last line of that string is a checksum, passed in as g, that tells whether the stored layout
    /// still matches.
    /// </summary>
    public static class GridLayoutStore2
    {
        // System für das Speichern von Spalten-Einstellungen in der Registry
        // -> anstatt Ablage in einzelne DataKeys wird ein einzelner String als Ablage verwendet, da dieser Set/Get in einem Durch-
        //    gang beweltigen kann somit kein Mehraufwand für das Anlegen der Keys entsteht
        // MAIN-FUNKTION um Konfig zu speichern bzw. zu laden
        public static bool SyncLayout(ExtendedGridView f, string g, bool h)
        {
            // Aktives Formular
            Form aCurForm = DistanceService.FindParentForm(f);
            // aktive FormName
            string aCurFormName = aCurForm == null ? StringTable.FallbackFormName() : aCurForm.Name;
            // Form muss mit Namen vorliegen
            if (String.IsNullOrEmpty(aCurFormName))
                return false;


            // Einzelner String zum Speichern im Registry-Ordner
            string aSplitValue = CreateLayoutString(f) + g;



            // Vorgabewert für den gelesenen String
            string aReadValue = StringTable.GetText5();
          

            // Wenn nicht überspeichert werden soll, wird das gespeicherte Layout gelesen und angewendet
            if (!h)
            {
                // altes Layout einlesen, als Vorgabe dient das aktuelle Layout mit ersetzter Prüfsumme
                aReadValue = RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.read, Registry.CurrentUser, StringTable.GetText178() + aCurFormName + StringTable.LayoutKeySuffix(), f.Name, aSplitValue.Replace(aSplitValue.Split('\n').LastOrDefault(), StringTable.LayoutChecksumPlaceholder()));

                // Applies either the stored layout or the default, where the checksum line was
                // replaced by the placeholder. If nothing was saved, the result therefore returns
                // false because the last line no longer equals g.
                ApplyLayout(f, aReadValue);
            }
            else
            {
                // Wenn überspeichert werden soll
                RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.write, Registry.CurrentUser, StringTable.GetText178() + aCurFormName + StringTable.LayoutKeySuffix(), f.Name, aSplitValue);


                // alten Layout nicht nehmen sondern neues rückliefern
                aReadValue = aSplitValue;



                // After overwriting, the method reports success without reading anything back or
                // comparing checksums.
                return true;
            }

            // True wenn Prüfsumme aus Registry und übergebene Prüfsumme identisch
            return aReadValue.Split('\n').LastOrDefault() == g;
        }



        // Funktion um Layout auszulösen, liefert String ddie Spalten-Einstellungen des aktiven DataGridView (Eigenschaften->Spaltenkonfiguration) aus
        private static string CreateLayoutString(ExtendedGridView f)
        {
            // StringBuilder zum erstellen
            StringBuilder sb = new StringBuilder();

            // für alle Columns des aktiven Datagridview werden die Einstellungen in den StringBuilder geladen
            foreach (DataGridViewColumn column in f.Columns)
            {
                // bestimmte Spalten werden nicht gespeichert, Spalten im Fill-Modus mit Breite 80
                if (column.Name == StringTable.StringAt713() || column.Name == StringTable.ExcludedColumnName1() || column.Name == StringTable.ExcludedColumnName2()) continue;
                // Fill-mode columns are stored with width 80, so the saved width never reflects
                // their current rendered size. Wrap mode and alignment go through the int
                // converters below, so the reader must use the same mapping.
                string a = string.Format(StringTable.LayoutFormatPart1(), column.Index, column.DisplayIndex, column.Name, column.HeaderText, DataGridViewExtensions.IsFillMode(column) ? 80 : column.Width) + string.Format(StringTable.LayoutFormatPart2(), ConvWrapModeToInt(column.DefaultCellStyle.WrapMode), ConvAlignmentToInt(column.DefaultCellStyle.Alignment), column.ToolTipText) + string.Format(StringTable.LayoutFormatPart3(), column.Visible, column.ReadOnly, false, DataGridViewExtensions.IsFillMode(column), column.DefaultCellStyle.Format) + StringTable.LayoutDelimiter() + column.GetType().ToString() + StringTable.LayoutDelimiter() + column.DataPropertyName + StringTable.GetText403();
                sb.Append(a);

            }

            return sb.ToString();
        }






        // Funktion die die aktiven Columns des DataGridView (Parameter f) mit dem Layout (Parameter g - gleich String der Einstellungen aus Registry-Datei) das aus der Registry-Datei geladen wurde synchronisiert. Im Detail wird dann den Columns des DataGridView die Eigenschaften zugewiesen diedem Layout entsprechen. 
        private static void ApplyLayout(ExtendedGridView f, string g)
        {
            // wenn Layout leer 
            if (string.IsNullOrEmpty(g)) return;


            // Konfig Zeilenweise splitten
            string[] ggg = g.Split('\n');
            // für Zwischenspeichern der DisplayIndex
            System.Collections.Generic.List<(DataGridViewColumn, int)> displayIndexes = new System.Collections.Generic.List<(DataGridViewColumn, int)>();

            // für alle Konfig-Zeilen Einstellungen an die Columns übergeben
            foreach (string aValueROW in ggg)
            {

                // aktuelle Zeile an wert-trennzeichen splitten -> Trennelemente entführeren
                string[] aValuePropColumn = aValueROW.Split('♦');
                // Prüfung ob Anzahl der Splits nach Trennung mit ♦ mind. 12 Einträge vorhanden sind -> sonst wird ignoriert da wahrsch. ungültiger Aufruf
                if (aValuePropColumn.Length < 12) {
                    // Split-Count < 12 -> byPass dieser Zeile
                    continue;
                }

                // Spaltenname abholen
                string a = aValuePropColumn[2];

                // Columns im Datagridview nicht vorhanden -> byPass
                if (!f.Columns.Contains(a))
                {
                    // Lines for columns the grid does not have are skipped silently. This method
                    // never creates columns, unlike LoadLayout.
                    continue;
                }

                // Each line is handled in its own try block, so one bad line only shows a message
                // box and the remaining lines are still applied.
                DataGridViewColumn column = f.Columns[a];
                try
                {
                    // -----Column - .Index-Eigenschaft setzen-----
                    var index = CoreExtensions.ConvertOrDefault<int>(aValuePropColumn[1], 0);
                    // The stored display index is collected here and applied after the loop. Indexes
                    // at or beyond the column count are dropped.
                    if (index < f.Columns.Count) displayIndexes.Add((column, index));

                    // -----Column .HeaderText-Eigenschaft setzen-----
                    column.HeaderText = aValuePropColumn[3];

                    // -----Column .ToolTipText-Eigenschaft setzen-----
                    column.ToolTipText = aValuePropColumn[7];

                    // -----Column autofit und auf mit geänderte Anzeigebreite
                    bool auto = Convert.ToBoolean(aValuePropColumn[11]);
                    // Field 11 uses Convert.ToBoolean, which throws on text that is not a boolean.
                    // That lands in the catch and skips the rest of this line, including
                    // visibility and format.
                    if (!auto)
                    {

                        // -----Column.Width-Eigenschaft setzen-----
                        column.Width = CoreExtensions.ConvertOrDefault<int>(aValuePropColumn[4], 80);
                        // Width only holds when AutoSizeMode is not Fill, so the mode is reset
                        // together with the width.
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                    }
                    else column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    // -----Column.DefaultCellStyle.WrapMode-Eigenschaft setzen-----
                    column.DefaultCellStyle.WrapMode = ConvStringToWrapMode(CoreExtensions.ConvertOrDefault<int>(aValuePropColumn[5], 0));

                    // -----Column.DefaultCellStyle.Alignment-Eigenschaft setzen-----
                    column.DefaultCellStyle.Alignment = ConvStringToAlignment(CoreExtensions.ConvertOrDefault<int>(aValuePropColumn[6], 0));

                    // -----Column .ToolTipText-Eigenschaft setzen (nochmal überschreiben)-----
                    column.ToolTipText = aValuePropColumn[7];

                    // -----Column.Visible-Eigenschaft setzen-----
                    column.Visible = CoreExtensions.ConvertOrDefault<bool>(aValuePropColumn[8], false);

                    // -----Column.ReadOnly-Eigenschaft setzen-----
                    column.ReadOnly = CoreExtensions.ConvertOrDefault<bool>(aValuePropColumn[9], false);
                    // Index 12 exists only if the line has 13 or more fields, but the guard checks
                    // for 12. A 12-field line therefore throws here after the other properties
                    // were already set.
                    column.DefaultCellStyle.Format = aValuePropColumn[12];
                }
                catch (Exception moo)
                {
                    // Laden der Datagridview Eigenschaft fehlgeschlagen -> error ausgeben
                    MessageBox.Show(StringTable.LayoutErrorPrefix() + DistanceService.FindParentForm(f)?.Name + StringTable.GetText179() + f.Name + StringTable.LayoutErrorRowLabel() + aValueROW + StringTable.LayoutErrorMessageLabel() + moo.Message);
                }
            }
            // Lowest first, so each later column lands at its own index.
            foreach ((DataGridViewColumn column, int index) in displayIndexes.OrderBy(x => x.Item2)) column.DisplayIndex = index;
        }
        
        
        
        
        
        
        


        // ----- Eigenschaften-Convert von INT zu DGV-Objekt-Eigenschaft -----
        private static DataGridViewContentAlignment ConvStringToAlignment(int value)
        {
            // Inverse of ConvAlignmentToInt. Codes 1 to 9 run row by row from TopLeft to
            // BottomRight, and any other code gives NotSet.
            switch (value)
            {
                case 1: return DataGridViewContentAlignment.TopLeft;
                case 2: return DataGridViewContentAlignment.TopCenter;
                case 3: return DataGridViewContentAlignment.TopRight;
                case 4: return DataGridViewContentAlignment.MiddleLeft;
                case 5: return DataGridViewContentAlignment.MiddleCenter;
                case 6: return DataGridViewContentAlignment.MiddleRight;
                case 7: return DataGridViewContentAlignment.BottomLeft;
                case 8: return DataGridViewContentAlignment.BottomCenter;
                case 9: return DataGridViewContentAlignment.BottomRight;
                default: return DataGridViewContentAlignment.NotSet;
            }
        }

        //  Umwandlung .Alignment
        private static int ConvAlignmentToInt(DataGridViewContentAlignment S)
        {
            // These codes are stored in the registry, so the numbering must stay stable. For
            // example, MiddleRight is 6.
            switch (S)
            {
                case DataGridViewContentAlignment.TopLeft: return 1;
                case DataGridViewContentAlignment.TopCenter: return 2;
                case DataGridViewContentAlignment.TopRight: return 3;
                case DataGridViewContentAlignment.MiddleLeft: return 4;
                case DataGridViewContentAlignment.MiddleCenter: return 5;
                case DataGridViewContentAlignment.MiddleRight: return 6;
                case DataGridViewContentAlignment.BottomLeft: return 7;
                case DataGridViewContentAlignment.BottomCenter: return 8;
                case DataGridViewContentAlignment.BottomRight: return 9;
                default: return 0;
            }
        }

        // Umwandlung .WrapMode
        private static DataGridViewTriState ConvStringToWrapMode(int value)
        {
            // Code 2, which is written for NotSet, and any unknown code map back to NotSet.
            switch (value)
            {
                case 0: return DataGridViewTriState.False;
                case 1: return DataGridViewTriState.True;
                default: return DataGridViewTriState.NotSet;
            }
        }
        /// <summary>
        /// Not an enum cast: False is 0, True is 1, anything else is 2. The full-layout writer
        /// casts the enum directly instead, so its field 5 uses different numbers.
        /// </summary>
        private static int ConvWrapModeToInt(DataGridViewTriState S)
        {
            switch (S)
            {
                case DataGridViewTriState.False: return 0;
                case DataGridViewTriState.True: return 1;
                default: return 2;
            }
        }























        // Funktion für Update der Spaltenformat - Einstellung des übergebenen DataGridView Elements zur Laufzeit. Im Detail: Format der Spalten auf Spaltenkonfiguration aus der Registry einstellen. Der Schlüssel wird zusammengestellt aus Prefix, Namen des akt. Formulars und Namen des DataGridView
        public static bool RestoreLayout(ExtendedGridView f, string g, bool h)
        {
            // DataGridView.SuspendLayout() -> die DGV laed erst im DGV.ResumeLayout() neu
            f.SuspendLayout();
            // aktives Formular
            Form aCurForm = DistanceService.FindParentForm(f);
            // aktive FormName
            string aCurFormName = aCurForm == null ? StringTable.FallbackFormName() : aCurForm.Name;
            // Layout in der Registry suchen
            string aReadValue = RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.read, Registry.CurrentUser, StringTable.GetText178() + aCurFormName + StringTable.LayoutKeySuffix(), f.Name, StringTable.GetText5());
            // Layout-String in Array laden
            string[] aSplitValue = aReadValue.Split('\n');

            // Wenn überspeichert werden soll, kein gültiges Layout vorliegt oder die Prüfsumme abweicht, werden Spalten,
            // die nicht geladen wurden, ausgeblendet und das Layout neu gespeichert
            if (h || aSplitValue.Length < 2 || aSplitValue[aSplitValue.Length - 1] != g)
            {
                // Only columns that were loaded by the grid may stay visible; every other column
                // is hidden before the layout is saved again. For example, a visible column that
                // is not in loadedColumns ends up hidden.
                foreach (DataGridViewColumn item in f.Columns)
                {
                    // Spalte im DGV ausblenden, wenn sie nicht unter den geladenen Spalten ist
                    bool fff = f.loadedColumns.Exists(delegate (DataGridViewColumn item2) { return item2.Name == item.Name; });
                    item.Visible = fff && item.Visible;
                }
                // Layout aller Einstellungen erkennen -> als einzelnen String aneinaderhängen
                string aSplitValue2 = CreateFullLayoutString(f, true) + g;
                
                
                
                //Layoutstring in Registry setzen
                RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.write, Registry.CurrentUser, StringTable.GetText178() + aCurFormName + StringTable.LayoutKeySuffix(), f.Name, aSplitValue2);
                // On a forced overwrite the method returns right after writing, without reloading.
                // ResumeLayout must be called here because the earlier SuspendLayout has to be
                // balanced on every path.
                if (h) {
                    f.ResumeLayout();
                    return true;
                }

                // neues Layout wird weiterverwendet
                aReadValue = aSplitValue2;
            }

            // The layout is loaded first, so saved columns exist with their names before
            // data-source columns are added. Otherwise saved columns would be created a second
            // time as new columns.
            bool UpdateColumn = false;
            
            // Aktives Layout der DGV wird neu gesetzt
            LoadLayout(f, aReadValue, true);

            // Fehlende Spalten aus der Datenquelle ergänzen
            UpdateColumn = AddMissingColumns(f, UpdateColumn);

            // wenn irgendeine Spalte hizugefügt wurde -> Layout neu speichern
            if (UpdateColumn)
            {
                // Recursing with h = true saves the layout again with the added columns and
                // returns after one level. Its nested Suspend/Resume pair is balanced.
                RestoreLayout(f, g, true);

            }
            // The return value compares the last line of the layout actually used with g. A
            // freshly written layout always ends with g.
            f.ResumeLayout();
            // Rückgabewert für das Layout
            return aReadValue.Split('\n').LastOrDefault() == g;


        }
        /// <summary>
        /// Erstellt den Layout-String aus den Spalten des DataGridView
        /// </summary>
        /// <param name="f"></param>
        /// <param name="UpdateColumn"></param>
        /// <returns></returns>
        private static string CreateFullLayoutString(ExtendedGridView f, bool UpdateColumn)
        {
            // Writes WrapMode and Alignment as raw enum values and the cell type name, which
            // differs from CreateLayoutString. ParseLayoutLine casts these fields straight back
            // to the enums, so both sides must keep this encoding.
            StringBuilder sb = new StringBuilder();

            // for each -> die ganze Columns des DGV (f) für den Registry Eintrag linear aufzubauen und jede Spalte verketten
            foreach (DataGridViewColumn column in f.Columns)
            {
                // The line has at least 15 ♦-separated fields: index, display index, name, header,
                // width, wrap, alignment, tooltip, visible, readonly, a constant false, fill,
                // format, cell type name, and DataPropertyName.
                string a = string.Format(StringTable.LayoutFormatPart1(), column.Index, column.DisplayIndex, column.Name, column.HeaderText, column.Width) + string.Format(StringTable.LayoutFormatPart2(), (int)column.DefaultCellStyle.WrapMode, (int)column.DefaultCellStyle.Alignment, column.ToolTipText) + string.Format(StringTable.LayoutFormatPart3(), column.Visible, column.ReadOnly, false, DataGridViewExtensions.IsFillMode(column), column.DefaultCellStyle.Format) + StringTable.LayoutDelimiter() + column.CellType.Name + StringTable.LayoutDelimiter() + column.DataPropertyName + StringTable.GetText403();
                sb.Append(a);
            }
            return sb.ToString();
        }





        /// <summary>
        /// Lädt einen Layout-String in das DataGridView -> im Detail werden die einzelnen Spalten übertragen, fehlende angelegt, nach DisplayIndex sortiert.
        /// </summary>
        /// <param name="f"></param>
        /// <param name="g"></param>
        private static void LoadLayout(ExtendedGridView f, string g, bool h)
        {
            // wenn Layout-String leer war, dann nichts tun
            if (string.IsNullOrEmpty(g)) return;
            // Layout-Zeilen in eine Liste von Columns übertragen
            List<ColumnLayout> layout_delim_columns = ColumnLayout.ParseLayoutLines(g);

            // Columns sortieren nach Reihenfolge des Layout -> beginnt bei 0
            foreach (ColumnLayout item in layout_delim_columns.OrderBy(q => q.DisplayIndex)) {
                // Items are processed in ascending DisplayIndex order, so new columns are appended
                // in display order.
                DataGridViewColumn column = null;
                // wenn im aktiven DGV die geladene Column nicht vorhanden ist, wird diese angelegt
                bool createNew = !f.Columns.Contains(item.ColumnName);
                // Column typed erstellen bzw. aus Datagridview item abholen
                column = createNew ? CreateTypedDataGridViewColumn(item.ColumnType) : f.Columns[item.ColumnName];

                // Name der Column setzen
                column.Name = item.ColumnName;

                // Spalteninformation übertragen
                try
                {
                    // -----Column .HeaderText-Eigenschaft setzen-----
                    column.HeaderText = item.HeaderText;

                    // -----Column .ToolTipText-Eigenschaft setzen-----
                    column.ToolTipText = item.ToolTipText;

                    // -----Column autofit und auf mit geänderte Anzeigebreite
                    if (!item.isFill)
                    {
                        // -----Column.Width-Eigenschaft setzen-----
                        column.Width = item.Width;
                        // Fill columns keep whatever width they had, and only non-fill columns
                        // take the stored width.
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                    }
                    else column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    // -----Column.DefaultCellStyle.WrapMode-Eigenschaft setzen-----
                    column.DefaultCellStyle.WrapMode = item.WrapMode;

                    // -----Column.DefaultCellStyle.Alignment-Eigenschaft setzen-----
                    column.DefaultCellStyle.Alignment = item.Alignment;

                    // -----Column.Visible-Eigenschaft setzen-----
                    column.Visible = item.Visible;

                    // -----Column.ReadOnly-Eigenschaft setzen-----
                    column.ReadOnly = item.ReadOnly;

                    // DataPropertyName is assigned before the column is added, so a new column
                    // binds at the moment it is added.
                    column.DefaultCellStyle.Format = item.Format;
                    // Datapropertyname befüllen
                    column.DataPropertyName = item.DataPropertyName;

                    // A new column is added only after all its properties succeeded. If an
                    // exception occurs, the new column is dropped.
                    if (createNew) f.Columns.Add(column);
                }
                catch (Exception moo)
                {
                    // A grid without a parent form shows the message without a form name.
                    MessageBox.Show(StringTable.LayoutErrorPrefix() + DistanceService.FindParentForm(f)?.Name + StringTable.GetText179() + column.Name + StringTable.LayoutErrorRowLabel() + item.SplitValue + StringTable.LayoutErrorMessageLabel() + moo.Message);
                }
            }

            return;
        }
        /// <summary>
        /// Ergänzt Spalten der gebundenen Datenquelle, die im DataGridView noch fehlen
        /// </summary>
        /// <param name="f"></param>
        /// <param name="UpdateColumn"></param>
        /// <returns></returns>
        private static bool AddMissingColumns(ExtendedGridView f, bool UpdateColumn)
        {
            // BindingSource für Auswertung der columns
            BindingSource blDT = f.DataSource as BindingSource;

            // Count > 0 -> Daten sind vorhanden
            if (blDT != null && blDT.CurrencyManager.GetItemProperties().Count > 0)
            {
                // Property descriptors are read through ITypedList to obtain the bound list's item
                // properties, which give the name and type for each new column.
                PropertyDescriptorCollection aResult = ((ITypedList)blDT).GetItemProperties(null);

                // für alle gelisteten Spalten
                foreach (PropertyDescriptor column in aResult)
                {
                    // Spalten die gefunden wurden und im DGV nicht bestehen
                    if (f.Columns.Contains(column.Name) == false)
                    {

                        // Column passend zum Typ erstellen
                        DataGridViewColumn col = CreateTypedDataGridViewColumn(column.PropertyType.Name);

                        // DGV-column-Name setzen
                        col.Name = column.Name;

                        // DGV-column-DataPropertyName setzen
                        col.DataPropertyName = column.Name;

                        // DataGridView.Columns.Column hinzufügen
                        f.Columns.Add(col);

                        // The flag is only ever set to true here and never back to false, so the
                        // caller's incoming value is kept when no columns were added.
                        UpdateColumn = true;
                    }
                }
            }

            // TRUE wenn Spalten ergänzt wurden, ansonsten rücklieferung des Original-Werts
            return UpdateColumn;
        }
        /// <summary>
        /// Erstellt eine zum Typnamen passende Column
        /// </summary>
        /// <param name="typename"></param>
        /// <returns>datagridviewcolum Objekt</returns>
        private static DataGridViewColumn CreateTypedDataGridViewColumn(string typename)
        {
            DataGridViewColumn xx;
            // typename is either a CLR type name from the data source or a cell type name from a
            // stored layout, so both spellings for the checkbox case are accepted.
            if (typename == StringTable.BooleanTypeName() || typename == StringTable.CheckBoxColumnTypeName())
            {
                xx = new DataGridViewCheckBoxColumn();
                xx.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            else if (typename == StringTable.ComboBoxColumnTypeName())
            {
                xx = new DataGridViewComboBoxColumn();
                xx.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            else if (typename == StringTable.ButtonColumnTypeName())
            {
                xx = new DataGridViewButtonColumn();
                xx.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            else if (typename == StringTable.ImageColumnTypeName())
            {
                xx = new DataGridViewImageColumn();
                xx.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            else
            {
                // default-> Text-Columns
                xx = new DataGridViewTextBoxColumn();
                // Numeric and date text columns get a right or center alignment plus a format. Any
                // other type keeps the default style.
                if (CoreExtensions.IsIn<string>(typename, new string[] { StringTable.NumericTypeName() }))
                {
                    xx.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    xx.DefaultCellStyle.Format = StringTable.CachedString1070();
                }
                else if (CoreExtensions.IsIn<string>(typename, new string[] { StringTable.DateTimeTypeName() }))
                {
                    xx.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    xx.DefaultCellStyle.Format = StringTable.GetText48();
                }
            }
            // Every created column starts hidden, whether it came from a stored layout or was
            // added from data. LoadLayout sets Visible afterwards, but columns added from the
            // data source stay hidden until the user shows them.
            xx.Visible = false;
            return xx;
        }

        // Eine Zeile des Layout-Strings
        private class ColumnLayout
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

            // Zeile an ♦ trennen und die Werte übernehmen
            public static ColumnLayout ParseLayoutLine(string line)
            {
                string[] values = line.Split('♦');
                ColumnLayout layout = new ColumnLayout();
                layout.ColumnIndex = Convert.ToInt32(values[0]);
                layout.DisplayIndex = Convert.ToInt32(values[1]);
                layout.ColumnName = values[2];
                layout.HeaderText = values[3];
                layout.Width = Convert.ToInt32(values[4]);
                layout.WrapMode = (DataGridViewTriState)CoreExtensions.ConvertOrDefault<int>(values[5], 0);
                layout.Alignment = (DataGridViewContentAlignment)CoreExtensions.ConvertOrDefault<int>(values[6], 0);
                layout.ToolTipText = values[7];
                layout.Visible = Convert.ToBoolean(values[8]);
                layout.ReadOnly = Convert.ToBoolean(values[9]);
                layout.PrimaryKey = Convert.ToBoolean(values[10]);
                layout.isFill = Convert.ToBoolean(values[11]);
                layout.Format = values[12];
                layout.ColumnType = values[13];
                layout.DataPropertyName = values[14];
                layout.SplitValue = line;
                return layout;
            }

            // Alle Zeilen mit mind. 15 Einträgen übernehmen
            public static List<ColumnLayout> ParseLayoutLines(string layout)
            {
                List<ColumnLayout> result = new List<ColumnLayout>();
                foreach (string line in layout.Split('\n'))
                {
                    if (line.Split('♦').Length < 15)
                    {
                        continue;
                    }
                    result.Add(ParseLayoutLine(line));
                }
                return result;
            }
        }
    }

}
