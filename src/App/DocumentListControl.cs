/*
 * A Windows Forms user control that lists the documents attached to one record and lets the user
 * add, open, rename and delete them. Setting Value runs DataChange, which loads the rows with a
 * query built from Value and dmsType and binds them to the grid through BSDMS, and keeps the
 * optional tab page caption showing the row count. Dropped files, links and mail attachments pass
 * through DMSGrid_DragDrop to StoreFile or AddLink. Depending on settings, StoreFile copies or
 * moves the file into a per-kind folder, inserts its bytes into the database, or both, and
 * AddEntry then inserts the row and appends it to Liste. Clicking a row opens the file from disk,
 * or falls back to MitSql, which writes the database copy to a folder and starts it. EffektState
 * carries the drag effect from DragOver to StoreFile, and dmsType and TypeCode must be set before
 * Value, as ASWork does.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Controls;
using App.Core;
using App.Entities;
using App.Resources;
using App.SerialNumbers;
using AddressEditor;
using Components;
using Data;

namespace App {
    public class DocumentListControl : UserControl
    {
        #region PROPERTIES
        /// <summary>
        /// Root folder for documents kept on disk; SavePfadPrepare adds a per-kind subfolder below
        /// it.
        /// </summary>
        private string DMSPfad

        {
            get { return AppSettings.UserAppData + "\\DMS"; }

        }
        // Typ, Speicherort-Spalte, DMSdocId ==> Somit zugehörig zum entsprechendem Datensatz
        private int TypeCode { get; set; }
        // DMS Connection type
        public EntityKind dmsType { get; set; } = EntityKind.none;
        /// <summary>
        /// Read only in PrepareGrid, so a change after the grid is prepared no longer hides or
        /// shows the Typ column.
        /// </summary>
        public bool ShowTyp = false;
        private bool _showFooter = true;

        /// <summary>
        /// Holds the whole type-code text when its first comma-separated part is longer than one
        /// character; DataChange accepts a record that has no numeric TypeCode as long as this is
        /// non-empty.
        /// </summary>
        private string TypeCodeBelegLinks = null;
        private string DBCommand
        {
            // Rebuilt on each read from the string form of Value and the current dmsType, so a new
            // Value gives a new query.
            get { return string.Format(StringTable.Fk(), Value, dmsType); }
        }
        private string SavePfadPrepare (string f)
        {
            // Paths starting with this prefix are used as they are; every other name is treated as
            // relative to the per-kind folder.
            if (f.StartsWith(StringTable.FL()))
                return f;

            string TypPfad = string.Format(StringTable.Fl(), DMSPfad,
                dmsType);
            // The per-kind folder is created the first time it is needed, both when storing and
            // when opening.
            if (!Directory.Exists(TypPfad))
                Directory.CreateDirectory(TypPfad);

            return TypPfad + StringTable.J() + f;

        }
        public bool ShowFooter {
            get { return _showFooter; }
            // Needs the designer controls, so it is valid only after InitializeComponent; ASWork
            // relies on that order.
            set {
                _showFooter = value;
                lStatus.Visible = pFooter.Visible = _showFooter;
            }
        }
        /// <summary>
        /// Checked both in PrepareGrid, which removes the delete column, and again on every click,
        /// so the removed column's index is never compared.
        /// </summary>
        public bool ShowDeleteButton { get; set; }

        /// <summary>
        /// Replaced with a fresh list on every DataChange; AddEntry appends to whichever list is
        /// current, and BSDMS shows the change because it is bound to that same list.
        /// </summary>
        public BindingList<Document> Liste { get; set; }

        // Tabpage to change the caption to ListCount
        private TabPage tabPAGE = null;
        #endregion
        #region INIT
        /// <summary>
        /// Sits between Liste and the grid; deleting a row goes through it, so the grid and the
        /// list stay in step.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly BindingSource BSDMS = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Binds the grid at once, so DataChange sees a data source and skips PrepareGrid for
        /// controls built this way, leaving the CellMouseDown handler unhooked and the Typ and
        /// delete columns as designed.
        /// </summary>
        public DocumentListControl()
        {
            InitializeComponent();
            DMSGrid.DataSource = BSDMS;
        }
        /// <summary>
        /// The numeric code is turned into text and passed through the same ASWork path as the
        /// string overload.
        /// </summary>
        public DocumentListControl(EntityKind dmsType, int TypeCode, TabPage tab, bool ShowTyp = false, bool ShowFooter = true, bool ShowDeleteButton = true)
        {
            InitializeComponent();
            ASWork(dmsType, TypeCode.ToString(), tab, ShowTyp, ShowFooter, ShowDeleteButton);
        }
        public DocumentListControl(EntityKind dmsType, string TypCol, TabPage tab, bool ShowTyp = false, bool ShowFooter = true, bool ShowDeleteButton = true)
        {
            InitializeComponent();
            ASWork(dmsType, TypCol, tab, ShowTyp, ShowFooter, ShowDeleteButton);
        }

        private void ASWork(EntityKind dmsType, string TypCol, TabPage tab = null, bool ShowTyp = false, bool ShowFooter = true, bool ShowDeleteButton = true)
        {
            this.dmsType = dmsType;
            // Only the first comma-separated part is parsed, with 0 as the fallback: "12,15" gives
            // TypeCode 12, and "7" gives TypeCode 7 but, being one character long, leaves
            // TypeCodeBelegLinks at the StringTable value.
            this.TypeCode = DataExtensions.ConvertOrDefault<int>(TypCol.Split(',')[0], 0);
            this.TypeCodeBelegLinks = (TypCol.Split(',')[0].Length > 1) ? TypCol : StringTable.c();
            this.ShowTyp = ShowTyp;
            this.tabPAGE = tab;
            this.ShowFooter = ShowFooter;
            this.ShowDeleteButton = ShowDeleteButton;

            // In the designer no query runs; the fields are set but Value is never assigned.
            if (DesignTimeHelper.IsDesignMode)
                return;

            this.Dock = DockStyle.Fill;
            this.Visible = true;

            // Must stay last, because assigning Value runs DataChange, which reads dmsType,
            // TypeCode, tabPAGE and the display flags set above.
            this.Value = TypCol;
        }
        #endregion
        #region PROP
        // Typ Collection ==> Alle die ID's in Abhängigkeit vom Typen
        public object Value
        {
            get
            {
                // Callers get a string or null, never the raw object stored in _value.
                return _value?.ToString();
            }
            set
            {
                _value = value;
                DataChange();
            }
        }
        #endregion
        #region DATA
        // Datenbankwechsel nach DataChange
        private void DataChange()
        {
            // Proof for Type and CollectionID ?!
            if (dmsType == EntityKind.none)
            {
                // A missing kind only shows a message when a debugger is attached; otherwise the
                // load is skipped silently.
                if (Debugger.IsAttached)
                    MessageBox.Show(StringTable.FM());
                return;
            }

            // Loading needs either a positive TypeCode or a non-empty link code; without both the
            // user gets a message and the list stays as it was.
            if (TypeCode < 1 && string.IsNullOrEmpty(TypeCodeBelegLinks))
            {
                MessageBox.Show(StringTable.Fm());
                return;
            }

            // DataSource --> Binding Liste aus Typ mit zugehöriger DocId oder TypeCode
            Liste = DataMapper.QueryBindingList<Document>(DBCommand);
            BSDMS.DataSource = Liste;

            // "ListCount" visible/hidden zum / vom Tabpage
            // zeigt die Count collection von the Value ID.
            if (tabPAGE != null)
                tabPAGE.Text = BSDMS.Count == 0 ? StringTable.Fn() : string.Format(StringTable.FN(), BSDMS.Count);

            // PrepareGrid runs only while the grid has no data source, which is the case only for
            // controls made through ASWork.
            if (DMSGrid.DataSource == null)
                PrepareGrid();
        }

        #endregion

        #region PREPAER


        private void PrepareGrid()
        {
            // Je nach Rechten kann der Nutzer die Dokument löschen oder nicht
            if (!ShowDeleteButton)
                DMSGrid.Columns.Remove(DeleteCell);

            if (!ShowTyp)
                Typ.Visible = false;

            // Unsubscribing first keeps the handler attached once even if PrepareGrid runs again.
            DMSGrid.CellMouseDown -= DMSGrid_CellMouseDown;
            DMSGrid.CellMouseDown += DMSGrid_CellMouseDown;

            DMSGrid.BindDataSource(StringTable.FO(), BSDMS, false);
        }

        private void DMSGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the header row give a negative index and are ignored.
            if (e.RowIndex < 0)
                return;

            var x = DMSGrid.Rows[e.RowIndex].DataBoundItem as Document;

            if (x == null)
                return;

            string dmsPath = x.Dateipfad;
            // A missing blob reference becomes 0, which later skips the database fallback when
            // opening.
            int dmsDocId = x.DMSdoc_Id ?? 0;

            // Der Nutzer möchte die Dokument löschen
            if (ShowDeleteButton && e.ColumnIndex == DeleteCell.Index)
            {
                // Reached only when ShowDeleteButton is true, which is also when PrepareGrid left
                // DeleteCell in the grid, so its Index is a real column.
                if (DialogResult.Yes ==
                    MessageBox.Show(
                        StringTable.Fo() +
                        dmsPath,
                        StringTable.FP(), MessageBoxButtons.YesNo, MessageBoxIcon.Hand))
                {
                    try
                    {
                        // The database row is deleted first; the item leaves the binding only if
                        // that call succeeds, otherwise the row stays and the status label
                        // flashes.
                        Database2.Execute(StringTable.Fp(), new
                            IdParameter<int>(x.ID));

                        BSDMS.Remove(x);

                        if (tabPAGE != null)
                            tabPAGE.Text = BSDMS.Count > 0 ? string.Format(StringTable.FN(), BSDMS.Count) : StringTable.Fn();
                    }
                    catch
                    {

                        LabelFlasher.Flash(lStatus, StringTable.FQ(), 5);
                    }
                }
            }

            // Hier ist der Klick auf die Zeile
            // Die Datei soll geöffnet werden.
            if (e.Clicks == 2 || (e.ColumnIndex == OpenCell.Index))
            {
                // Opening tries three sources in order: the file on disk, then the database copy
                // when a blob id exists, then a not-found message naming the stored path.
                string path = SavePfadPrepare(dmsPath);

                // open file path
                if (File.Exists(path))
                {
                    Process.Start(path);
                    return;
                }

                if (dmsDocId > 0 && MitSql(dmsDocId, dmsPath))
                {
                    return;
                }

                MessageBox.Show(StringTable.Fq() + dmsPath +
                                                           StringTable.bs());
            }
        }

        // Mit SQL öffnen
        private bool MitSql(int id, string fileName)
        {
            // The connection is disposed when the using block ends, including when an exception
            // escapes.
            using (var sqlc = Core.AppContext.Connect.CreateConnection(false))
            {
                sqlc.Open();
                var command = sqlc.CreateCommand();
                // The query text is built from the format string with the numeric id inserted.
                command.CommandText = string.Format(StringTable.FR(), id);
                byte[] fileContent = (byte[])command.ExecuteScalar();

                // Exe/Pdf direkt aus var laufen lassen, 
                string dir = Path.Combine(AppSettings.UserAppData, StringTable.Fr());
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                // The stored Dateipfad value is used as the file name inside the folder, so a
                // second open of the same document overwrites the earlier copy.
                string pdfPath = Path.Combine(dir, fileName);

                try
                {
                    File.WriteAllBytes(pdfPath, fileContent);
                    Process.Start(pdfPath);
                }
                catch (IOException ioe) when (ioe.HResult == -2147024864)
                {
                    // Datei wird bereits verwendet ==> also starte es erneut
                    Process.Start(pdfPath);
                    return true;
                }
                catch (Exception ex)
                {
                    // Any other failure, including a null blob reaching WriteAllBytes, ends in a
                    // red toast naming the folder, file and error message.
                    Toast.Show(StringTable.FS(),
                        StringTable.Fs() +
                        dir + fileName + StringTable.FT() +
                        ex.Message, Color.Firebrick, 10000);
                }

            }


            // Reached after a successful start and after the toast, so the caller returns without
            // its not-found message in either case.
            return true;
        }

        static bool IsFileLocked(string file)
        {
            try
            {
                // Opening with FileShare.None fails with an IOException while another handle has
                // the file; other exception types are not caught here.
                using (File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                { }
                return false;
            }
            catch (IOException)
            { return true; }
        }
        #endregion

        #region EVENTS
        #region DRAG_DROP


        private void DMSGrid_DragDrop(object sender, DragEventArgs e)
        {

            #region Documents & Files


            // Without a numeric type code nothing dropped is stored, since every stored name and
            // row is keyed by TypeCode.
            if (TypeCode == 0)
                return;

            Point p = DMSGrid.PointToClient(Cursor.Position);

            // Text-style drops become links, cut at the first marker string; this branch does not
            // return, so the checks below still run for the same drop.
            if ((e.Data.GetDataPresent(StringTable.Ft()) || e.Data.GetDataPresent(StringTable.FU()))
                && !e.Data.GetDataPresent(StringTable.Fu()))
            {
                var x = e.Data.GetData(DataFormats.StringFormat).ToString();

                if (x.Contains(StringTable.EV()))
                    x = x.Substring(0, x.IndexOf(StringTable.EV()));

                AddLink(x, StringTable.FV());
            }
            // When both of these formats are present, the first FileDrop entry is stored as a link
            // rather than copied, and the method ends.
            if (e.Data.GetDataPresent(StringTable.Fv()) && e.Data.GetDataPresent(StringTable.FW()))
            {
                string fileName = StringTable.c();
                string[] arrayF = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (arrayF.Length != 0)
                    fileName = arrayF[0].ToString();
                else
                {
                    return;
                }

                if (fileName.Contains(StringTable.EV()))
                    fileName = fileName.Substring(0, fileName.IndexOf(StringTable.EV()));

                AddLink(fileName, StringTable.FV());
                return;
            }
            // Dateien Droppen
            if (e.Data.GetDataPresent(DataFormats.FileDrop)
                && !e.Data.GetDataPresent(StringTable.Fu())
            )
            {
                DataGridView.HitTestInfo ht = DMSGrid.HitTest(p.X, p.Y);

                string[] s = (string[])e.Data.GetData(DataFormats.FileDrop);
                // Only single files are accepted here; two or more are refused with a message and
                // nothing is stored.
                if (s.Length > 1)
                {
                    MessageBox.Show(StringTable.Fw(), StringTable.FX());
                    return;
                }
                StoreFile(s[0]);
                return;
            }

            // Drags that carry file names and contents in parallel arrays, as from a mail client,
            // are written out one by one and then stored like normal files.
            if (e.Data.GetDataPresent(StringTable.b()) && e.Data.GetDataPresent(StringTable.C()))
            {
                var fdp = new DragDataObject(e.Data);
                string[] fileNames = (string[])fdp.GetData(StringTable.b());
                MemoryStream[] fileContents = (MemoryStream[])fdp.GetData(StringTable.C());

                for (int i = 0; i < fileNames.Length; i++)
                {
                    // Only the bare name is kept, so each temp copy lands directly in the temp
                    // folder, and a temp file with the same name is overwritten by File.Create.
                    string fileName = Path.GetFileName(fileNames[i]);
                    string tempPath = Path.Combine(Path.GetTempPath(), fileName);
                    using (FileStream fileStream = File.Create(tempPath))
                    {
                        fileContents[i].WriteTo(fileStream);
                    }

                    StoreFile(tempPath);
                }

                return;
            }

            #endregion

        }

        private void DMSGrid_DragOver(object sender, DragEventArgs e)
        {
            string[] formats = e.Data.GetFormats();
            // Accepted formats get All, which StoreFile treats like Copy because only Move makes
            // it move the source.
            if (e.Data.GetDataPresent(StringTable.B()) || e.Data.GetDataPresent(StringTable.Ft()) || e.Data.GetDataPresent(StringTable.b()) ||
                e.Data.GetDataPresent(DataFormats.Text))
            {
                EffektState = e.Effect = DragDropEffects.All;
                return;
            }

            if (e.Data.GetDataPresent(StringTable.Fv()) &&
                e.Data.GetDataPresent(StringTable.FW()))
            {
                // Hier kann ein Move oder Drop von Outlook stattfinden!
                EffektState = e.Effect = DragDropEffects.All;
                return;
            }

            // Detect move or copy
            if (!e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                // Rejecting a drag leaves EffektState untouched, so it keeps the value from the
                // last accepted DragOver.
                e.Effect = DragDropEffects.None;
                return;
            }

            // Mit Shift verschieben
            if (e.KeyState == SHIFT)
            {
                // An exact match is needed: Shift together with Ctrl or a second mouse button
                // falls through to Copy.
                EffektState = e.Effect = DragDropEffects.Move;
                return;
            }

            // Sonst kopieren
            EffektState = e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Written by DragOver and read by StoreFile to pick move or copy and where to read bytes
        /// from; it starts as None, which copies.
        /// </summary>
        private DragDropEffects EffektState = DragDropEffects.None;

        private void AddLink(string f, string g)
        {
            // A link has no database blob (id 0) and uses the link text as both name and stored
            // path, so opening it goes through SavePfadPrepare directly.
            AddEntry(g, f, f, 0);
        }

        private void StoreFile(string f)
        {
            if (TypeCode == 0)
                return;

            #region Vars

            string FileInfoExtension = new FileInfo(Path.GetFullPath(f)).Extension;
            string FileName = System.IO.Path.GetFileName(f);
            string FileNewName = Path.GetFileName(f);
            // Cleaning runs before the length cap: a cleaned name of 260 characters is cut to its
            // first 240, one of exactly 250 is kept whole.
            FileNewName = CleanFileName(FileNewName);

            // Maximum Längenbegrenzung wegen der URL des Thunbnail-Image
            if (FileNewName.Length > 250)
                FileNewName = FileNewName.Remove(240);
            int DMSdoc_Id = 0;

            // The stored name is TypeCode, a separator, the timestamp and the cleaned name, e.g.
            // TypeCode 42 gives "42", separator, time, separator, name; this prefix is added after
            // the cap.
            FileNewName = TypeCode +
                                        StringTable.aN() +
                          DateTime.Now.ToString(StringTable.Fx()) + StringTable.aN() + FileNewName;
            bool IsPathStored = false;
            bool IsDataStored = false;
            string GetErrorText = StringTable.c();
            string SavePath = SavePfadPrepare(FileNewName);

            #endregion

            #region Vars BigVar

            try
            {
                if (Setting.DMSinPfadSpeichern)
                {
                    // EffektState comes from the last DragOver: Move removes the source, every other
                    // state (Copy, and All for mail attachments saved to the temp folder) copies it.
                    if (EffektState == DragDropEffects.Move)
                        System.IO.File.Move(Path.GetFullPath(f), SavePath);
                    else
                        System.IO.File.Copy(Path.GetFullPath(f), SavePath);
                    // Set only after the move or copy returns; File.Copy throws if the target
                    // already exists, which leaves this false.
                    IsPathStored = true;
                    GetErrorText = StringTable.FY();
                }
            }
            catch (Exception CatchError)
            {
                // Either way a failed move or copy leaves IsPathStored false; only the error text
                // differs between the two branches.
                if (CatchError.Message.Contains(StringTable.Fy()))
                {
                }
                else
                {
                    IsPathStored = false;
                    GetErrorText = GetErrorText + GetErrorText + StringTable.FZ() + CatchError.Message;
                }
            }

            // Dokument in SQL store
            if (Setting.DMSinDatenbankSpeichern)
            {
                //Read in binary mode
                byte[] file = File.ReadAllBytes(IsPathStored && EffektState == DragDropEffects.Move ? SavePath : f);

                // Insert to SQL
                SqlCommand InsertScript = new SqlCommand(StringTable.Fz());
                // The bytes were read from SavePath when the source was moved away, otherwise from
                // the original path f.
                InsertScript.Parameters.Add(StringTable.fA(), SqlDbType.VarBinary).Value = file;

                // The insert returns the new blob id, with 0 as the fallback; only a positive id
                // counts as stored.
                DMSdoc_Id = AppSettings.Sql.ExecuteScalar<int>(InsertScript, 0);
                // Exist
                if (DMSdoc_Id > 0)
                {
                    App.Ui.OverlayMessage.ShowOverlayDefault(this, 3, "Document written into Database", ContentAlignment.BottomCenter, 30, 50);
                    // A row is added when either storage succeeded; with only the database copy,
                    // the stored path has no file on disk and opening falls back to MitSql with
                    // this id.
                    IsDataStored = true;
                }
            }

            #endregion

            //save the entry in the pending list
            if (IsPathStored | IsDataStored)
                AddEntry(FileInfoExtension, FileName, FileNewName, DMSdoc_Id);
        }

        private void AddEntry(string FileInfoExtension, string FileName, string FileNewName, int DMSdoc_Id)
        {
            // neuen Eintrag in die aktuelle Liste schreiben - in DB wird es über SQL gemacht
            Document x = new Document()
            {
                ID = 0,
                TypCode = TypeCode,
                Typ = dmsType.ToString(),
                DMSType = FileInfoExtension,
                Bezeichnung = FileName,
                Dateipfad = FileNewName,
                DMSdoc_Id = DMSdoc_Id,
                angelegt = DateTime.Now,
                UserNr = Core.AppContext.Mitarbeiter.UserNr
            };
            // The insert returns the new key, which delete and rename later use to address the
            // row.
            int ID = Database2.Scalar<int>(StringTable.fB(), x);
            x.ID = ID;
            Liste.Add(x);

            // "ListCount" visible/hidden zum Tabpage
            if (tabPAGE != null)
                tabPAGE.Text = DMSGrid.Rows.Count > 0 ? string.Format(StringTable.FN(), DMSGrid.Rows.Count) : StringTable.Fn();
        }
        // Umlaute und Unicode zerstören den Pfad vom zDIME-Viewer
        private string CleanFileName(string oldFileName)
        {
            // Each listed string is removed completely before the final replacement below.
            string[] logError = new string[]
            {
                StringTable.fb(),
                StringTable.fC(),
                StringTable.an(),
                StringTable.DK(),
                StringTable.fc(),
                StringTable.fD(),
                StringTable.eI(),
                StringTable.fd()
            };

            foreach (var s in logError)
            {
                // Replace removes every match in one pass, but removal can join pieces into a new
                // match: removing "ab" from "aabb" leaves "ab", so the loop repeats until none is
                // left.
                while (oldFileName.Contains(s))
                    oldFileName = oldFileName.Replace(s, StringTable.c());
            }

            while (oldFileName.Contains(StringTable.fE()))
                oldFileName = oldFileName.Replace(StringTable.fE(), StringTable.am());

            return oldFileName;
        }

        #endregion
        #region CELL_END_EDIT
        private void DMSGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Guards against edits reported for rows outside the grid.
            if (e.RowIndex < 0 ||
                !(e.RowIndex < DMSGrid.Rows.Count))
                return;

            var row = DMSGrid.Rows[e.RowIndex].DataBoundItem as Document;

            // Only edits in this one column are saved; it is the only column not marked read-only
            // in InitializeComponent.
            if (row == null)
                return;

            // Nur Bezeichnung wird verändert.
            if (!(e.ColumnIndex == DMSGrid.Columns[StringTable.fe()].Index))
                return;

            // Bezeichnung wurde editiert -- Änderung abspeichern
            row.geaendert = DateTime.Now;
            row.UserNrAenderung = AppSettings.UserNr;
            // The whole row object is passed, so any values changed on it are written along with
            // the new name.
            Database2.Execute(StringTable.fF(), row);
        }
        #endregion
        #endregion

        #region FOOTER

        private void BnomDesign_Click(object sender, EventArgs e)
        {
            // Opened modally from the footer button; this control waits until the form closes.
            var f = new DocumentsForm();
            f.ShowDialog();
        }
        #endregion

        #region InitializeComponent

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the footer with its buttons and the grid with fourteen columns, hooking drag and
        /// edit events; CellMouseDown is hooked later in PrepareGrid.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pFooter = new System.Windows.Forms.Panel();
            this.bHilfe = new HelpButton();
            this.cDMSiconLoad = new Grids.FlatButton();
            this.weisseLinie = new System.Windows.Forms.Panel();
            this.lStatus = new System.Windows.Forms.Label();
            this.DMSGrid = new Grids.CustomDataGridView();
            this.Typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bild = new System.Windows.Forms.DataGridViewImageColumn();
            this.DMSType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.angelegt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UAngelegt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XMLDokument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateiPfad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.geaendert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserNrAenderung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DMSdoc_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpenCell = new Grids.ImageActionColumn();
            this.DeleteCell = new Grids.ImageActionColumn();
            this.pFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DMSGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // pFooter
            // 
            this.pFooter.BackColor = System.Drawing.Color.Silver;
            this.pFooter.Controls.Add(this.bHilfe);
            this.pFooter.Controls.Add(this.cDMSiconLoad);
            this.pFooter.Controls.Add(this.weisseLinie);
            this.pFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pFooter.Location = new System.Drawing.Point(0, 463);
            this.pFooter.Name = "pFooter";
            this.pFooter.Size = new System.Drawing.Size(761, 40);
            this.pFooter.TabIndex = 55;
            // 
            // bHilfe
            // 
            this.bHilfe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bHilfe.BackColor = System.Drawing.Color.Transparent;
            this.bHilfe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bHilfe.FlatAppearance.BorderSize = 0;
            this.bHilfe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bHilfe.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bHilfe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bHilfe.HilfeDBName = "COMD:f3066b4d";
            this.bHilfe.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.bHilfe.HilfeGlobal_ReadOnly = false;
            this.bHilfe.HilfeKopfzeile = "rbviewah";
            this.bHilfe.Image = null;
            this.bHilfe.Location = new System.Drawing.Point(726, 5);
            this.bHilfe.Name = "bHilfe";
            this.bHilfe.Size = new System.Drawing.Size(23, 31);
            this.bHilfe.TabIndex = 190;
            this.bHilfe.TabStop = false;
            this.bHilfe.ToolTipText = null;
            this.bHilfe.UseVisualStyleBackColor = false;
            // 
            // cDMSiconLoad
            // 
            this.cDMSiconLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cDMSiconLoad.BackColor = System.Drawing.Color.Transparent;
            this.cDMSiconLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cDMSiconLoad.FlatAppearance.BorderSize = 0;
            this.cDMSiconLoad.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cDMSiconLoad.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.cDMSiconLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cDMSiconLoad.ForeColor = System.Drawing.Color.Black;
            this.cDMSiconLoad.Image = Icons.Pinion;
            this.cDMSiconLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cDMSiconLoad.Location = new System.Drawing.Point(586, 1);
            this.cDMSiconLoad.Name = "cDMSiconLoad";
            this.cDMSiconLoad.Size = new System.Drawing.Size(131, 39);
            this.cDMSiconLoad.TabIndex = 194;
            this.cDMSiconLoad.TabStop = false;
            this.cDMSiconLoad.Text = "Remove Icon";
            this.cDMSiconLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cDMSiconLoad.ToolTipText = null;
            this.cDMSiconLoad.UseVisualStyleBackColor = false;
            this.cDMSiconLoad.Click += new System.EventHandler(this.BnomDesign_Click);
            // 
            // weisseLinie
            // 
            this.weisseLinie.BackColor = System.Drawing.Color.DimGray;
            this.weisseLinie.Dock = System.Windows.Forms.DockStyle.Top;
            this.weisseLinie.Location = new System.Drawing.Point(0, 0);
            this.weisseLinie.Name = "weisseLinie";
            this.weisseLinie.Size = new System.Drawing.Size(761, 1);
            this.weisseLinie.TabIndex = 196;
            // 
            // lStatus
            // 
            this.lStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lStatus.AutoSize = true;
            this.lStatus.BackColor = System.Drawing.Color.Silver;
            this.lStatus.ForeColor = System.Drawing.Color.Black;
            this.lStatus.Location = new System.Drawing.Point(1, 447);
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(13, 13);
            this.lStatus.TabIndex = 57;
            this.lStatus.Text = "_";
            // 
            // DMSGrid
            // 
            this.DMSGrid.AllowDrop = true;
            this.DMSGrid.AllowUserToAddRows = false;
            this.DMSGrid.AllowUserToDeleteRows = false;
            this.DMSGrid.AllowUserToOrderColumns = true;
            this.DMSGrid.AlternatingRowsDefaultCellStyle = null;
            this.DMSGrid.BackgroundColor = System.Drawing.Color.Silver;
            this.DMSGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DMSGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DMSGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Typ,
            this.Bild,
            this.DMSType,
            this.Bezeichnung,
            this.angelegt,
            this.UAngelegt,
            this.XMLDokument,
            this.DateiPfad,
            this.geaendert,
            this.UserNr,
            this.UserNrAenderung,
            this.DMSdoc_Id,
            this.OpenCell,
            this.DeleteCell});
            this.DMSGrid.DefaultCellStyle = null;
            this.DMSGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DMSGrid.Location = new System.Drawing.Point(0, 0);
            this.DMSGrid.MultiSelect = false;
            this.DMSGrid.Name = "DMSGrid";
            this.DMSGrid.objDataBountItem = null;
            this.DMSGrid.PaintedRedColumn = null;
            this.DMSGrid.PaintedRedRow = null;
            this.DMSGrid.RowHeadersVisible = false;
            this.DMSGrid.RowHeadersWidth = 62;
            this.DMSGrid.RowsDefaultCellStyle = null;
            this.DMSGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.DMSGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.DMSGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.DMSGrid.SaveVersion = null;
            this.DMSGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DMSGrid.Size = new System.Drawing.Size(761, 463);
            this.DMSGrid.TabIndex = 56;
            this.DMSGrid.TabStop = false;
            this.DMSGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DMSGrid_CellEndEdit);
            this.DMSGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.DMSGrid_DragDrop);
            this.DMSGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.DMSGrid_DragOver);
            // 
            // Typ
            // 
            this.Typ.DataPropertyName = "Typ";
            this.Typ.FillWeight = 70F;
            this.Typ.HeaderText = "Typ";
            this.Typ.MaxInputLength = 25;
            this.Typ.Name = "Typ";
            this.Typ.ReadOnly = true;
            this.Typ.Width = 70;
            // 
            // Bild
            // 
            this.Bild.DataPropertyName = "Bild";
            this.Bild.FillWeight = 35F;
            this.Bild.HeaderText = "";
            this.Bild.Name = "Bild";
            this.Bild.ReadOnly = true;
            this.Bild.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Bild.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Bild.Width = 35;
            // 
            // DMSType
            // 
            this.DMSType.DataPropertyName = "DMSType";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DMSType.DefaultCellStyle = dataGridViewCellStyle1;
            this.DMSType.FillWeight = 35F;
            this.DMSType.HeaderText = " ";
            this.DMSType.MaxInputLength = 10;
            this.DMSType.Name = "DMSType";
            this.DMSType.ReadOnly = true;
            this.DMSType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DMSType.Width = 35;
            // 
            // Bezeichnung
            // 
            this.Bezeichnung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Bezeichnung.DataPropertyName = "Bezeichnung";
            this.Bezeichnung.HeaderText = "Bezeichnung";
            this.Bezeichnung.MaxInputLength = 250;
            this.Bezeichnung.Name = "Bezeichnung";
            // 
            // angelegt
            // 
            this.angelegt.DataPropertyName = "angelegt";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "g";
            this.angelegt.DefaultCellStyle = dataGridViewCellStyle2;
            this.angelegt.FillWeight = 75F;
            this.angelegt.HeaderText = "angelegt";
            this.angelegt.Name = "angelegt";
            this.angelegt.ReadOnly = true;
            this.angelegt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.angelegt.Visible = false;
            this.angelegt.Width = 75;
            // 
            // UAngelegt
            // 
            this.UAngelegt.DataPropertyName = "UAngelegt";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "g";
            this.UAngelegt.DefaultCellStyle = dataGridViewCellStyle3;
            this.UAngelegt.FillWeight = 75F;
            this.UAngelegt.HeaderText = "UAngelegt";
            this.UAngelegt.Name = "UAngelegt";
            this.UAngelegt.ReadOnly = true;
            this.UAngelegt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.UAngelegt.Visible = false;
            this.UAngelegt.Width = 75;
            // 
            // XMLDokument
            // 
            this.XMLDokument.DataPropertyName = "XMLDokument";
            this.XMLDokument.HeaderText = "XML";
            this.XMLDokument.Name = "XMLDokument";
            this.XMLDokument.ReadOnly = true;
            this.XMLDokument.Visible = false;
            this.XMLDokument.Width = 50;
            // 
            // DateiPfad
            // 
            this.DateiPfad.DataPropertyName = "Dateipfad";
            this.DateiPfad.HeaderText = "DMS Speicherort";
            this.DateiPfad.Name = "DateiPfad";
            this.DateiPfad.ReadOnly = true;
            this.DateiPfad.Visible = false;
            this.DateiPfad.Width = 50;
            // 
            // geaendert
            // 
            this.geaendert.DataPropertyName = "geaendert";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "g";
            this.geaendert.DefaultCellStyle = dataGridViewCellStyle4;
            this.geaendert.HeaderText = "geändert";
            this.geaendert.Name = "geaendert";
            this.geaendert.ReadOnly = true;
            this.geaendert.Visible = false;
            this.geaendert.Width = 75;
            // 
            // UserNr
            // 
            this.UserNr.DataPropertyName = "UserNr";
            this.UserNr.HeaderText = "von";
            this.UserNr.Name = "UserNr";
            this.UserNr.ReadOnly = true;
            this.UserNr.Visible = false;
            this.UserNr.Width = 30;
            // 
            // UserNrAenderung
            // 
            this.UserNrAenderung.DataPropertyName = "UserNrAenderung";
            this.UserNrAenderung.HeaderText = "Änderung";
            this.UserNrAenderung.Name = "UserNrAenderung";
            this.UserNrAenderung.ReadOnly = true;
            this.UserNrAenderung.Visible = false;
            this.UserNrAenderung.Width = 30;
            // 
            // DMSdoc_Id
            // 
            this.DMSdoc_Id.DataPropertyName = "DMSdoc_Id";
            this.DMSdoc_Id.HeaderText = "BLOB Refenz";
            this.DMSdoc_Id.Name = "DMSdoc_Id";
            this.DMSdoc_Id.ReadOnly = true;
            this.DMSdoc_Id.Visible = false;
            this.DMSdoc_Id.Width = 30;
            // 
            // OpenCell
            // 
            this.OpenCell.CType = Grids.RowAction.Open;
            this.OpenCell.HeaderText = "";
            this.OpenCell.Name = "OpenCell";
            this.OpenCell.ReadOnly = true;
            this.OpenCell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.OpenCell.Width = 30;
            // 
            // DeleteCell
            // 
            this.DeleteCell.CType = Grids.RowAction.Delete;
            this.DeleteCell.HeaderText = "";
            this.DeleteCell.Name = "DeleteCell";
            this.DeleteCell.ReadOnly = true;
            this.DeleteCell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DeleteCell.Width = 30;
            // 
            // DocumentListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lStatus);
            this.Controls.Add(this.DMSGrid);
            this.Controls.Add(this.pFooter);
            this.Name = "DocumentListControl";
            this.Size = new System.Drawing.Size(761, 503);
            this.pFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DMSGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        // Tasten speichern
        private const int ALT = 33;
        private const int CTRL = 9;
        /// <summary>
        /// DragOver compares KeyState with ==, so 5 means exactly the left mouse button (1) plus
        /// Shift (4).
        /// </summary>
        private const int SHIFT = 5;
        private Grids.FlatButton cDMSiconLoad;
        private HelpButton bHilfe;
        private System.Windows.Forms.Panel weisseLinie;
        private Grids.CustomDataGridView DMSGrid;
        private System.Windows.Forms.Label lStatus;
        /// <summary>
        /// Public, so a host can reach the footer panel directly; ShowFooter hides it together with
        /// lStatus.
        /// </summary>
        public System.Windows.Forms.Panel pFooter;
        private Grids.ImageActionColumn OpenCell;
        private Grids.ImageActionColumn DeleteCell;
        private System.Windows.Forms.DataGridViewTextBoxColumn Typ;
        private System.Windows.Forms.DataGridViewImageColumn Bild;
        private System.Windows.Forms.DataGridViewTextBoxColumn DMSType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bezeichnung;
        private System.Windows.Forms.DataGridViewTextBoxColumn angelegt;
        private System.Windows.Forms.DataGridViewTextBoxColumn UAngelegt;
        private System.Windows.Forms.DataGridViewTextBoxColumn XMLDokument;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateiPfad;
        private System.Windows.Forms.DataGridViewTextBoxColumn geaendert;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserNrAenderung;
        private System.Windows.Forms.DataGridViewTextBoxColumn DMSdoc_Id;
        /// <summary>
        /// Raw value behind Value; its string form feeds DBCommand and the type-code parsing in
        /// ASWork.
        /// </summary>
        private object _value;

        #endregion
    }
}
