// Stand-in for the GrapeCity ActiveReports engine (sections and controls), written from this project's calls.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public enum SummaryType { None, SubTotal, GrandTotal, PageCount }
    public enum SummaryFunc { Sum }
    public enum SummaryRunning { None, Group, All }
    public enum NewPage { None, Before }
    public enum TextAlignment { Left, Center, Right }

    /// <summary>Position and size in inches from the section's top left.</summary>
    public abstract class ARControl
    {
        public string Name { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public string DataField { get; set; }
        public string Text { get; set; }
        public TextAlignment Alignment { get; set; }
    }

    public class Label : ARControl { }
    public class Line : ARControl { }

    public class TextBox : ARControl
    {
        public string OutputFormat { get; set; }
        public SummaryType SummaryType { get; set; }
        public SummaryFunc SummaryFunc { get; set; }
        public SummaryRunning SummaryRunning { get; set; }
        public string SummaryGroup { get; set; }
        internal decimal mSum;
    }

    public class ControlCollection : List<ARControl> { }
    public class SectionCollection : List<Section> { }

    public abstract class Section
    {
        public string Name { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public Color BackColor { get; set; }
        public ControlCollection Controls { get; } = new ControlCollection();
        public event EventHandler Format;
        internal string mBookmark;
        public void AddBookmark(string label) { mBookmark = label; }
        internal void OnFormat() { Format?.Invoke(this, EventArgs.Empty); }
    }

    public class PageHeader : Section { }
    public class PageFooter : Section { }
    public class Detail : Section { }
    public class GroupHeader : Section
    {
        public string DataField { get; set; }
        public NewPage NewPage { get; set; }
    }
    public class GroupFooter : Section { }
}
