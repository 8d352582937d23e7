/*
 * Sets a ListView up as a details grid and tints rows in alternating colours, one row at a time as
 * the caller styles each item.
 */
using System.Windows.Forms;
using System.Drawing;

namespace App.Business
{
    public class ListViewHelper
    {
        public static void ConfigureListView(ListView listView)
        {
            listView.Items.Clear();
            listView.Columns.Clear();
            listView.Items.Clear();
            listView.View = View.Details;
            listView.Activation = ItemActivation.OneClick;
            listView.FullRowSelect = true;
            listView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
        }

        /// <summary>
        /// Even indices get the system window colour and odd ones Bisque, so index 0 is plain and
        /// index 1 is tinted; sub-items share that colour.
        /// </summary>
        public static ListViewItem StyleListViewItem(ListViewItem item, int index)
        {
            Color backColor = Color.Bisque;
            if (index % 2 == 0)
                backColor = Color.FromKnownColor(KnownColor.Window);
            item.BackColor = backColor;
            item.UseItemStyleForSubItems = true;
            return item;
        }
    }
}
