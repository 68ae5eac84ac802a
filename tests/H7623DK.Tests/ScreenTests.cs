using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using H7623DK;
using Microsoft.VisualBasic;
using Xunit;

/// <summary>The print-range screen: layout, initial events, input checks, F-keys and the selection dialogs.</summary>
public class ScreenTests {
    public ScreenTests() {
        Harness.ResetData();
        File.Delete(Harness.DefinitionFile);
    }

    private static Frmプリント範囲.mFrmプリント範囲 Print => ModH7623DK_Main.gFrmプリント範囲;

    // Starts the program and checks that the screen really was shown.
    private static void Run(Action<Frmプリント範囲.mFrmプリント範囲> whileShown) {
        bool blnShown = false;
        Harness.Start(frm => { whileShown(Print); blnShown = true; });
        Assert.True(blnShown);
    }

    private static void Key(Keys key) {
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Print, new object[] { new KeyEventArgs(key) });
    }

    private static Button Btn(int item) {
        return (Button)Print.Controls.Find("btn選択" + item, true).Single();
    }

    private static string Msg(int no) {
        ModH7623DK_Main.gobjCommDB.FncGET_MSG(no, no);
        return ModH7623DK_Main.gobjCommDB.mstrMsg_1;
    }

    [Fact]
    public void Layout_from_the_definitions_and_initial_change_events() {
        Run(p => {
            Assert.Equal(new[] { 220, 214 }, new[] { p.lbl部門.Left, p.lbl部門.Top });
            Assert.Equal("部門１:", p.lbl部門.Text);
            Assert.Equal(210, p.txt部門From.Top);
            Assert.True(p.txt部門To.Visible && p.cbo仕入先To.Visible);      // ToTxtFlag 1
            Assert.True(p.txt委託From.Visible && !p.txt委託To.Visible);      // ToTxtFlag 0
            Assert.Equal("0", p.txt部門From.Text);
            Assert.Equal("9999", p.txt部門To.Text);
            Assert.Equal(Strings.Format(ModH7623DK_Main.gintSTART_Date / 100, "0000/00"), p.txt年月From.Text);
            Assert.True(p.lbl年月.Visible);
            Assert.False(p.txt日付From.Visible);                               // flag 0
            Assert.True(Btn(1).Visible && Btn(8).Visible && Btn(19).Visible);   // flag 10: free selection
            Assert.False(p.txt店舗From.Visible);
            Assert.True(p.txt部門From.TabIndex < p.txt仕入先From.TabIndex);
            Assert.True(p.chk1_1.Checked && !p.chk1_2.Checked && !p.chk1_3.Checked && p.chk1_3.Visible && !p.chk1_4.Visible);
            Assert.True(p.rbn3_1.Checked && p.rbn3_2.Visible && !p.rbn3_3.Visible);
            Assert.False(p.rbn1_1.Parent.Visible);                              // radio group 1 flag 0

            // 順位指定 is shown by the layout (flag 1) and hidden by the program's Rbn3Chg(2) raised once at the start.
            Assert.False(p.txtレジFrom.Visible || p.lblレジ.Visible);
            p.rbn3_2.Checked = true;
            Assert.True(p.txtレジFrom.Visible && p.lblレジ.Visible);
            p.rbn3_1.Checked = true;
            Assert.False(p.txtレジFrom.Visible);

            // 部門２: its name combos list the departments; picking one puts its code in the box.
            p.cbo仕入先from.SelectedIndex = 1;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p.cbo仕入先from, new object[] { EventArgs.Empty });
            Assert.Equal("107", p.txt仕入先From.Text);
            p.txt仕入先To.Text = "115";
            Assert.Equal("子供服", ((System.Data.DataRowView)p.cbo仕入先To.SelectedItem)["NM"]);
            Assert.Equal("婦人服", ((System.Data.DataRowView)p.cbo仕入先from.SelectedItem)["NM"]);
        });
    }

    [Fact]
    public void Input_checks_set_and_clear_mblnERR_On_and_F5_is_refused_with_message_17() {
        Run(p => {
            Assert.False(p.mblnERR_On);
            foreach (var c in new[] {
                new { Box = p.txt委託From, Bad = "200", Good = "180" },      // over NnsMaxValue (180, set by the program)
                new { Box = p.txt委託From, Bad = "1a", Good = "10" },        // not a number
                new { Box = p.txt委託From, Bad = "", Good = "10" },
                new { Box = p.txt年月From, Bad = "2025/13", Good = "2025/05" }, // no real month
                new { Box = p.txt年月From, Bad = "2025/5", Good = "2025/12" },
                new { Box = p.txt部門From, Bad = "10000", Good = "100" } }) {
                c.Box.Text = c.Bad;
                Assert.True(p.mblnERR_On, c.Box.Name + " " + c.Bad);
                c.Box.Text = c.Good;
                Assert.False(p.mblnERR_On, c.Box.Name + " " + c.Good);
            }
            // From > To
            p.txt部門To.Text = "50";
            Assert.True(p.mblnERR_On);
            p.txt部門From.Text = "20";
            Assert.False(p.mblnERR_On);
            // A hidden box does not count (順位指定 while 部門 is chosen).
            p.txtレジFrom.Text = "x";
            Assert.False(p.mblnERR_On);
            p.rbn3_2.Checked = true;
            Assert.True(p.mblnERR_On);
            p.txtレジFrom.Text = "5";

            p.txtレポートFrom.Text = "200";
            Assert.Contains("在庫日数(月末)", p.CntFP.mcntFPstrMsg);   // the item's hint
            Key(Keys.F5);
            Assert.Equal(Msg(17), p.CntFP.mcntFPstrMsg);
            p.txtレポートFrom.Text = "5";
            Assert.Equal("", p.CntFP.mcntFPstrMsg);

            p.chk1_1.Checked = false;
            Key(Keys.F5);
            Assert.Equal(Msg(17), p.CntFP.mcntFPstrMsg);
            Assert.Empty(Harness.Dialogs);   // nothing ran: no "no data" box
            Assert.Equal(0, ModH7623DK_Main.gdtbMain.Rows.Count);
        });
    }

    [Fact]
    public void Function_keys_and_panel_buttons_raise_Out_only_where_enabled() {
        var keys = new List<int>();
        Run(p => {
            p.Frmプリント範囲_Out += k => keys.Add(k);
            p.txt委託From.Text = "200";   // so that F5 stops at the input check
            Key(Keys.F2);                  // Fkey[2] off
            Key(Keys.F3);                  // keyboard F3 on, its panel button off
            Key(Keys.F1 | Keys.Shift);     // 13
            var btns = (Button[])typeof(CntFP.CntFP).GetField("mbtnFP", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p.CntFP);
            Assert.False(btns[2].Enabled);
            Assert.Equal("F5\n表示", btns[4].Text);
            btns[2].PerformClick();
            btns[4].PerformClick();        // 5
            Assert.Equal(Msg(17), p.CntFP.mcntFPstrMsg);
            p.Fkey[6] = false;
            p.subFkey_Function();
            Key(Keys.F6);
        });
        Assert.Equal(new[] { 3, 13, 5 }, keys);
    }

    [Fact]
    public void Selection_dialogs_list_the_masters_and_keep_ticks_after_OK_not_after_キャンセル() {
        Run(p => {
            var t = p.gFrm店舗選択;
            Assert.Equal(new[] { "1True", "2True", "3True" }, t.mudtTENPO_SET.Take(t.mintTenpo_Max).Select(x => x.intCd + "" + x.blnTSEL));
            Assert.Equal(0, p.gFrmメーカー選択.mintmaker_Max);   // loaded the first time its item gets the focus

            // ブランド: untick the second row, OK.
            p.ActiveControl = Btn(8);
            var m = p.gFrmメーカー選択;
            Assert.Equal(3, m.mintmaker_Max);
            string listed = null;
            Harness.OnModal = f => {
                var sel = f as Frm選択.mFrm選択;
                if (sel == null) return false;
                listed = string.Join("|", sel.lst選択.Items.Cast<object>().Select(o => o.ToString().Trim()));
                sel.lst選択.SetItemChecked(1, false);
                sel.btnOK.PerformClick();
                return true;
            };
            Btn(8).PerformClick();
            Assert.Equal("10  ブランドＡ|20  ブランドＢ|30  ブランドＣ", listed);
            Assert.Equal(new[] { true, false, true }, m.mudtmaker_SET.Select(x => x.blnSEL));
            Assert.Equal("2件選択", Btn(8).Text);

            // 季節: 全解除 then キャンセル keeps the earlier ticks (all).
            p.ActiveControl = Btn(19);
            var k = p.gFrm季節選択;
            Assert.Equal(new[] { 1, 2 }, k.mudtKISETU_SET.Take(k.mintKisetu_Max).Select(x => x.intCd));
            Harness.OnModal = f => {
                var sel = f as Frm選択.mFrm選択;
                if (sel == null) return false;
                sel.btn全解除.PerformClick();
                Assert.Equal(0, sel.lst選択.CheckedItems.Count);
                sel.btnキャンセル.PerformClick();
                return true;
            };
            Btn(19).PerformClick();
            Assert.True(k.mudtKISETU_SET.All(x => x.blnSEL));
            Assert.Equal("全選択", Btn(19).Text);

            // 店舗: 全解除, tick the third, OK.
            Harness.OnModal = f => {
                var sel = f as Frm選択.mFrm選択;
                if (sel == null) return false;
                sel.btn全解除.PerformClick();
                sel.lst選択.SetItemChecked(2, true);
                sel.btnOK.PerformClick();
                return true;
            };
            Btn(1).PerformClick();
            Assert.Equal(new[] { false, false, true }, t.mudtTENPO_SET.Select(x => x.blnTSEL));
        });
    }
}
