/*
 * Wraps a DataSet so that tables loaded from SQL select text are tracked with their adapter,
 * select text and BindingSource, and WinForms controls can be bound to them by table name.
 * FillTable creates the adapter through AppSettings.Sql, optionally generates insert, update and
 * delete commands, fills a DataTable, adds it to Tables and registers a TableInfo in custTables
 * whose BindingSource reads that table. The other methods find tables by the name given to
 * FillTable, in custTables, in Tables or in both, so that name links them all. Relation helpers
 * can chain child BindingSources to parent ones for master-detail views.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using App;
using App.Resources;

namespace App.Core
{
    public class CustomDataSet : DataSet
    {
        /// <summary>
        /// Registry of loaded tables; lookups use List.Find on Name, which returns the first entry
        /// with that name.
        /// </summary>
        public List<TableInfo> custTables = new List<TableInfo>();

        public CustomDataSet()
        {
        }

        public CustomDataSet(string name = "")
        {
            DataSetName = name;
        }

        public CustomDataSet(string name, TableInfo tbl)
        {
            DataSetName = name;
            // Only records tbl in custTables; its DTable is not added to Tables here and no
            // adapter or select text is set.
            AddTable(tbl);
        }

        public CustomDataSet(string name, string command)
        {
            // DataSetName keeps its default here; name becomes the name of the loaded table, not
            // of the set.
            FillTable(name, command);
        }

        public void AddTable(TableInfo tbl)
        {
            custTables.Add(tbl);
        }

        /// <summary>
        /// Returns the table already in Tables without querying again, otherwise loads it through
        /// FillTable. If FillTable fails, nothing is added and the Tables indexer yields null for
        /// an unknown name, so the caller gets null.
        /// </summary>
        public DataTable LoadTable(string name, string command, bool addCommandBuilder = true, TableInfo tbl = null, bool useOcc = true)
        {
            if (!Tables.Contains(name))
            {
                FillTable(name, command, addCommandBuilder, tbl, useOcc);
            }
            return Tables[name];
        }

        /// <summary>
        /// Loads the result of command into a table called name and registers it. Errors are not
        /// rethrown: they are shown in an ErrorReportForm and the method returns normally, so
        /// callers detect failure by checking Tables.
        /// </summary>
        public void FillTable(string name, string command, bool addCommandBuilder = true, TableInfo tbl = null, bool useOcc = true)
        {
            try
            {
                if (tbl == null)
                {
                    tbl = new TableInfo();
                }

                // The adapter and select text stay on the TableInfo: RefreshTable reuses this
                // adapter, and SaveTable builds a new adapter from Commandtext.
                tbl.DAdapter = AppSettings.Sql.CreateDataAdapter(command);
                tbl.Commandtext = command;
                tbl.Name = name;
                // A caller-supplied DTable is reused and renamed, so its existing columns stay and
                // Fill adds rows to any it already holds.
                if (tbl.DTable == null)
                    tbl.DTable = new DataTable(name);
                else
                    tbl.DTable.TableName = name;

                if (addCommandBuilder)
                {
                    var commandBuilder = new SqlCommandBuilder(tbl.DAdapter);
                    // With optimistic concurrency off, OverwriteChanges makes the generated UPDATE
                    // and DELETE match rows by primary key only, so they succeed even when other
                    // columns changed in the database since the fill.
                    if (!tbl.UseOptimisticConcurrency)
                    {
                        commandBuilder.ConflictOption = ConflictOption.OverwriteChanges;
                    }

                    // The builder derives these commands from the select text; fetching them now
                    // makes a select it cannot handle, such as one without a key column, fail here
                    // and reach the error dialog.
                    tbl.DAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();
                    tbl.DAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                    tbl.DAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                }

                tbl.DAdapter.Fill(tbl.DTable);
                tbl.DAdapter.SelectCommand.Connection.Close();

                custTables.Add(tbl);
                Tables.Add(custTables.Find(p => p.Name == name).DTable);
                // The BindingSource uses this set with name as DataMember, which is why the table
                // must already be in Tables at this point.
                custTables.Find(p => p.Name == name).Source = new BindingSource(this, name);
            }
            catch (Exception exception)
            {
                var msg = new ErrorReportForm(ErrorReportForm.ErrorSource.ohneAngabe, exception, StringTable.GetString2431() + name + StringTable.GetString2432() + command);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Re-runs the select of a registered table into its existing DataTable, optionally with
        /// new select text, keeping the same BindingSource so bound controls stay attached. Unknown
        /// names are ignored.
        /// </summary>
        public void RefreshTable(string name, string command = "", bool addCommandBuilder = true)
        {
            var tblname = name;
            var tableInfo = custTables.Find(p => p.Name == tblname);
            if (tableInfo == null)
            {
                return;
            }

            // List-change events are muted while rows are cleared and refilled, so bound controls
            // are not updated row by row; they are switched back on after the fill or in the
            // catch.
            if (tableInfo.Source != null)
            {
                tableInfo.Source.RaiseListChangedEvents = false;
            }

            // Constraint checks are paused while a table that is a parent in a relation is emptied
            // and refilled, and turned back on after the fill.
            if (Tables[tblname].ChildRelations.Count > 0)
            {
                EnforceConstraints = false;
            }

            tableInfo.DTable.Rows.Clear();
            // Select text and commands are only replaced when command differs from
            // StringTable.c(). Commandtext on the entry is left unchanged, so SaveTable still
            // builds its commands from the text stored by FillTable.
            if (command != StringTable.c())
            {
                tableInfo.DAdapter.SelectCommand.CommandText = command;

                if (addCommandBuilder)
                {
                    try
                    {
                        var commandBuilder = new SqlCommandBuilder(tableInfo.DAdapter);
                        tableInfo.DAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();
                        tableInfo.DAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                        tableInfo.DAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                    }
                    catch (Exception ex)
                    {
                        // Builder errors are only shown while a debugger is attached; otherwise
                        // the fill goes ahead with whatever commands the adapter already had.
                        if (System.Diagnostics.Debugger.IsAttached)
                            MessageBox.Show(StringTable.GetString2433() + ex.Message + StringTable.GetString2434() + ex.ToString());
                    }
                }
            }

            try
            {
                tableInfo.DAdapter.Fill(tableInfo.DTable);
                if (tableInfo.Source != null)
                {
                    tableInfo.Source.RaiseListChangedEvents = true;
                    // ResetBindings(false) makes bound controls reread the rows; false means the
                    // column layout is treated as unchanged.
                    tableInfo.Source.ResetBindings(false);
                }

                // Source creates a BindingSource when none is set, so this call always has an
                // object to end edits on.
                tableInfo.Source.EndEdit();
                if (Tables[tblname].ChildRelations.Count <= 0)
                {
                    return;
                }

                // Re-enabling enforcement checks all rows and throws ConstraintException if the
                // refilled data breaks a relation; that lands in the catch below.
                EnforceConstraints = true;
            }
            catch (Exception exception)
            {
                if (tableInfo.Source != null)
                {
                    tableInfo.Source.RaiseListChangedEvents = true;
                    tableInfo.Source.ResetBindings(false);
                }

                // Enforcement is tried once more and a ConstraintException is swallowed, so after
                // a failed refresh constraints stay off while the data still violates them.
                if (Tables[tblname].ChildRelations.Count > 0)
                {
                    try
                    {
                        EnforceConstraints = true;
                    }
                    catch (ConstraintException)
                    {
                    }
                }

                var msg = new ErrorReportForm(ErrorReportForm.ErrorSource.ohneAngabe, exception, StringTable.GetString2431() + name + StringTable.GetString2432() + command);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Refreshes the table when it is registered and loads it otherwise, then returns it from
        /// Tables, or null when it is not there, for example after FillTable failed. tbl is only
        /// used when loading.
        /// </summary>
        public DataTable GetTable(string name, string command, bool addCommandBuilder = true, TableInfo tbl = null)
        {
            var name1 = name;
            var tableInfo = custTables.Find(p => p.Name == name1);
            if (tableInfo != null)
            {
                RefreshTable(name1, command, addCommandBuilder);
            }
            else
            {
                FillTable(name1, command, addCommandBuilder, tbl);
            }

            if (Tables.Contains(name1))
            {
                return Tables[name1];
            }

            return null;
        }

        /// <summary>
        /// Adds key, type and constraint details of command's result to the table through
        /// FillSchema with SchemaType.Mapped, which applies the adapter's table mappings.
        /// Tables[table] must already exist, since its relations are read first.
        /// </summary>
        public void LoadSchema(string table, string command)
        {
            if (Tables[table].ChildRelations.Count > 0)
                EnforceConstraints = false;
            var sqlDataAdapter = AppSettings.Sql.CreateDataAdapter(command);
            sqlDataAdapter.FillSchema(this, SchemaType.Mapped, table);
            GetBindingSource(table).EndEdit();


            if (Tables[table].ChildRelations.Count > 0)
                EnforceConstraints = true;
        }

        /// <summary>
        /// Loads the table only if it is absent and returns its BindingSource, or null when loading
        /// failed.
        /// </summary>
        public BindingSource LoadBindingSource(string name, string command, bool addCommandBuilder = true)
        {
            var dataTable = LoadTable(name, command, addCommandBuilder);
            if (dataTable == null)
            {
                return null;
            }

            return GetBindingSource(name);
        }

        /// <summary>
        /// Returns null for names not in custTables; for registered names Source is returned, which
        /// creates an empty BindingSource if the entry had none.
        /// </summary>
        public BindingSource GetBindingSource(string name)
        {
            var name1 = name;
            if (custTables.Count(p => p.Name == name1) == 0)
            {
                return null;
            }

            try
            {
                return custTables.Find(p => p.Name == name1).Source;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The name of the BindingTarget value becomes the control property to bind, so
        /// BindingTarget.Text binds Text; property names the column, and the BindingSource is
        /// looked up by table name.
        /// </summary>
        public void BindControl(string table, Control ctrl, string property, BindingTarget mode = BindingTarget.Text,
          DataSourceUpdateMode Mode = DataSourceUpdateMode.OnPropertyChanged, bool formatingEnabled = true,
          object nullValue = null)
        {
            ctrl.DataBindings.Add(new Binding(mode.ToString(), GetBindingSource(table), property, formatingEnabled, Mode,
                nullValue));
        }

        public void BindControlWithFormat(string table, Control ctrl, string property, string Format, BindingTarget mode = BindingTarget.Text,
          DataSourceUpdateMode Mode = DataSourceUpdateMode.OnPropertyChanged, bool formatingEnabled = true,
          object nullValue = null)
        {
            ctrl.DataBindings.Add(new Binding(mode.ToString(), GetBindingSource(table), property, formatingEnabled, Mode,
                nullValue, Format));
        }

        /// <summary>
        /// Same as BindControlWithFormat, except the control property is given directly as type
        /// instead of through BindingTarget.
        /// </summary>
        public void BindControlByProperty(string table, Control ctrl, string property, string Format, string type,
          DataSourceUpdateMode Mode = DataSourceUpdateMode.OnPropertyChanged, bool formatingEnabled = true,
          object nullValue = null)
        {
            ctrl.DataBindings.Add(new Binding(type, GetBindingSource(table), property, formatingEnabled, Mode, nullValue,
                Format));
        }

        /// <summary>
        /// Adds one binding per entry, all against the same table's BindingSource, in array order.
        /// </summary>
        public void BindControls(string table, BindingInfo[] bndgs)
        {
            foreach (var info in bndgs)
            {
                info.sender.DataBindings.Add(new Binding(info.Type.ToString(), GetBindingSource(table), info.ColumnName,
                    info.formatingEnabled, info.Mode, info.nullValue, info.Format));
            }
        }

        public void BindFromInfo(string table, BindingInfo info)
        {
            // Unlike BindControls, nullValue is not passed, and a format is only set when the
            // trimmed Format differs from StringTable.c().
            var binding = new Binding(info.Type.ToString(), GetBindingSource(table), info.ColumnName, info.formatingEnabled, info.Mode);
            if (info.Format.Trim() != StringTable.c())
                binding.FormatString = info.Format;
            info.sender.DataBindings.Add(binding);
        }

        /// <summary>
        /// Writes pending changes of a registered table to the database and returns whether that
        /// succeeded. A fresh adapter and command builder are made from the stored Commandtext, so
        /// the adapter held on the entry is not used for saving. What happens to pending changes on
        /// failure depends on the catch taken.
        /// </summary>
        public bool SaveTable(string table, bool errMsg = false)
        {
            var tablename = table;
            try
            {
                var tableInfo = custTables.Find(p => p.Name == tablename);
                // Pushes any edit still open in bound controls into the row so it is part of
                // GetChanges.
                tableInfo.Source?.EndEdit();
                var sqlDataAdapter = AppSettings.Sql.CreateDataAdapter(tableInfo.Commandtext);
                var commandBuilder = new SqlCommandBuilder(sqlDataAdapter);

                if (!tableInfo.UseOptimisticConcurrency)
                {
                    commandBuilder.ConflictOption = ConflictOption.OverwriteChanges;
                }

                sqlDataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();
                sqlDataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                sqlDataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                var changes = this.Tables[tableInfo.DTable.TableName].GetChanges();
                // No pending changes means nothing to send; true is returned without calling
                // AcceptChanges.
                if (changes == null)
                {
                    return true;
                }
                var dataTable = this.Tables[tableInfo.DTable.TableName].GetChanges();
                // Update runs on a copy from GetChanges, so the table's rows keep their Added or
                // Modified state until AcceptChanges below, and values the database sends back are
                // written into the copy, not into the table.
                sqlDataAdapter.Update(dataTable);

            }
            catch (DBConcurrencyException ex)
            {
                if (System.Diagnostics.Debugger.IsAttached)
                    MessageBox.Show(StringTable.GetString2435() + tablename + StringTable.GetString2436() + ex.ToString() + StringTable.Cz());
                // With errMsg set, the table's pending changes are accepted so it stops reporting
                // them as unsaved; either way false is returned.
                if (errMsg && Tables.Contains(tablename))
                {
                    Tables[tablename].AcceptChanges();
                    return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions whose message contains GetString2437 are shown with that text
                // replaced by GetString2438 and leave the pending changes in place.
                if (ex.Message.Contains(StringTable.GetString2437()))
                {
                    MessageBox.Show(ex.Message.Replace(StringTable.GetString2437(), StringTable.GetString2438()));
                    return false;
                }
                // With errMsg set, changes are accepted silently; otherwise the error is reported
                // and the changes are rejected, returning the table to its last accepted state.
                if (errMsg)
                {
                    Tables[tablename].AcceptChanges();
                    return false;
                }
                var msg = new ErrorReportForm(ErrorReportForm.ErrorSource.DatenbankUpdate, ex, StringTable.GetString2439() + this.DataSetName);
                msg.ShowDialog();
                Tables[tablename].RejectChanges();
                return false;
            }
            Tables[tablename].AcceptChanges();
            return true;
        }

        /// <summary>
        /// This DataRelation constructor also creates constraints: a unique constraint on the
        /// parent column and a foreign key on the child column, so parent values must be unique.
        /// </summary>
        public void AddRelation(string relationName, string Parenttable, string Childtable,
          string parentColumn, string ChildColumn)
        {
            Relations.Add(new DataRelation(relationName, this.Tables[Parenttable].Columns[parentColumn],
                this.Tables[Childtable].Columns[ChildColumn]));
        }

        public void AddRelationWithSources(string relationName, string Parenttable_Fld, string ChildTable_Id,
          BindingSource parent, BindingSource child)
        {
            // Both arguments are Table_Column pairs split at underscores, and only the first two
            // parts are used: "Orders_Id" gives table Orders and column Id, while "Order_Items_Id"
            // gives table Order and column Items.
            var strArray1 = Parenttable_Fld.Split('_');
            var strArray2 = ChildTable_Id.Split('_');
            Relations.Add(new DataRelation(relationName, Tables[strArray1[0]].Columns[strArray1[1]],
                Tables[strArray2[0]].Columns[strArray2[1]]));
            // With the relation as DataMember, the child BindingSource lists only the child rows
            // of the parent's current row.
            child.DataSource = parent;
            child.DataMember = relationName;
        }

        public void AddRelationByName(string relationName, string Parenttable_Fld, string ChildTable_ID, bool setDataBinding = false)
        {
            var strArray1 = Parenttable_Fld.Split('_');
            var parentTbl = strArray1[0];
            var parentCol = strArray1[1];
            var strArray2 = ChildTable_ID.Split('_');
            var childTbl = strArray2[0];
            var childCol = strArray2[1];
            Relations.Add(new DataRelation(relationName, Tables[parentTbl].Columns[parentCol],
                Tables[childTbl].Columns[childCol]));
            if (!setDataBinding) return;
            // Both table names must be registered in custTables, since GetBindingSource returns
            // null for other names.
            GetBindingSource(childTbl).DataSource = GetBindingSource(parentTbl);
            GetBindingSource(childTbl).DataMember = relationName;
        }

        /// <summary>
        /// Adds a foreign key from ChildTable_Field of table to ParentField of the table named
        /// Parenttable_Fld, with fixed rules: deleting a parent row sets child values to null, key
        /// updates cascade, and AcceptChanges or RejectChanges on the parent cascade to its
        /// children. Enforcement is then switched on.
        /// </summary>
        private void AddForeignKey(string table, string Parenttable_Fld, string ChildTable_Field, string ParentField, Rule rule,
          Rule DelRule)
        {
            var table1 = new ForeignKeyConstraint(Tables[table].Columns[ChildTable_Field],
                Tables[Parenttable_Fld].Columns[ParentField]) {
                DeleteRule = Rule.SetNull,
                UpdateRule = Rule.Cascade,
                AcceptRejectRule = AcceptRejectRule.Cascade
            };
            Tables[table].Constraints.Add(table1);
            EnforceConstraints = true;
        }

        /// <summary>
        /// Reads XML data into this set as mode allows and returns the set, or null if reading
        /// fails. XmlResolver is set to null so external resources referenced by the XML are not
        /// fetched.
        /// </summary>
        public CustomDataSet LoadXml(string xml, XmlReadMode mode = XmlReadMode.Auto)
        {
            StringReader stringReader = null;
            XmlTextReader xmlTextReader = null;
            try
            {
                stringReader = new StringReader(xml);
                xmlTextReader = new XmlTextReader(stringReader);
                xmlTextReader.XmlResolver = null;
                ReadXml(xmlTextReader, mode);
                return this;
            }
            catch
            {
                return null;
            }
            finally
            {
                xmlTextReader?.Close();
            }
        }

        /// <summary>
        /// Produces the set as XML text by writing a file under the user's application data folder,
        /// reading it back and deleting it. Failures are swallowed: the result is empty when
        /// writing or reading fails, and already holds the text when only the delete fails.
        /// </summary>
        public string GetXmlText(XmlWriteMode mode = XmlWriteMode.WriteSchema)
        {
            var s = string.Empty;
            try
            {
                var str = System.Windows.Forms.Application.UserAppDataPath + StringTable.GetString2440();
                WriteXml(str, mode);
                s = File.ReadAllText(str);
                File.Delete(str);
            }
            catch
            {
            }
            return s;
        }

        /// <summary>
        /// Describes one control binding for BindControls and BindFromInfo: control, column, target
        /// property, update mode, formatting flag, format string and null replacement.
        /// </summary>
        public class BindingInfo
        {
            public Control sender;
            public string ColumnName;
            public BindingTarget Type;
            public DataSourceUpdateMode Mode;
            public bool formatingEnabled;
            public string Format;
            public object nullValue;

            public BindingInfo()
            {
            }

            public BindingInfo(Control sender, string ColumnName, BindingTarget type = BindingTarget.Text,
              DataSourceUpdateMode Mode = DataSourceUpdateMode.OnPropertyChanged, bool formatingEnabled = true,
              string format = "", object nullValue = null)
            {
                this.sender = sender;
                this.Mode = Mode;
                this.formatingEnabled = formatingEnabled;
                this.ColumnName = ColumnName;
                this.Type = type;
                this.Format = format;
                this.nullValue = nullValue;
            }
        }

        /// <summary>
        /// Keeps what FillTable creates for one named table: the DataTable, the adapter used to
        /// fill and refresh it, the select text used to build save commands, and the BindingSource
        /// controls bind to.
        /// </summary>
        public class TableInfo
        {
            public DataTable DTable;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private bool ckb = true;
            private BindingSource bs;
            private SqlDataAdapter _dataadapter;
            public string Commandtext;
            public string Name;

            /// <summary>
            /// Null when DTable does not belong to a CustomDataSet.
            /// </summary>
            public CustomDataSet dataSET
            {
                get { return DTable.DataSet as CustomDataSet; }
            }

            public bool UseOptimisticConcurrency
            {
                get => ckb;
                set => ckb = value;
            }

            public BindingSource Source
            {
                // Creates a BindingSource on first read, so the getter does not return null even
                // after null was assigned.
                get
                {
                    if (bs == null) bs = new BindingSource();
                    return this.bs;
                }
                set { this.bs = value; }
            }

            public SqlDataAdapter DAdapter
            {
                get { return _dataadapter; }
                set { _dataadapter = value; }
            }
        }
    }
}
