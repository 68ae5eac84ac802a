/*
 * Runs one aggregate query over up to three tables behind a small modal 集計中 window and hands back
 * the result table. Callers set gcnnMate, the gPara arrays and the free-selection lists, then call
 * ShowDialog. FncSQL作成 turns those settings into one parameterised command, a thread-pool task
 * fills a DataTable from it, and a 50 ms timer closes the window once the task finishes. The 中止
 * button cancels the command; ShowDialog then waits for the task, reports a database error and
 * sets gblnCancel. Settings persist between runs until subPara_new clears them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Npgsql;

namespace Frm集計明細 {
    public class mFrm集計明細 : Form {
        /// <summary>
        /// intGroup of -1, set by subPara_new, means the column is not a grouping key; values from
        /// 0 up give its position in GROUP BY. blnWhereFlag, lngFrom and lngTo give an inclusive
        /// range filter.
        /// </summary>
        public struct 基本項目 { public bool blnWhereFlag; public long lngFrom; public long lngTo; public int intGroup; }
        /// <summary>
        /// For entries 1 to 40, blnGetFlag picks which KBN values the ZAITM branch includes and
        /// intTotal41 is that KBN's multiplier. Entries 41, 51 and 66 switch on the source rows of
        /// mstr取得.
        /// </summary>
        public struct 取得項目 { public bool blnGetFlag; public int intTotal41; }
        public struct 明細項目 { public bool blnGetFlag; }
        public struct ヒント項目 { public string strHinto; }

        public NpgsqlConnection gcnnMate;
        public 基本項目[] gPara基本;
        public 取得項目[] gPara取得;
        public 明細項目[] gPara明細;
        public ヒント項目[] gParaヒント;
        public int gintDataTableNo, gintBaraType, gintTanaDate;
        public bool gblnFrmDisp, gblnCancel;
        public DataTable gudtOutTable_1 = new DataTable();
        public int[] mudtTENPO_SET, mudtBUMON_SET, mudtSIIRE_SET, mudtMAKER_SET, mudtKISETU_SET;
        public long[] mudtTanto_SET;
        public int mintTENPO_Free_MAX, mintBUMON_Free_MAX, mintSIIRE_Free_MAX, mintMAKER_Free_MAX, mintKISETU_Free_MAX, mintTanto_Free_MAX;
        public bool mblnTenpoFree, mblnBumonFree, mblnSiireFree, mblnMakerFree, mblnKisetuFree, mblnTantoFree;

        //'基本項目の番号と列名
        private static readonly Dictionary<int, string> mdic基本 = new Dictionary<int, string> { { 1, "HIZUKE" }, { 3, "TENPO" }, { 6, "BUMON" }, { 7, "SIIRE" }, { 8, "MAKER" }, { 11, "TANTO" }, { 29, "KISETU" }, { 38, "NOUKI" } };
        //'取得項目: 番号, 表, 出力名, 表の列
        private static readonly string[][] mstr取得 = {
            new[] { "51", "URTZM", "URIALL", "HIZUKE TENPO BUMON SIIRE MAKER TANTO KISETU" },
            new[] { "41", "ZAITM", "TOT1", "HIZUKE TENPO BUMON SIIRE MAKER KISETU" },
            new[] { "66", "HATZM", "HACYU_S", "NOUKI TENPO BUMON SIIRE MAKER KISETU" } };
        /// <summary>
        /// Keys index gPara明細. Each output column is the source prefix, an underscore and this
        /// name, for example URIALL_KOSU or TOT1_UKEI.
        /// </summary>
        private static readonly Dictionary<int, string> mdic明細 = new Dictionary<int, string> { { 1, "KOSU" }, { 3, "UKEI" } };

        private Label lbl集計中 = new Label();
        private Button btn中止 = new Button();
        /// <summary>
        /// A Forms timer, so Tick runs on the UI thread and can set DialogResult directly.
        /// </summary>
        private Timer tmr終了 = new Timer();
        /// <summary>
        /// Shared between the fill task and the 中止 button. mbln中止 is set by the button or by a
        /// failed fill, and ShowDialog copies it into gblnCancel.
        /// </summary>
        private NpgsqlCommand mcmd;
        private Task mtask;
        private bool mbln中止;

        public mFrm集計明細() {
            Text = "集計中";
            ClientSize = new Size(260, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            lbl集計中.SetBounds(12, 14, 236, 20);
            lbl集計中.Text = "集計中です。しばらくお待ちください。";
            btn中止.SetBounds(90, 48, 80, 28);
            btn中止.Text = "中止";
            btn中止.Click += btn中止_Click;
            tmr終了.Interval = 50;
            tmr終了.Tick += tmr終了_Tick;
            Controls.Add(lbl集計中);
            Controls.Add(btn中止);
            // Fills the parameter arrays so that a newly created form never builds SQL from null
            // arrays.
            subPara_new();
        }

        /// <summary>
        /// Restores every setting: no grouping, no filters, no outputs and no free selection.
        /// ShowDialog does not call it, so the settings of one run carry into the next unless the
        /// caller resets them.
        /// </summary>
        public void subPara_new() {
            gPara基本 = new 基本項目[40];
            for (int intI = 0; intI < gPara基本.Length; intI++) {
                gPara基本[intI].intGroup = -1;
            }
            gPara取得 = new 取得項目[70];
            gPara明細 = new 明細項目[5];
            gParaヒント = new ヒント項目[6];
            mudtTENPO_SET = new int[0]; mudtBUMON_SET = new int[0]; mudtSIIRE_SET = new int[0];
            mudtMAKER_SET = new int[0]; mudtKISETU_SET = new int[0]; mudtTanto_SET = new long[0];
            mintTENPO_Free_MAX = mintBUMON_Free_MAX = mintSIIRE_Free_MAX = mintMAKER_Free_MAX = mintKISETU_Free_MAX = mintTanto_Free_MAX = 0;
            mblnTenpoFree = mblnBumonFree = mblnSiireFree = mblnMakerFree = mblnKisetuFree = mblnTantoFree = false;
        }

        //'集計して閉じる。中止かDBエラーなら結果なしで gblnCancel = true
        public new DialogResult ShowDialog() {
            // Stays OK when the window is not shown.
            DialogResult rtn = DialogResult.OK;
            DataTable dtb = new DataTable();
            gblnCancel = false;
            mbln中止 = false;
            btn中止.Enabled = true;
            // Replaced first, so a cancelled or failed run leaves an empty table rather than the
            // previous result.
            gudtOutTable_1 = new DataTable();
            // Runs on the calling thread before the task starts, so an exception here leaves
            // ShowDialog uncaught.
            mcmd = FncSQL作成();
            // dtb is filled on a thread-pool thread and read only after mtask.Wait, so the caller
            // never sees a half-filled table.
            mtask = Task.Run(() => { using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(mcmd)) { da.Fill(dtb); } });
            // With gblnFrmDisp false no window or 中止 button appears, and the caller blocks in
            // mtask.Wait until the query ends.
            if (gblnFrmDisp) {
                tmr終了.Start();
                rtn = base.ShowDialog();
            }
            try {
                mtask.Wait();
            }
            catch (AggregateException ex) {
                // After 中止 any error stays silent. Any other failure shows its message and is then
                // treated as cancelled.
                if (!mbln中止) {
                    MessageBox.Show(ex.InnerException.Message, Text);
                }
                mbln中止 = true;
            }
            // Disposed only after the task has finished with it.
            mcmd.Dispose();
            gblnCancel = mbln中止;
            // Only gintDataTableNo 1 receives the data. Any other number keeps the empty table set
            // at the start.
            if (!gblnCancel && gintDataTableNo == 1) {
                gudtOutTable_1 = dtb;
            }
            return rtn;
        }

        private void tmr終了_Tick(object sender, EventArgs e) {
            // Polled every 50 ms. Setting DialogResult ends the base.ShowDialog call inside
            // ShowDialog.
            if (mtask.IsCompleted) {
                tmr終了.Stop();
                DialogResult = DialogResult.OK; // Mono は他のモーダル画面がアクティブだと Close() を無視する
            }
        }

        private void btn中止_Click(object sender, EventArgs e) {
            // Set before Cancel, so any exception from the cancelled fill is not reported as an
            // error in ShowDialog.
            mbln中止 = true;
            // Disabled so that a second click cannot call Cancel again.
            btn中止.Enabled = false;
            mcmd.Cancel();
        }

        //'自由選択が有効ならその一覧(空もあり)、無効なら null
        private Array Fnc自由(int intNo) {
            // Take keeps only the first MAX codes, and a MAX above the array length keeps them
            // all. Numbers other than the six listed return null, which means a range filter.
            switch (intNo) {
                case 3: return mblnTenpoFree ? mudtTENPO_SET.Take(mintTENPO_Free_MAX).ToArray() : null;
                case 6: return mblnBumonFree ? mudtBUMON_SET.Take(mintBUMON_Free_MAX).ToArray() : null;
                case 7: return mblnSiireFree ? mudtSIIRE_SET.Take(mintSIIRE_Free_MAX).ToArray() : null;
                case 8: return mblnMakerFree ? mudtMAKER_SET.Take(mintMAKER_Free_MAX).ToArray() : null;
                case 11: return mblnTantoFree ? mudtTanto_SET.Take(mintTanto_Free_MAX).ToArray() : null;
                case 29: return mblnKisetuFree ? mudtKISETU_SET.Take(mintKISETU_Free_MAX).ToArray() : null;
            }
            return null;
        }

        private static string Fncパラ(NpgsqlCommand cmd, object objValue) {
            // Names follow the current parameter count (@p0, @p1 and so on), so each call on the
            // same command gets a new name.
            string strName = "@p" + cmd.Parameters.Count;
            cmd.Parameters.AddWithValue(strName, objValue);
            return strName;
        }

        //'取得項目ごとに表を集計し UNION ALL で合わせる
        private NpgsqlCommand FncSQL作成() {
            NpgsqlCommand cmd = new NpgsqlCommand("", gcnnMate);
            // Keeps the keys whose intGroup is 0 or more, ordered by intGroup. For example, TENPO
            // at 0 and BUMON at 1 give TENPO, BUMON.
            List<string> lstG = mdic基本.Where(k => gPara基本[k.Key].intGroup >= 0).OrderBy(k => gPara基本[k.Key].intGroup).Select(k => k.Value).ToList();
            // The first field of each mstr取得 row is parsed as the gPara取得 index, so flag 41
            // selects ZAITM.
            List<string[]> lst取得 = mstr取得.Where(m => gPara取得[int.Parse(m[0])].blnGetFlag).ToList();
            List<string> lst明細 = mdic明細.Where(d => gPara明細[d.Key].blnGetFlag).Select(d => d.Value).ToList();
            // Every selected source is crossed with every selected detail, and each branch below
            // must output all of these columns.
            List<string> lst出力 = lst取得.SelectMany(m => lst明細.Select(d => m[2] + "_" + d)).ToList();
            // Grouping uses the G-prefixed output aliases, which PostgreSQL accepts in GROUP BY.
            // The same text is reused in every branch and in the outer query.
            string strGroup = lstG.Count > 0 ? " GROUP BY " + string.Join(", ", lstG.Select(g => "G" + g)) : "";
            List<string> lstSQL = new List<string>();

            foreach (string[] m in lst取得) {
                string[] str列 = m[3].Split(' ');
                string str値 = "";
                List<string> lstWhere = new List<string>();
                if (m[1] == "ZAITM") {
                    //'在庫: 基準日までの移動を、取得フラグの区分だけ符号(intTotal41)付きで合計
                    lstWhere.Add("HIZUKE <= " + Fncパラ(cmd, gPara基本[1].lngTo));
                    // If no KBN from 1 to 40 is flagged, the array is empty, = ANY over it is
                    // never true, and ZAITM adds no rows.
                    lstWhere.Add("KBN = ANY(" + Fncパラ(cmd, Enumerable.Range(1, 40).Where(i => gPara取得[i].blnGetFlag).ToArray()) + ")");
                    // PostgreSQL arrays start at 1, so element [KBN] is intTotal41 of
                    // gPara取得[KBN]. For example, KBN 3 with intTotal41 of -1 makes its quantities
                    // subtract.
                    str値 = "(" + Fncパラ(cmd, Enumerable.Range(1, 40).Select(i => gPara取得[i].intTotal41).ToArray()) + ")[KBN] * ";
                }
                foreach (KeyValuePair<int, string> k in mdic基本) {
                    // Skips entries without a filter and columns the table lacks. For ZAITM it
                    // also skips the date range, because that branch already has its own cutoff at
                    // lngTo.
                    if (!gPara基本[k.Key].blnWhereFlag || !str列.Contains(k.Value) || (k.Key == 1 && m[1] == "ZAITM")) {
                        continue;
                    }
                    Array arr = Fnc自由(k.Key);
                    if (arr == null) {
                        // Without free selection this is an inclusive range, so lngFrom 10 and
                        // lngTo 20 keep 10 through 20.
                        lstWhere.Add(k.Value + " BETWEEN " + Fncパラ(cmd, gPara基本[k.Key].lngFrom) + " AND " + Fncパラ(cmd, gPara基本[k.Key].lngTo));
                    }
                    else if (arr.Length > 0) {
                        lstWhere.Add(k.Value + " = ANY(" + Fncパラ(cmd, arr) + ")");
                    }
                }
                // Every branch lists the same columns in the same order: a grouping column the
                // table lacks becomes 0, and the outputs of other sources become 0, so UNION ALL
                // lines up. For example, with URTZM, HATZM and KOSU, the HATZM branch gives 0 AS
                // URIALL_KOSU and SUM(KOSU) AS HACYU_S_KOSU.
                IEnumerable<string> sel = lstG.Select(g => (str列.Contains(g) ? g : "0") + " AS G" + g)
                    .Concat(lst取得.SelectMany(mm => lst明細.Select(d => (mm == m ? "SUM(" + str値 + d + ")" : "0") + " AS " + mm[2] + "_" + d)));
                // The hint text is placed directly after SELECT in the URTZM branch with nothing
                // added, so it must end with its own separator.
                lstSQL.Add("SELECT " + (m[1] == "URTZM" ? gParaヒント[4].strHinto : "") + string.Join(", ", sel) + " FROM " + m[1]
                    + (lstWhere.Count > 0 ? " WHERE " + string.Join(" AND ", lstWhere) : "") + strGroup);
            }

            // The outer query sums each output again per group, and COALESCE turns a null sum into
            // 0. Without grouping it returns one row even when nothing matches.
            cmd.CommandText = "SELECT " + string.Join(", ", lstG.Select(g => "G" + g).Concat(lst出力.Select(c => "COALESCE(SUM(" + c + "), 0) AS " + c)))
                + " FROM (" + string.Join(" UNION ALL ", lstSQL) + ") X" + strGroup + (strGroup == "" ? "" : strGroup.Replace(" GROUP BY ", " ORDER BY "));
            return cmd;
        }
    }
}
