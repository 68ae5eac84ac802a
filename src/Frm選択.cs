/*
 * Builds the shared checked-list dialog that the store, brand and season selectors derive from,
 * plus three plain data holders for departments, suppliers and staff. subMaster_Load fills
 * mdtbMaster from the given SQL and calls the derived subNew, which rebuilds that class's code
 * array with every entry selected. The derived indexer maps row i of mdtbMaster to the selection
 * flag of entry i. sub選択 fills the list from those flags, shows the dialog and writes the checks
 * back only on OK, and Fnc選択表示 turns the flags into a short label. Both rely on row order and
 * array order staying identical.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Npgsql;

namespace Frm選択 {
    /// <summary>
    /// 自由選択画面の共通部分: マスター (CD, NM) をチェック付きで一覧し、全選択・全解除・OK・キャンセル。
    /// 選択状態は派生クラスの mudt…_SET に持つ (OK で反映、キャンセルでは変えない)。
    /// </summary>
    public abstract class mFrm選択 : Form {
        /// <summary>
        /// Filled by subMaster_Load. Row index i is the key the derived indexer uses, so the SQL's
        /// row order decides the list order and must match the derived code array. The rows need a
        /// CD column convertible to int and an NM column.
        /// </summary>
        public DataTable mdtbMaster;
        /// <summary>
        /// CheckOnClick toggles a check with one click. IntegralHeight false lets the list keep
        /// exactly the 340-pixel height set in the constructor.
        /// </summary>
        public CheckedListBox lst選択 = new CheckedListBox { CheckOnClick = true, IntegralHeight = false };
        public Button btn全選択 = new Button { Text = "全選択" };
        public Button btn全解除 = new Button { Text = "全解除" };
        public Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        public Button btnキャンセル = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel };

        /// <summary>
        /// Called once per master load with the codes in row order. Implementations replace their
        /// array, so earlier choices are lost.
        /// </summary>
        protected abstract void subNew(int[] intCd);
        /// <summary>
        /// Reads or writes the selection flag of entry intI, where intI is the mdtbMaster row
        /// index. An index outside the derived array throws.
        /// </summary>
        protected abstract bool this[int intI] { get; set; }

        protected mFrm選択(string strTitle) {
            Text = strTitle;
            ClientSize = new Size(340, 400);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            lst選択.SetBounds(10, 10, 320, 340);
            Button[] btns = { btn全選択, btn全解除, btnOK, btnキャンセル };
            for (int intI = 0; intI < 4; intI++) {
                // Buttons are 76 wide and 82 apart, so their left edges are 10, 92, 174 and 256,
                // and the last one ends at 332, inside the 340-pixel client width.
                btns[intI].SetBounds(10 + intI * 82, 360, 76, 30);
            }
            btn全選択.Click += (s, e) => subAll(true);
            btn全解除.Click += (s, e) => subAll(false);
            // Both buttons carry DialogResult values. Clicking them, or pressing Enter or Esc
            // through these two assignments, closes the modal dialog with that result.
            AcceptButton = btnOK;
            CancelButton = btnキャンセル;
            Controls.Add(lst選択);
            Controls.AddRange(btns);
        }

        /// <summary>
        /// Changes only the checks on screen. The stored flags change when sub選択 copies them back
        /// after OK.
        /// </summary>
        private void subAll(bool blnChk) {
            for (int intI = 0; intI < lst選択.Items.Count; intI++) {
                lst選択.SetItemChecked(intI, blnChk);
            }
        }

        /// <summary>
        /// マスターを読み、全件選択の状態にする。
        /// </summary>
        public void subMaster_Load(NpgsqlConnection cnn, string strSQL) {
            mdtbMaster = new DataTable();
            using (var adp = new NpgsqlDataAdapter(strSQL, cnn)) {
                adp.Fill(mdtbMaster);
            }
            // Convert.ToInt32 throws on a DBNull or non-numeric CD. By then mdtbMaster has already
            // been replaced.
            int[] intCd = new int[mdtbMaster.Rows.Count];
            for (int intI = 0; intI < intCd.Length; intI++) {
                intCd[intI] = System.Convert.ToInt32(mdtbMaster.Rows[intI]["CD"]);
            }
            // Resets the derived array to all selected, even if the same master was loaded and
            // narrowed before.
            subNew(intCd);
        }

        /// <summary>
        /// 選択状態の表示文字 ("全選択" または "n件選択")。
        /// </summary>
        public string Fnc選択表示() {
            // A null or empty master counts as 0 of 0, which reads as 全選択. For example, 12 rows
            // with 5 flags set gives "5件選択", and all 12 set gives 全選択.
            int intCnt = 0, intMax = mdtbMaster == null ? 0 : mdtbMaster.Rows.Count;
            for (int intI = 0; intI < intMax; intI++) {
                intCnt += this[intI] ? 1 : 0;
            }
            return intCnt == intMax ? "全選択" : intCnt + "件選択";
        }

        /// <summary>
        /// 一覧を今の選択状態で表示し、OK なら選択を反映する。
        /// </summary>
        public DialogResult sub選択(IWin32Window owner) {
            // The list is rebuilt from the stored flags on every call, so checks that were changed
            // and then cancelled never carry over to the next showing. mdtbMaster must already be
            // loaded, because it is read here without a null check.
            lst選択.Items.Clear();
            for (int intI = 0; intI < mdtbMaster.Rows.Count; intI++) {
                DataRow dtr = mdtbMaster.Rows[intI];
                // Strings.Format with "0" writes the code as a whole number and PadLeft(9)
                // right-aligns it. For example, code 123 becomes six spaces and 123, then two
                // spaces and the name.
                lst選択.Items.Add(Strings.Format(dtr["CD"], "0").PadLeft(9) + "  " + dtr["NM"], this[intI]);
            }
            // Blocks until OK, キャンセル or closing the window ends the dialog.
            DialogResult dlg = ShowDialog(owner);
            if (dlg == DialogResult.OK) {
                for (int intI = 0; intI < mdtbMaster.Rows.Count; intI++) {
                    // Item intI matches row intI because items were added in row order and the
                    // list is not sorted.
                    this[intI] = lst選択.GetItemChecked(intI);
                }
            }
            return dlg;
        }
    }
}

namespace Frm店舗選択 {
    public class mFrm店舗選択 : Frm選択.mFrm選択 {
        /// <summary>
        /// One entry per store row, in row order. blnTSEL is the flag the indexer reads and writes.
        /// </summary>
        public struct T_Data { public int intCd; public bool blnTSEL; }
        public T_Data[] mudtTENPO_SET = new T_Data[0];
        public int mintTenpo_Max;
        public mFrm店舗選択() : base("店舗選択") { }
        protected override void subNew(int[] intCd) {
            mudtTENPO_SET = new T_Data[intCd.Length];
            // After a load, mintTenpo_Max always equals the array length.
            mintTenpo_Max = intCd.Length;
            for (int intI = 0; intI < intCd.Length; intI++) {
                mudtTENPO_SET[intI].intCd = intCd[intI];
                mudtTENPO_SET[intI].blnTSEL = true;
            }
        }
        protected override bool this[int intI] { get { return mudtTENPO_SET[intI].blnTSEL; } set { mudtTENPO_SET[intI].blnTSEL = value; } }
    }
}

namespace Frmメーカー選択 {
    public class mFrmメーカー選択 : Frm選択.mFrm選択 {
        public struct M_Data { public int intCd; public bool blnSEL; }
        public M_Data[] mudtmaker_SET = new M_Data[0];
        public int mintmaker_Max;
        /// <summary>
        /// Titled ブランド選択 while it fills mudtmaker_SET. It has the same per-row layout and the same
        /// all-selected start as the store selector.
        /// </summary>
        public mFrmメーカー選択() : base("ブランド選択") { }
        protected override void subNew(int[] intCd) {
            mudtmaker_SET = new M_Data[intCd.Length];
            mintmaker_Max = intCd.Length;
            for (int intI = 0; intI < intCd.Length; intI++) {
                mudtmaker_SET[intI].intCd = intCd[intI];
                mudtmaker_SET[intI].blnSEL = true;
            }
        }
        protected override bool this[int intI] { get { return mudtmaker_SET[intI].blnSEL; } set { mudtmaker_SET[intI].blnSEL = value; } }
    }
}

namespace Frm季節選択 {
    public class mFrm季節選択 : Frm選択.mFrm選択 {
        public struct K_Data { public int intCd; public bool blnSEL; }
        public K_Data[] mudtKISETU_SET = new K_Data[0];
        public int mintKisetu_Max;
        public mFrm季節選択() : base("季節選択") { }
        protected override void subNew(int[] intCd) {
            mudtKISETU_SET = new K_Data[intCd.Length];
            mintKisetu_Max = intCd.Length;
            for (int intI = 0; intI < intCd.Length; intI++) {
                mudtKISETU_SET[intI].intCd = intCd[intI];
                mudtKISETU_SET[intI].blnSEL = true;
            }
        }
        protected override bool this[int intI] { get { return mudtKISETU_SET[intI].blnSEL; } set { mudtKISETU_SET[intI].blnSEL = value; } }
    }
}

namespace Frm部門選択 {
    /// <summary>部門の選択リスト (プログラムが部門１・２の範囲から作る)。</summary>
    public class mFrm部門選択 {
        public struct B_Data { public int intCd; public bool blnBSEL; }
        public B_Data[] mudtBUMON_SET = new B_Data[0];
        public int mintBumon_Max;
    }
}

namespace Frm仕入選択 {
    /// <summary>
    /// Unlike the three selectors above, these holders are not forms and have no load or dialog.
    /// Their arrays start empty and nothing in these classes fills them.
    /// </summary>
    public class mFrm仕入選択 {
        public struct S_Data { public int intCd; public bool blnSEL; }
        public S_Data[] mudtSiire_SET = new S_Data[0];
        public int mintSiire_Max;
    }
}

namespace Frm担当選択 {
    public class mFrm担当選択 {
        /// <summary>
        /// Codes here are long rather than int, like the long[] mudtTanto_SET of the summary form.
        /// </summary>
        public struct T_Data { public long lngCD; public bool blnSEL; }
        public T_Data[] mudtTanto_SET = new T_Data[0];
        public int mintTanto_Max;
    }
}
