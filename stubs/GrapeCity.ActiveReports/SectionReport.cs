// Stand-in for the GrapeCity ActiveReports engine (SectionReport), written from this project's calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    public class Field { public object Value { get; set; } }

    public class FieldCollection
    {
        private readonly Dictionary<string, Field> mFields = new Dictionary<string, Field>(StringComparer.OrdinalIgnoreCase);
        public Field Add(string name) { return mFields[name] = new Field(); }
        public Field this[string name] { get { return mFields[name]; } }
        internal object ValueOf(string name) { Field f; return name != null && mFields.TryGetValue(name, out f) ? f.Value : null; }
    }

    public class Margins { public float Top = 0.3f, Bottom = 0.3f, Left = 0.3f, Right = 0.3f; }

    /// <summary>A4 paper; Landscape turns it.</summary>
    public class PageSettings
    {
        public PageOrientation Orientation { get; set; }
        public Margins Margins { get; } = new Margins();
        public float PaperWidth { get { return Orientation == PageOrientation.Landscape ? 11.69f : 8.27f; } }
        public float PaperHeight { get { return Orientation == PageOrientation.Landscape ? 8.27f : 11.69f; } }
    }

    public class SectionReport : System.ComponentModel.Component
    {
        public class FetchEventArgs : EventArgs { public bool EOF { get; set; } }
        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;
        public FieldCollection Fields { get; } = new FieldCollection();
        public SectionCollection Sections { get; } = new SectionCollection();
        public PageSettings PageSettings { get; } = new PageSettings();
        public SectionDocument Document { get; } = new SectionDocument();

        private Page mPage;
        private float mY, mBody;

        /// <summary>Fetches every row, lays the sections onto pages and fills Document.Pages.</summary>
        public void Run()
        {
            Document.Pages.Clear();
            Document.Bookmarks.Clear();
            Document.mSettings = PageSettings;
            mPage = null;
            DataInitialize?.Invoke(this, EventArgs.Empty);
            var heads = Sections.OfType<GroupHeader>().ToList();
            var foots = Sections.OfType<GroupFooter>().Reverse().ToList();
            var sums = Sections.SelectMany(s => s.Controls).OfType<TextBox>().Where(t => t.SummaryType == SummaryType.SubTotal || t.SummaryType == SummaryType.GrandTotal).ToList();
            var keys = new object[heads.Count];
            bool first = true;
            while (true)
            {
                var e = new FetchEventArgs();
                FetchData?.Invoke(this, e);
                if (e.EOF) break;
                int lvl = heads.Count;
                for (int g = 0; g < heads.Count; g++)
                {
                    if (first || !Equals(keys[g], Fields.ValueOf(heads[g].DataField))) { lvl = g; break; }
                }
                for (int g = heads.Count - 1; g >= lvl && !first; g--) Lay(foots[g]);
                for (int g = lvl; g < heads.Count; g++)
                {
                    keys[g] = Fields.ValueOf(heads[g].DataField);
                    foreach (var t in sums.Where(t => t.SummaryType == SummaryType.SubTotal && t.SummaryGroup == heads[g].Name)) t.mSum = 0;
                    Lay(heads[g]);
                }
                foreach (var t in sums) t.mSum += Num(Fields.ValueOf(t.DataField));
                foreach (var d in Sections.OfType<Detail>()) Lay(d);
                first = false;
            }
            for (int g = heads.Count - 1; g >= 0 && !first; g--) Lay(foots[g]);
            if (mPage == null) StartPage();
            EndPage();
            foreach (var p in Document.Pages) p.Build(Document.Pages.Count);
        }

        private float Limit
        {
            get
            {
                var pf = Sections.OfType<PageFooter>().FirstOrDefault();
                return PageSettings.PaperHeight - PageSettings.Margins.Top - PageSettings.Margins.Bottom - (pf != null && pf.Visible ? pf.Height : 0);
            }
        }

        private void Lay(Section s)
        {
            if (mPage == null) StartPage();
            else if (s is GroupHeader && ((GroupHeader)s).NewPage == NewPage.Before && mY > mBody) { EndPage(); StartPage(); }
            Bind(s);
            s.OnFormat();
            if (!s.Visible) { s.mBookmark = null; return; }
            if (mY + s.Height > Limit && mY > mBody) { EndPage(); StartPage(); }
            Put(s);
        }

        private void StartPage()
        {
            mPage = new Page();
            Document.Pages.Add(mPage);
            mY = 0;
            foreach (var s in Sections.OfType<PageHeader>())
            {
                Bind(s);
                s.OnFormat();
                if (s.Visible) Put(s);
            }
            mBody = mY;
        }

        private void EndPage()
        {
            foreach (var s in Sections.OfType<PageFooter>())
            {
                Bind(s);
                s.OnFormat();
                if (!s.Visible) continue;
                mY = Limit;
                Put(s);
            }
        }

        /// <summary>Summaries and DataField values go into the controls before the section's Format.</summary>
        private void Bind(Section s)
        {
            foreach (var c in s.Controls)
            {
                var t = c as TextBox;
                if (t != null && t.SummaryType == SummaryType.PageCount) c.Text = ((decimal)Document.Pages.Count).ToString(t.OutputFormat);
                else if (t != null && t.SummaryType != SummaryType.None) c.Text = t.mSum.ToString(t.OutputFormat);
                else if (!string.IsNullOrEmpty(c.DataField))
                {
                    var v = Fields.ValueOf(c.DataField);
                    c.Text = v is IFormattable && t != null && !string.IsNullOrEmpty(t.OutputFormat) ? ((IFormattable)v).ToString(t.OutputFormat, null) : Convert.ToString(v);
                }
            }
        }

        private void Put(Section s)
        {
            foreach (var c in s.Controls.Where(c => c.Visible && !(c is Line) && !string.IsNullOrEmpty(c.Text)))
            {
                var t = c as TextBox;
                bool total = t != null && t.SummaryType == SummaryType.PageCount && t.SummaryRunning == SummaryRunning.None;
                mPage.mItems.Add(new Item { Top = mY + c.Top, Left = c.Left, Width = c.Width, Align = (int)c.Alignment, Text = c.Text, Total = total ? t.OutputFormat ?? "" : null });
            }
            mY += s.Height;
            if (s.mBookmark != null)
            {
                if (Document.Bookmarks.Count == 0 || Document.Bookmarks[Document.Bookmarks.Count - 1].Label != s.mBookmark)
                    Document.Bookmarks.Add(new Bookmark { Label = s.mBookmark, PageNumber = Document.Pages.Count });
                s.mBookmark = null;
            }
        }

        private static decimal Num(object v)
        {
            var s = v as string;
            if (s != null) return s.Trim() == "" ? 0 : decimal.Parse(s, NumberStyles.Number, CultureInfo.CurrentCulture);
            return v == null || v is DBNull ? 0 : Convert.ToDecimal(v);
        }
    }
}
