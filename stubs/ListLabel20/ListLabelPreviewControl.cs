// Stand-in for the preview control of List & Label 20 (combit.ListLabel20), which no package
// registry here serves: an empty panel with the settings the program gives it. It shows no pages,
// so PageChanged is never raised and CanClose always agrees.
using System;
using System.Windows.Forms;

namespace combit.ListLabel20
{
    public class ListLabelPreviewControl : Panel
    {
        public delegate void PageChangedHandler(object sender, PageChangedEventArgs e);

        public class PageChangedEventArgs : EventArgs
        {
            public int Page { get; set; }
        }

        public event PageChangedHandler PageChanged;

        public ToolbarButtonStates ToolbarButtons { get; } = new ToolbarButtonStates();
        public bool ShowUnprintableArea { get; set; }
        public bool AllowRbuttonUsage { get; set; }
        public LlPreviewControlCloseMode CloseMode { get; set; }
        public bool ForceReadOnly { get; set; }
        public LlLanguage Language { get; set; }
        public bool SlideshowMode { get; set; }

        public bool CanClose() => true;

        public class ToolbarButtonStates
        {
            public LlButtonState Exit { get; set; }
            public LlButtonState GotoFirst { get; set; }
            public LlButtonState GotoLast { get; set; }
            public LlButtonState GotoNext { get; set; }
            public LlButtonState GotoPrev { get; set; }
            public LlButtonState NextFile { get; set; }
            public LlButtonState PageRange { get; set; }
            public LlButtonState PreviousFile { get; set; }
            public LlButtonState PrintAllPages { get; set; }
            public LlButtonState PrintCurrentPage { get; set; }
            public LlButtonState PrintToFax { get; set; }
            public LlButtonState SaveAs { get; set; }
            public LlButtonState SearchNext { get; set; }
            public LlButtonState SearchOptions { get; set; }
            public LlButtonState SearchStart { get; set; }
            public LlButtonState SearchText { get; set; }
            public LlButtonState SendTo { get; set; }
            public LlButtonState SlideshowMode { get; set; }
            public LlButtonState ZoomCombo { get; set; }
            public LlButtonState ZoomReset { get; set; }
            public LlButtonState ZoomRevert { get; set; }
            public LlButtonState ZoomTimes2 { get; set; }
        }
    }
}
