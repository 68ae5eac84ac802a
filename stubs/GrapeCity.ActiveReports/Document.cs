// Stand-in for the GrapeCity ActiveReports engine (the laid-out document), written from this project's calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace GrapeCity.ActiveReports.Document
{
    public class Bookmark { public string Label; public int PageNumber; }

    public class Printer { public string PrinterName { get; set; } = ""; }

    public class SectionDocument
    {
        public Section.PagesCollection Pages { get; } = new Section.PagesCollection();
        public List<Bookmark> Bookmarks { get; } = new List<Bookmark>();
        public Printer Printer { get; } = new Printer();
        internal PageSettings mSettings = new PageSettings();

        /// <summary>No printer device here: the pages go as text, pages split by form feeds, to
        /// &lt;temp&gt;/printer_&lt;PrinterName&gt;.txt.</summary>
        public bool Print(bool showPrintDialog, bool showPrintProgressDialog, bool usePrintingThread)
        {
            var name = string.Concat(Printer.PrinterName.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
            File.WriteAllText(Path.Combine(Path.GetTempPath(), "printer_" + name + ".txt"),
                string.Join("\f", Pages.Select(p => string.Join(Environment.NewLine, p.Lines) + Environment.NewLine)), new UTF8Encoding(false));
            return true;
        }
    }
}

namespace GrapeCity.ActiveReports.Document.Section
{
    public enum PageOrientation { Portrait, Landscape }

    internal class Item { public float Top, Left, Width; public int Align; public string Text, Total; }

    public class PagesCollection : List<Page> { }

    /// <summary>A page as lines of text: a line per control top, controls placed by their left at
    /// CharsPerInch columns (a full-width character takes two); Tops in inches.</summary>
    public class Page
    {
        public const float CharsPerInch = 14.4f;
        internal readonly List<Item> mItems = new List<Item>();
        public List<string> Lines { get; } = new List<string>();
        public List<float> Tops { get; } = new List<float>();

        internal void Build(int pageCount)
        {
            foreach (var g in mItems.OrderBy(t => t.Top).ThenBy(t => t.Left).GroupBy(t => Math.Round(t.Top, 3)))
            {
                var sb = new StringBuilder();
                int w = 0;
                foreach (var t in g)
                {
                    var s = t.Total != null ? ((decimal)pageCount).ToString(t.Total) : t.Text;
                    int n = s.Sum(c => c < 0x100 || (c >= 0xFF61 && c <= 0xFF9F) ? 1 : 2), a = Col(t.Left), b = Col(t.Left + t.Width);
                    int start = Math.Max(t.Align == 2 ? b - n : t.Align == 1 ? a + (b - a - n) / 2 : a, w == 0 ? 0 : w + 1);
                    sb.Append(' ', start - w).Append(s);
                    w = start + n;
                }
                Lines.Add(sb.ToString());
                Tops.Add(g.First().Top);
            }
        }

        private static int Col(float inch) { return (int)Math.Round(inch * CharsPerInch); }
    }
}
