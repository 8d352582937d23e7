/*
 * Helpers for a document list UI. AddDocumentTab adds a silver tab page to the given TabControl,
 * hosts a LinkedDocumentList built from g on it, and titles the tab from the list's BelegText.
 * TryDeleteRecord reads an id, number, a further integer and an amount from a DataRow, then runs
 * checks in a fixed order: positive id, state flag or archive right, no references in two tables,
 * then a scalar query that picks a path with its own confirmation. Each blocking path returns
 * false, and each delete path runs the same statement formatted with the id.
 */
using App;
using App.Controls;
using App.Core;
using App.Entities;
using App.Resources;
using App.SerialNumbers;
using Data;
using Grids;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Components
{
    public class DocumentTabHelper
    {
        public static void AddDocumentTab(TabControl f, int g)
        {
            TabPage h = new TabPage(StringTable.NewTabText()) { BackColor = Color.Silver, ForeColor = Color.DimGray };
            f.TabPages.Add(h);
            LinkedDocumentList i = new LinkedDocumentList(g, h, true, true);
            i.Dock = DockStyle.Fill;
            // The placeholder title from NewTabText is replaced once the list exists, so the tab
            // shows the list's BelegText.
            h.Text = i.BelegText;
        }

        public static bool TryDeleteRecord(DataRow f)
        {
            // The default of 0 applies when the row yields no id, so such a row falls to the false
            // return below.
            int g = DataRowReader.Read(f, StringTable.IdColumnName(), 0);
            string h = DataRowReader.Read(f, StringTable.NumberColumnName(), StringTable.EmptyText());
            int i = DataRowReader.Read(f, StringTable.GetCachedString970(), 0);
            double j = DataRowReader.Read(f, StringTable.AmountColumnName(), 0);
            if (!(g > 0))
            {
                return false;
            }
            else
            {
                // Only a state without the unbearbeitet flag needs the ArchivAendern right; a
                // state with that flag skips this check.
                if (!((DocumentState)DataRowReader.Read(f, StringTable.CachedString2776(), 0)).HasFlag(DocumentState.unbearbeitet))
                {
                    if (!AccessControl2.ArchivAendern.Akzeptieren)
                    {
                        Toast.Show(StringTable.CachedString2858(), StringTable.CachedString2859(), null);
                        return false;
                    }
                }

                // Any reference to id g in either table blocks deletion with a toast, before any
                // prompt is shown.
                int k = AppSettings.Sql.CountReferences(new[] { StringTable.GetString2147(), StringTable.LinkedTableName() }, StringTable.IdColumnName(), g);
                if (k > 0)
                {
                    Toast.Show(StringTable.CachedString2860(), StringTable.CachedString2861(), null);
                    return false;
                }
                else if (Database2.Scalar<int>(string.Format(StringTable.CachedString2862(), g)) > 0)
                {
                    // This branch is chosen when the scalar query for id g returns a count above
                    // zero; the prompt text joins the row's number and name.
                    if (DialogResult.Yes == MessageBox.Show(StringTable.CachedString2863() + DataRowReader.Read(f, StringTable.NumberColumnName(), StringTable.EmptyText()) + StringTable.CachedString2864() + DataRowReader.Read(f, StringTable.NameColumnName(), StringTable.EmptyText()) + StringTable.CachedString2865(), StringTable.CachedString2866(), MessageBoxButtons.YesNo))
                    {
                        // The extra statement runs before the shared delete statement, and both
                        // are logged through ExecuteWithLog in this order.
                        Database2.ExecuteWithLog(string.Format(StringTable.CachedString2867(), g));
                        Database2.ExecuteWithLog(string.Format(StringTable.CachedString2855(), g));
                        return true;
                    }
                    else return false;
                }
                // A record without address or amount, or without number once confirmed, is deleted
                // at once, after the right, the reference and the follow-up checks, with no prompt.
                else if (!(i > 0) || j == 0d || DataExtensions.IsEmptyOrWhitespace(h, false) && DialogResult.Yes == DialogHelper.AskSaveChangesWithOption(StringTable.CachedString2856(), StringTable.CachedString2857(), 1, StringTable.GetCachedString1007(), StringTable.GetCachedString1008(), false))
                {
                    Database2.ExecuteWithLog(string.Format(StringTable.CachedString2855(), g));
                    return true;
                }
                else
                {
                    // This branch is reached when the integer is positive, the amount is nonzero,
                    // and the number is set or its prompt was declined; for example, 5, 12.5 and
                    // "A1" land here.
                    try
                    {
                        if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show(StringTable.CachedString2868(), StringTable.CachedString2869(), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Hand))
                        {
                            Database2.ExecuteWithLog(string.Format(StringTable.CachedString2855(), g));
                        }
                    }
                    catch (Exception x)
                    {
                        // Any exception from the prompt or the delete goes to an ErrorReport with
                        // task code VorgangListeDel001; the instance is discarded and false is
                        // returned.
                        _ = new App.Business.ErrorReport(App.Business.TaskCode.VorgangListeDel001, x, StringTable.EmptyText(), StringTable.GetCachedString1029());
                        return false;
                    }

                    return true;
                }
            }
        }
    }
}
