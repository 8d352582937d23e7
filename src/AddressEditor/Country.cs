/*
 * Keeps the country table in two static forms that every caller shares. The first is a lazily
 * loaded BindingList of Country entities. It is edited through CountryDialog, tracked through
 * SetField and HasChanges, and written back row by row by SaveChanges. The second is a lazily
 * filled AppDataSet table with its BindingSource. AddNew, DeleteCurrent, BindTable and
 * SelectDefault work on it, and CloseTable writes it back. Nothing in this class copies changes
 * from one form to the other. The isDefault setter clears the flag on every other loaded entity
 * when one entity is made the default.
 */
using App;
using App.Archiving;
using App.Business;
using App.Core;
using App.Text;
using App.Ui;
using Core;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace AddressEditor
{
    [Table("Land")]
    public class Country : EntityBase
    {
        private string land;
        private string landcode;
        /// <summary>
        /// Evaluated once during type initialization, which triggers the first load of Liste. It is
        /// not updated when isDefault later moves to another entity, and it is null if no loaded
        /// entry is flagged.
        /// </summary>
        public static Country Default = Liste.FirstOrDefault(f => f.isDefault);
        /// <summary>
        /// TableName and SuchSpalte use the same string that names the Land property. PriKey uses
        /// the string that names LandCode, so table columns, property-change names and SQL
        /// parameter names all line up.
        /// </summary>
        public static string TableName = StringTable.StringAt598();
        public static string PriKey = StringTable.CachedString986();
        public static string SuchSpalte = StringTable.StringAt598();

        [MaxLength(3, ErrorMessage = "Der LandCode darf maximal 3 Zeichen lang sein.")]
        public string LandCode
        {
            get { return landcode; }
            set { SetField(ref landcode, value, StringTable.CachedString986()); }
        }

        [MaxLength(50, ErrorMessage = "Das Land darf maximal 50 Zeichen lang sein.")]
        public string Land
        {
            get { return land; }
            set { SetField(ref land, value, StringTable.StringAt598()); }
        }

        public bool EUMitglied
        {
            get { return eumitglied; }
            set { SetField(ref eumitglied, value, StringTable.CachedString1139()); }
        }
        private bool eumitglied = false;
        public int? ElectronicAdressId
        {
            get { return electronicadressid; }
            set { SetField(ref electronicadressid, value, StringTable.CachedString1137()); }
        }
        private int? electronicadressid = null;

        /// <summary>
        /// Ist das Länderkürzel mit diesen Eigenschaften als Standard definiert?
        /// </summary>
        public bool isDefault
        {
            get { return isdefault; }
            set
            {
                // While Liste is being loaded, database values are stored directly, with no
                // notification and no checks, so loaded rows keep whatever flags they had.
                if (IsLoading) isdefault = value;
                else if (isdefault && !value) ToastService.Show(StringTable.afV(), StringTable.afv());
                else if (isdefault == value) return;
                else
                {
                    // Other defaults are cleared on the backing field and marked HasChanges, so
                    // SaveChanges writes them too. Example: A is the default and B is set to true,
                    // so A becomes false with HasChanges set, and B goes through SetField.
                    if (value)
                        foreach (Country country in Liste.Where(f => f != this && f.isDefault))
                        {
                            country.isdefault = false;
                            country.HasChanges = true;
                            country.OnPropertyChanged(StringTable.CachedString995());
                        }
                    SetField(ref isdefault, value, StringTable.CachedString995());
                }
            }
        }
        private bool isdefault = false;

        /// <summary>
        /// Static and shared by all instances; it is true only while the first load of Liste runs.
        /// </summary>
        private static bool IsLoading = false; 
        private static BindingList<Country> _liste;
        public static BindingList<Country> Liste
        {
            get
            {
                // The list is loaded on first access, and the loading flag is held around the load
                // so the isDefault setter accepts raw values.
                if (_liste == null)
                {
                    IsLoading = true;
                    _liste = ListLoader.LoadBindingList<Country>(StringTable.BEW());
                    IsLoading = false;
                }
                return _liste;
            }
            set { _liste = value; }
        }

        public static Country FindByCode(string code)
        {
            // Matches codes by exact, case-sensitive comparison. A null or unknown code returns
            // Default, which may itself be null.
            return Liste.FirstOrDefault(f => f.LandCode == code) ?? Default;
        }

        /// <summary>
        /// Bindet die Combobox an die Länderliste und, falls angegeben, an die BindingSource
        /// Wird der dritte Parameter nicht übergeben ist es "LandCode"
        /// </summary>
        public static void BindComboBox(System.Windows.Forms.ComboBox comboBox, System.Windows.Forms.BindingSource bindingSource, string propertyName = "LandCode")
        {
            // Binds a snapshot copy of Liste, so countries added to Liste later appear only after
            // the combo box is bound again.
            ComboBoxBinder.BindEnumerable<Country>(comboBox, StringTable.CachedString986(), StringTable.StringAt598(), Liste.ToList());
            // The count check keeps repeated calls from adding a second binding, which Windows
            // Forms rejects for the same property.
            if (bindingSource != null && comboBox.DataBindings.Count == 0) comboBox.DataBindings.Add(StringTable.NI(), bindingSource, propertyName, true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Löscht den Datensatz nach Rückfrage aus der SQL-Datenbank
        /// </summary>
        /// <returns>true wenn das Löschen bestätigt wurde</returns>
        public bool DeleteWithConfirmation()
        {
            // Deletes in the database at once rather than through DeletetdListe, and this method
            // does not remove the entity from Liste itself.
            if (DialogResult.Yes == MessageBox.Show(StringTable.BEw() + LandCode + StringTable.BEX(), StringTable.BEx(), MessageBoxButtons.YesNo))
            {
                // Apostrophes are doubled so the code stays inside the SQL string literal, e.g.
                // O'X becomes O''X.
                SqlDataAccess.QueryResult result = AppState.Sql.ExecuteQuery(StringTable.BEY() + LandCode?.Replace("'", "''") + StringTable.GetText393());
                // Shows the query's message, or a fixed text when it is empty. True is returned
                // whether or not the query reported an error.
                ToastService.Show(StringTable.BEy(), ValueConverter.IsEmpty(result.Message, false) ? StringTable.BEZ() : result.Message);
                return true;
            }
            else return false;
        }

        private static BindingList<Country> _deletedliste;
        /// <summary>
        /// Created empty on first access. SaveChanges deletes each entry by LandCode before writing
        /// any updates.
        /// </summary>
        public static BindingList<Country> DeletetdListe
        {
            get
            {
                if (_deletedliste == null) _deletedliste = new BindingList<Country>();
                return _deletedliste;
            }
            set { _deletedliste = value; }
        }

        /// <summary>
        /// Bricht alle Bearbetungen der letzen Ansicht der Laenderkuerzel ab
        /// </summary>
        public static void ReloadList()
        {
            // Copies the fresh rows into the existing Liste instance instead of replacing it, so
            // grids and combo boxes holding that instance show the reloaded data.
            BindingList<Country> reloaded = ListLoader.LoadBindingList<Country>(StringTable.BEW()); // alle änderungen verwerfen
            ListSynchronizer.CopyInto(reloaded, Liste); //  wieder mit den alten daten auffüllen
        }

        /// <summary>
        /// Speichert alle Änderungen, die in der Länderübersicht gemacht wurden
        /// Zuerst werden die gelöschten Länderkürzel entfernt, danach die geänderten gespeichert
        /// Enthält ein Eintrag Fehler, wird nichts gespeichert
        /// </summary>
        public static void SaveChanges()
        {
            // If any entity reports errors, the whole save stops before any delete or update runs.
            if (Liste.Where(f => f.HasErrors).Count() > 0) { System.Windows.Forms.MessageBox.Show(StringTable.ayx()); return; }
            foreach (Country deleted in DeletetdListe)
                AppState.Sql.ExecuteStatement(StringTable.BEz() + deleted.LandCode?.Replace("'", "''"), false);
            // ToList fixes the set of changed entities before the loop starts.
            foreach (var country in Liste.Where(f => f.HasChanges).ToList())
            {
                SqlCommand command = new SqlCommand();
                // A null ElectronicAdressId is sent as DBNull.Value, because a SqlParameter whose
                // Value is null is not sent with the command.
                command.Parameters.AddRange(new SqlParameter[] {
                    new SqlParameter(StringTable.CachedString986(), SqlDbType.NVarChar) { Value = country.LandCode},
                    new SqlParameter(StringTable.StringAt598(), SqlDbType.NVarChar) { Value = country.Land},
                    new SqlParameter(StringTable.CachedString1137(), SqlDbType.Int) { Value = country.ElectronicAdressId == null?DBNull.Value:(object)country.ElectronicAdressId},
                    new SqlParameter(StringTable.CachedString1139(), SqlDbType.Bit) { Value = country.EUMitglied},
                    new SqlParameter(StringTable.CachedString995(), SqlDbType.Bit) { Value = country.isDefault}
                });
                try
                {
                    command.CommandText =
                        StringTable.BeA();
                    // The scalar result is discarded; only exceptions matter here.
                    AppState.Sql.ScalarOfType<int>(command, true);
                }
                catch (SqlException exc)
                {
                    // SQL errors are shown to the user: a failed row is skipped, and the remaining
                    // rows are still saved. HasChanges is not reset
                    // here.
                    MessageBox.Show(exc.Message);
                }
            }
        }

        /// <summary>
        /// Datenbestand mit der Ländertabelle
        /// </summary>
        public static AppDataSet TableSet
        {
            get
            {
                // Filled once from a query built by joining a fixed prefix and TableName.
                // CloseTable resets the field, so the next access reloads.
                if (_ds == null)
                {
                    _ds = new AppDataSet(StringTable.Bea());
                    _ds.FillTable(TableName, StringTable.CachedString1020() + TableName, true, null);
                }
                return _ds;
            }
            set { _ds = value; }
        }
        private static AppDataSet _ds;

        /// <summary>
        /// Bindingsource der Ländertabelle
        /// </summary>
        public static BindingSource BindingView
        {
            // BindingView, Current and Table each read through TableSet, so after CloseTable they
            // cause a fresh fill.
            get { return TableSet.GetBindingSource(TableName); }
        }

        /// <summary>
        /// Aktuelle Datenzeile
        /// </summary>
        public static DataRowView Current
        {
            // Null when the binding source has no current row.
            get { return (DataRowView)TableSet.GetBindingSource(TableName).Current; }
        }

        /// <summary>
        /// Tabelle
        /// </summary>
        public static DataTable Table
        {
            get { return TableSet.Tables[TableName]; }
        }

        /// <summary>
        /// Entfernt Tabellenbindung
        /// </summary>
        public static void CloseTable()
        {
            // Writes the table back, then drops the data set so the next access starts from the
            // database.
            Country.TableSet.SaveTable(Country.TableName, false);
            Country._ds = null;
        }

        /// <summary>
        /// Datensatz löschen, wenn er nicht benutzt wird
        /// </summary>
        public static void DeleteCurrent()
        {
            // Counts how many rows in three other tables use the current key in the LandCode
            // column. Any count above zero blocks the delete.
            int i = AppState.Sql.CountInValues(
                new string[] { StringTable.CachedString936(), StringTable.CachedString1256() , StringTable.StringAt599() },
                StringTable.CachedString986(),
                Country.Current[StringTable.CachedString986()]
            );
            if (i > 0) { MessageBox.Show(StringTable.CachedString977()); return; }

            // Removing the row through the binding source marks it deleted in the DataTable. It
            // reaches the database only when the table is saved, e.g. in CloseTable.
            if (DialogResult.Yes == MessageBox.Show(StringTable.BeB() + Country.Current[StringTable.CachedString986()], StringTable.CachedString979() + Country.Current[StringTable.StringAt598()], MessageBoxButtons.YesNo, MessageBoxIcon.Hand))
                Country.TableSet.GetBindingSource(Country.TableName).Remove(Country.Current);
        }

        /// <summary>
        /// DataRow in die Tabelle hinzufuegen
        /// </summary>
        public static void AddNew()
        {
            // The new row gets placeholder key and name values and is not an EU member.
            DataRow R = Country.TableSet.Tables[Country.TableName].NewRow();//die neue Zeile mit dem Schlüssel
            R[Country.PriKey] = StringTable.CachedString996();
            R[StringTable.StringAt598()] = StringTable.CachedString996();
            R[StringTable.CachedString1139()] = false;
            // Only a row added to an empty table becomes the default. With 0 rows it gets true;
            // with 1 or more rows it gets false. Rows.Count includes rows marked deleted.
            R[StringTable.CachedString995()] = Country.TableSet.Tables[Country.TableName].Rows.Count > 0 ? false :true;
            Country.TableSet.Tables[Country.TableName].Rows.Add(R);
            // Moves the binding position to the last item so the new row is selected.
            Country.TableSet.GetBindingSource(Country.TableName).MoveLast();
        }

        /// <summary>
        /// Diese Combobox mit den Ländern versehen
        /// </summary>
        public static void BindTable(ComboBox ComboBox)
        {
            ComboBoxBinder.BindDataTable((object)ComboBox, Country.PriKey, Country.SuchSpalte, Country.TableSet.Tables[Country.TableName]);
        }

        /// <summary>
        /// Den Standardwert an die Ausgang-Combobox weitergeben
        /// </summary>
        public static void SelectDefault(ComboBox ComboBox)
        {
            // With an empty table the combo box selection is left unchanged.
            if (Country.TableSet.Tables[Country.TableName].Rows.Count == 0) return;
            if (Country.DefaultValue.Length > 0) ComboBox.SelectedValue = Country.DefaultValue;
        }

        public static string DefaultValue
        {
            // Key of the row returned by FirstOrNewRow. A DBNull key gives an empty string, which
            // SelectDefault skips.
            get { return DataRowHelper.FirstOrNewRow(Country.TableSet.Tables[Country.TableName])[Country.PriKey].ToString(); }
        }

        /// <summary>
        /// Suchfenster anzeigen
        /// </summary>
        public static void EditCountry(ComboBox myCombo)
        {
            // Opens the dialog on the combo box's current code, or on a fixed fallback when
            // nothing is selected.
            CountryDialog dialog = new CountryDialog
            {
                StartPosition = System.Windows.Forms.FormStartPosition.CenterParent,
                CurrentLand = (string)myCombo.SelectedValue ?? StringTable.GetText5()
            };
            dialog.ShowDialog();
            // After OK the combo box is bound to the table again and given the dialog's code when
            // it is not empty. After Yes it is only bound again, and any other result leaves it
            // unchanged.
            if (System.Windows.Forms.DialogResult.OK == dialog.DialogResult)
            {
                BindTable(myCombo);
                if (dialog.CurrentLand.Length > 0) myCombo.SelectedValue = dialog.CurrentLand;
            }
            else if (System.Windows.Forms.DialogResult.Yes == dialog.DialogResult) BindTable(myCombo);
        }

        /// <summary>
        /// Eventhandler
        /// Geht die eingegebenen Daten durch und wenn der Standardwert geändert wird, alle Anderen auf 0 setzen
        /// </summary>
        public static void OnCellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A column index of -1 (the row header) is excluded. Only clicks in the isDefault
            // column mark the selected row.
            if (e.ColumnIndex >= 0 && (sender as GridView).Columns[e.ColumnIndex].Name == StringTable.CachedString995())
                DataRowHelper.MarkSelectedRow(sender as GridView, Table, PriKey);
        }
    }

    /// <summary>
    /// Country codes: lists, adds, edits and saves Country.Liste; CurrentLand is the code selected.
    /// </summary>
    public class CountryDialog : ListEditForm<Country>
    {
        // The Delete key deletes the country from the database at once, after asking.
        public CountryDialog() : base(Country.Liste, () => new Country(), Country.SaveChanges, Country.ReloadList, c => c.DeleteWithConfirmation()) { }

        public string CurrentLand
        {
            // Empty string when there is no current entity.
            get => Current?.LandCode ?? string.Empty;
            // An unknown code makes FirstOrDefault return null, and IndexOf(null) then gives -1 as
            // the position.
            set => BS.Position = Liste.IndexOf(Liste.FirstOrDefault(f => f.LandCode == value));
        }
    }
}
