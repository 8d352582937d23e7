using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace App.Invoicing
{
    /// <summary>How DocumentTabControl draws its tab headers.</summary>
    public enum ThemeStyle { None, Default, VS, Rounded, VS2010 }

    /// <summary>
    /// The colours and sizes DocumentTabControl draws its tab headers with.
    /// </summary>
    public class TabStyleProvider
    {
        private readonly TabControl owner;
        internal TabStyleProvider(TabControl owner) { this.owner = owner; }

        private Point padding = new Point(6, 3);
        /// <summary>Space around the tab text; also applied to the control's Padding.</summary>
        public Point Padding { get => padding; set { padding = value; owner.Padding = value; } }

        public int Radius { get; set; } = 4;
        public int Overlap { get; set; }
        public float Opacity { get; set; } = 1f;
        public bool HotTrack { get; set; } = true;
        public bool FocusTrack { get; set; }
        public bool ShowTabCloser { get; set; }
        public Color CloserColor { get; set; } = Color.DimGray;
        public ContentAlignment ImageAlign { get; set; } = ContentAlignment.MiddleLeft;
        public Color BorderColor { get; set; } = Color.DimGray;
        public Color BorderColorHot { get; set; } = Color.DimGray;
        public Color BorderColorSelected { get; set; } = Color.DimGray;
        public Color TextColor { get; set; } = SystemColors.ControlText;
        public Color TextColorSelected { get; set; } = SystemColors.ControlText;
        public Color TextColorDisabled { get; set; } = SystemColors.ControlDark;
        /// <summary>Top and bottom colour of the selected tab's gradient.</summary>
        public Color tabSelectedColor1 { get; set; } = Color.DarkSeaGreen;
        public Color tabSelectedColor2 { get; set; } = Color.WhiteSmoke;
        /// <summary>Top and bottom colour of the gradient under the pointer.</summary>
        public Color tabMouseHoverColor1 { get; set; } = Color.Silver;
        public Color tabMouseHoverColor2 { get; set; } = Color.WhiteSmoke;
        /// <summary>Top and bottom colour of the other tabs' gradient.</summary>
        public Color tabBackgroundLight { get; set; } = Color.LightGray;
        public Color tabBackgroundDark { get; set; } = Color.Silver;
        /// <summary>Line drawn along the top of the selected tab.</summary>
        public Color tabSelectedColorLine { get; set; } = Color.DimGray;
    }

    /// <summary>
    /// TabControl that draws its headers itself (DisplayStyle, DisplayStyleProvider), can hide and
    /// show pages while keeping their order, and shows an info text right of the tabs.
    /// </summary>
    public class DocumentTabControl : TabControl
    {
        private readonly List<TabPage> allPages = new List<TabPage>();
        private int hotIndex = -1;

        public DocumentTabControl()
        {
            DisplayStyleProvider = new TabStyleProvider(this);
            DrawMode = TabDrawMode.OwnerDrawFixed;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public TabStyleProvider DisplayStyleProvider { get; }

        private ThemeStyle displayStyle = ThemeStyle.Default;
        public ThemeStyle DisplayStyle
        {
            get => displayStyle;
            set { displayStyle = value; DrawMode = value == ThemeStyle.None ? TabDrawMode.Normal : TabDrawMode.OwnerDrawFixed; Invalidate(); }
        }

        #region Info text right of the tabs
        private string infoText = "";
        public string InfoText { get => infoText; set { infoText = value ?? ""; Invalidate(); } }
        public Image InfoImage { get; set; }
        public Font InfoFont { get; set; }
        public Color InfoForeColor { get; set; } = Color.FromArgb(64, 64, 64);
        public Color InfoRedColor { get; set; } = Color.Firebrick;
        public Color InfoGoldColor { get; set; } = Color.DarkGoldenrod;
        /// <summary>Check state of the info, as on the menu strips.</summary>
        public bool InfoChecked { get; set; }

        private Color infoColor = Color.Empty;
        /// <summary>Shows the text right of the tabs in the given colour (Empty: InfoForeColor).</summary>
        protected void ShowInfo(string text, Color color)
        {
            infoColor = color;
            InfoText = text;
        }
        #endregion

        #region Hiding and showing pages
        /// <summary>Hides the pages; they come back at their old place with ShowTabs.</summary>
        public void HideTabs(params TabPage[] pages)
        {
            Remember();
            foreach (TabPage p in pages) if (TabPages.Contains(p)) TabPages.Remove(p);
        }

        public void ShowTabs(params TabPage[] pages)
        {
            Remember();
            foreach (TabPage p in pages)
            {
                if (TabPages.Contains(p)) continue;
                if (!allPages.Contains(p)) allPages.Add(p);
                // Inserted before the first visible page that came after it originally.
                int at = allPages.IndexOf(p);
                int index = TabPages.Cast<TabPage>().TakeWhile(t => allPages.IndexOf(t) < at).Count();
                TabPages.Insert(index, p);
            }
        }

        /// <summary>Hides the page with this name.</summary>
        public void HideTabs(string pageName) => HideTabs(Remembered(pageName));
        public void ShowTabs(string pageName) => ShowTabs(Remembered(pageName));

        private TabPage[] Remembered(string pageName)
        {
            Remember();
            return allPages.Where(p => p.Name == pageName).ToArray();
        }

        /// <summary>Keeps every page ever shown, in its original order.</summary>
        private void Remember()
        {
            foreach (TabPage p in TabPages)
                if (!allPages.Contains(p)) allPages.Insert(System.Math.Min(TabPages.IndexOf(p), allPages.Count), p);
        }
        #endregion

        #region Drawing
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int hot = -1;
            for (int i = 0; i < TabCount; i++) if (GetTabRect(i).Contains(e.Location)) hot = i;
            if (hot != hotIndex && DisplayStyleProvider.HotTrack) { hotIndex = hot; Invalidate(); }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hotIndex != -1) { hotIndex = -1; Invalidate(); }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= TabCount) return;
            TabStyleProvider s = DisplayStyleProvider;
            TabPage page = TabPages[e.Index];
            bool selected = e.Index == SelectedIndex;
            bool hot = e.Index == hotIndex;
            Rectangle r = GetTabRect(e.Index);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            int alpha = (int)(255 * System.Math.Max(0f, System.Math.Min(1f, s.Opacity)));
            Color top = selected ? s.tabSelectedColor1 : hot ? s.tabMouseHoverColor1 : s.tabBackgroundLight;
            Color bottom = selected ? s.tabSelectedColor2 : hot ? s.tabMouseHoverColor2 : s.tabBackgroundDark;
            using (GraphicsPath path = TabPath(r))
            using (Brush b = new LinearGradientBrush(new Rectangle(r.X, r.Y, r.Width, r.Height + 1), Color.FromArgb(alpha, top), Color.FromArgb(alpha, bottom), LinearGradientMode.Vertical))
            using (Pen border = new Pen(selected ? s.BorderColorSelected : hot ? s.BorderColorHot : s.BorderColor))
            {
                g.FillPath(b, path);
                g.DrawPath(border, path);
            }
            if (selected)
                using (Pen line = new Pen(s.tabSelectedColorLine, 2))
                    g.DrawLine(line, r.Left + 1, r.Top + 1, r.Right - 1, r.Top + 1);

            Rectangle text = new Rectangle(r.Left + s.Padding.X, r.Top, r.Width - 2 * s.Padding.X, r.Height);
            if (ImageList != null && page.ImageIndex >= 0 && page.ImageIndex < ImageList.Images.Count)
            {
                Image img = ImageList.Images[page.ImageIndex];
                g.DrawImage(img, text.Left, r.Top + (r.Height - img.Height) / 2, img.Width, img.Height);
                text.X += img.Width + 2;
                text.Width -= img.Width + 2;
            }
            Color fore = !page.Enabled ? s.TextColorDisabled : selected ? s.TextColorSelected : s.TextColor;
            TextRenderer.DrawText(g, page.Text, Font, text, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        /// <summary>Outline of one header: VS slants the right edge, Rounded and VS2010 round the top corners.</summary>
        private GraphicsPath TabPath(Rectangle r)
        {
            GraphicsPath path = new GraphicsPath();
            int radius = System.Math.Max(0, System.Math.Min(DisplayStyleProvider.Radius, r.Height / 2));
            if (DisplayStyle == ThemeStyle.VS)
            {
                int slant = r.Height / 2;
                path.AddPolygon(new[] { new Point(r.Left, r.Bottom), new Point(r.Left, r.Top), new Point(r.Right - slant, r.Top), new Point(r.Right, r.Bottom) });
            }
            else if ((DisplayStyle == ThemeStyle.Rounded || DisplayStyle == ThemeStyle.VS2010) && radius > 0)
            {
                path.AddLine(r.Left, r.Bottom, r.Left, r.Top + radius);
                path.AddArc(r.Left, r.Top, radius * 2, radius * 2, 180, 90);
                path.AddArc(r.Right - radius * 2, r.Top, radius * 2, radius * 2, 270, 90);
                path.AddLine(r.Right, r.Top + radius, r.Right, r.Bottom);
                path.CloseFigure();
            }
            else path.AddRectangle(r);
            return path;
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // The info is painted over the empty strip right of the last tab after every paint.
            if (m.Msg == 0x000F && (InfoText.Length > 0 || InfoImage != null) && IsHandleCreated)
                using (Graphics g = CreateGraphics()) DrawInfo(g);
        }

        private void DrawInfo(Graphics g)
        {
            int stripHeight = TabCount > 0 ? GetTabRect(0).Height : ItemSize.Height;
            int right = ClientRectangle.Right - 6;
            Font font = InfoFont ?? Font;
            if (InfoText.Length > 0)
            {
                Size size = TextRenderer.MeasureText(g, InfoText, font);
                right -= size.Width;
                TextRenderer.DrawText(g, InfoText, font, new Point(right, (stripHeight - size.Height) / 2 + 2), infoColor.IsEmpty ? InfoForeColor : infoColor);
                right -= 4;
            }
            if (InfoImage != null)
            {
                int h = System.Math.Min(InfoImage.Height, stripHeight - 4);
                int w = InfoImage.Width * h / System.Math.Max(1, InfoImage.Height);
                g.DrawImage(InfoImage, right - w, (stripHeight - h) / 2 + 2, w, h);
            }
        }
        #endregion
    }
}
