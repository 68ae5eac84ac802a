using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document;
using H7623DK;
using Xunit;

/// <summary>F5 表示, F6 即印字 and F7 ＰＤＦ: the report, its pages and its three outputs.</summary>
public class ReportTests {
    public ReportTests() {
        Harness.ResetData();
        // Sales in 2025/05, the first sales month (Z0) of 対象年月 2026/05. Store 1: departments 101 and 107 (sub 1,
        // 1,500 + 1,600 yen) and 115 (sub 2); store 2: department 101.
        Harness.Exec("INSERT INTO URTZM VALUES (20250503, 1, 101, 1, 10, 1, 1, 2, 1500), (20250504, 1, 107, 1, 20, 1, 1, 3, 1600)," +
                     " (20250505, 1, 115, 1, 10, 1, 2, 1, 12345), (20250503, 2, 101, 1, 10, 1, 1, 1, 2000)");
    }

    private static void SetRange() {
        var print = ModH7623DK_Main.gFrmプリント範囲;
        print.txt年月From.Text = "2026/05";
        print.txt委託From.Text = "10";
        print.txtレポートFrom.Text = "20";
    }

    private static IEnumerable<Control> All(Control parent) {
        return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }

    /// <summary>The line's name and the quantity and thousands of the first column (Z0).</summary>
    private static string[] Row(IEnumerable<string> lines, string name) {
        return lines.Where(l => l.TrimStart().StartsWith(name)).Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Take(3))).ToArray();
    }

    private static void AssertStore1(IList<string> lines) {
        Assert.Contains(lines, l => l.Contains("2025/05～10日") && l.Contains("2025/06～20日"));
        Assert.Contains(lines, l => Regex.IsMatch(l, @"^\s*1\s+本店\s*$"));
        Assert.Equal(new[] { "０１～０５ 2 1" }, Row(lines, "０１～０５"));
        Assert.Equal(new[] { "０６～１０ 3 1" }, Row(lines, "０６～１０"));
        Assert.Equal(new[] { "１５ 1 12" }, Row(lines, "１５"));
        // Thousands of a sum come from the sum: 3,100 gives 3, though its rows show 1 and 1.
        Assert.Equal(new[] { "小計 5 3", "小計 1 12" }, Row(lines, "小計"));
        Assert.Equal(new[] { "合計 6 15" }, Row(lines, "合計"));
    }

    [Fact]
    public void F5_PreviewShowsAPagePerStore_WithGroupLinesSubtotalsAndThousandsOfTheSums() {
        SectionDocument doc = null;
        Harness.Start(frm => {
            SetRange();
            Harness.OnModal = f => {
                if (!(f is mFrmRptPrint)) return false;
                var viewer = (GrapeCity.ActiveReports.Viewer.Win.Viewer)typeof(mFrmRptPrint).GetField("Viewer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                doc = viewer.Document;
                f.Close();
                return true;
            };
            Harness.Out(frm, 5);
            Assert.Equal(ModH7623DK_Main.gdtbMain.Rows.Count, ModH7623DK_Main.gFrmプリント範囲.CntFP.mcntFPintPbar[1]);
        });
        Assert.Equal(2, doc.Pages.Count);
        var p1 = doc.Pages[0].Lines;
        Assert.Matches(@"^PGM  H7623DK .* 2026/05 現物仕入予定 +1 / 2 +頁$", p1[0]);
        Assert.Contains(p1, l => l.StartsWith("対象年月") && l.Contains("2026/05") && l.Contains("印字日時 : "));
        Assert.Contains(p1, l => l.Contains("全選択") && l.Contains("ブランド"));
        AssertStore1(p1);
        Assert.DoesNotContain(p1, l => l.Contains("駅前店"));
        var p2 = doc.Pages[1].Lines;
        Assert.Matches(@"予定 +2 / 2 +頁$", p2[0]);
        Assert.Contains(p2, l => Regex.IsMatch(l, @"^2\s+駅前店$"));
        Assert.Equal(new[] { "小計 1 2" }, Row(p2, "小計"));
        Assert.Equal(new[] { "合計 1 2" }, Row(p2, "合計"));
        Assert.Equal(new[] { "(店舗:1)本店 1", "(店舗:2)駅前店 2" }, doc.Bookmarks.Select(b => b.Label + " " + b.PageNumber));
    }

    [Fact]
    public void F6_PrintsToTheSettingsPrinter_BrandUnitHasNoSubtotals_TotalPage1ShowsThePageNumberOnly() {
        var file = Path.Combine(Path.GetTempPath(), "printer_PRN-RPT.txt");
        File.Delete(file);
        Harness.Start(frm => {
            SetRange();
            Harness.Out(frm, 6);
            Assert.True(File.Exists(file));
            var pages = File.ReadAllText(file).Split('\f');
            Assert.Equal(2, pages.Length);
            AssertStore1(pages[0].Split('\n'));

            File.Delete(file);
            ModH7623DK_Main.gFrmプリント範囲.rbn3_2.Checked = true;
            Harness.Out(frm, 6);
        }, x => { x.Xmlプリンター = "PRN-RPT"; x.XmlTotalPage = "1"; });
        var brand = File.ReadAllText(file).Split('\f').Select(p => p.Split('\n')).ToList();
        Assert.Equal(2, brand.Count);
        Assert.Matches(@"予定 +1 +頁$", brand[0][0]);
        Assert.Matches(@"予定 +2 +頁$", brand[1][0]);
        Assert.Contains(brand[0], l => l.Contains("印字単位") && l.Contains("ブランド"));
        Assert.Equal(new[] { "ブランドＡ 3 13" }, Row(brand[0], "ブランドＡ"));
        Assert.Equal(new[] { "ブランドＢ 3 1" }, Row(brand[0], "ブランドＢ"));
        Assert.Empty(Row(brand[0], "小計"));
        Assert.Equal(new[] { "合計 6 15" }, Row(brand[0], "合計"));
    }

    [Fact]
    public void F7_ExportsAPdfWhoseTextHoldsTheReportLines_CancelShowsMessage21() {
        var file = Path.Combine(Path.GetTempPath(), "h7623dk-test.PDF");
        File.Delete(file);
        Harness.Start(frm => {
            SetRange();
            var print = ModH7623DK_Main.gFrmプリント範囲;
            Harness.OnModal = f => {
                var name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.Text.EndsWith(".PDF"));
                if (name == null) return false;
                name.Text = file;
                All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                return true;
            };
            Harness.Out(frm, 7);
            Assert.Equal("ＰＤＦファイルを出力しました。", print.CntFP.mcntFPstrMsg);

            Harness.OnModal = null;
            Harness.Out(frm, 7);
            Assert.Equal("出力を取り消しました。", print.CntFP.mcntFPstrMsg);
        });
        var psi = new ProcessStartInfo("pdftotext", "-layout \"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
        string text;
        using (var p = Process.Start(psi)) { text = p.StandardOutput.ReadToEnd(); p.WaitForExit(); }
        var pages = text.Split('\f');
        Assert.Equal(3, pages.Length);
        AssertStore1(pages[0].Split('\n'));
        Assert.Contains("駅前店", pages[1]);
    }
}
