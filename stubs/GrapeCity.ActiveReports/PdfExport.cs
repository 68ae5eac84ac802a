// Stand-in for the GrapeCity ActiveReports PDF export, written from this project's calls.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports.Document;

namespace GrapeCity.ActiveReports.Export.Pdf.Section
{
    /// <summary>Writes one PDF page per document page with its text lines, in the non-embedded
    /// Japanese font HeiseiKakuGo-W5 (half-width characters 500, others 1000 wide).</summary>
    public class PdfExport : System.ComponentModel.Component
    {
        public void Export(SectionDocument document, string filePath)
        {
            var ps = document.mSettings;
            var inv = CultureInfo.InvariantCulture;
            float w = ps.PaperWidth * 72, h = ps.PaperHeight * 72, size = 72 / Document.Section.Page.CharsPerInch * 2;
            int n = document.Pages.Count;
            var objs = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Count " + n + " /Kids [" + string.Join(" ", Enumerable.Range(0, n).Select(i => (7 + 2 * i) + " 0 R")) + "] >>",
                "<< /Type /Font /Subtype /Type0 /BaseFont /HeiseiKakuGo-W5 /Encoding /UniJIS-UCS2-HW-H /DescendantFonts [4 0 R] /ToUnicode 6 0 R >>",
                "<< /Type /Font /Subtype /CIDFontType0 /BaseFont /HeiseiKakuGo-W5 /CIDSystemInfo << /Registry (Adobe) /Ordering (Japan1) /Supplement 2 >> /FontDescriptor 5 0 R /DW 1000 /W [231 389 500] >>",
                "<< /Type /FontDescriptor /FontName /HeiseiKakuGo-W5 /Flags 4 /FontBBox [-92 -250 1010 922] /ItalicAngle 0 /Ascent 880 /Descent -120 /CapHeight 737 /StemV 114 >>",
                Stream(ToUnicode()),
            };
            foreach (var p in document.Pages)
            {
                var sb = new StringBuilder("BT /F1 " + size.ToString("0.##", inv) + " Tf\n");
                for (int i = 0; i < p.Lines.Count; i++)
                {
                    var y = h - (ps.Margins.Top + p.Tops[i]) * 72 - size;
                    sb.Append("1 0 0 1 ").Append((ps.Margins.Left * 72).ToString("0.##", inv)).Append(' ').Append(y.ToString("0.##", inv)).Append(" Tm <")
                      .Append(string.Concat(Encoding.BigEndianUnicode.GetBytes(p.Lines[i]).Select(b => b.ToString("X2")))).Append("> Tj\n");
                }
                sb.Append("ET");
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + w.ToString("0.##", inv) + " " + h.ToString("0.##", inv) + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objs.Count + 2) + " 0 R >>");
                objs.Add(Stream(sb.ToString()));
            }
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objs.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objs[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objs.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (var o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objs.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllBytes(filePath, Encoding.ASCII.GetBytes(pdf.ToString()));
        }

        private static string Stream(string s) { return "<< /Length " + s.Length + " >>\nstream\n" + s + "\nendstream"; }

        /// <summary>The codes are UTF-16 units: they map to themselves.</summary>
        private static string ToUnicode()
        {
            var sb = new StringBuilder("/CIDInit /ProcSet findresource begin 12 dict begin begincmap\n/CIDSystemInfo << /Registry (Adobe) /Ordering (UCS) /Supplement 0 >> def\n/CMapName /Adobe-Identity-UCS def /CMapType 2 def\n1 begincodespacerange <0000> <FFFF> endcodespacerange\n");
            for (int b = 0; b < 256; b += 64)
            {
                sb.Append("64 beginbfrange\n");
                for (int i = b; i < b + 64; i++) sb.Append("<").Append(i.ToString("X2")).Append("00> <").Append(i.ToString("X2")).Append("FF> <").Append(i.ToString("X2")).Append("00>\n");
                sb.Append("endbfrange\n");
            }
            return sb.Append("endcmap CMapName currentdict /CMap defineresource pop end end").ToString();
        }
    }
}
