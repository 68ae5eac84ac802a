using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Npgsql;

namespace Frmプリント範囲 {
    /// <summary>
    /// プリント範囲画面。画面定義 (gudt…Data) に従って項目・チェック・ラジオを配置し、入力と
    /// ファンクションキーをイベントでプログラムへ渡す。
    /// </summary>
    public class mFrmプリント範囲 : Form {
        public struct 項目 {
            public string mstrName;
            public int mintFlag, mintKey, mintPosX, mintPosY, mintIndex, mintTabStop, mintHome, mintOrder, mintNoteFlag;
            public string mstrNoteContents;
            public int mintToTxtFlag;
            public string mstrInitFrom, mstrInitTo;
            public long mlngInitFrom, mlngInitTo;
            public int mintNnsMaxByte, mintCopyFlag;
            public string mstrMemo1, mstrMemo2;
        }

        public struct チェックボックス項目 {
            public int mintFlag;
            public string mstrGbxNm;
            public int mintLocationX, mintLocationY, mintSizeWidth, mintSizeHeight;
            public bool mblnchkNm1Flag, mblnchkNm2Flag, mblnchkNm3Flag, mblnchkNm4Flag, mblnchkNm5Flag, mblnchkNm6Flag, mblnchkNm7Flag, mblnchkNm8Flag;
            public int mintchkNm1_X, mintchkNm2_X, mintchkNm3_X, mintchkNm4_X, mintchkNm5_X, mintchkNm6_X, mintchkNm7_X, mintchkNm8_X;
            public int mintchkNm1_Y, mintchkNm2_Y, mintchkNm3_Y, mintchkNm4_Y, mintchkNm5_Y, mintchkNm6_Y, mintchkNm7_Y, mintchkNm8_Y;
            public string mstrchkNm1, mstrchkNm2, mstrchkNm3, mstrchkNm4, mstrchkNm5, mstrchkNm6, mstrchkNm7, mstrchkNm8;
            public bool mblnchkNm1_Chk, mblnchkNm2_Chk, mblnchkNm3_Chk, mblnchkNm4_Chk, mblnchkNm5_Chk, mblnchkNm6_Chk, mblnchkNm7_Chk, mblnchkNm8_Chk;
        }

        public struct Command項目 {
            public string mstrCommand;
        }

        public event Frmプリント範囲_ShownGoEventHandler Frmプリント範囲_ShownGo;
        public delegate void Frmプリント範囲_ShownGoEventHandler();
        public event Frmプリント範囲_Disp_New_GoEventHandler Frmプリント範囲_Disp_New_Go;
        public delegate void Frmプリント範囲_Disp_New_GoEventHandler();
        public event Frmプリント範囲_OutEventHandler Frmプリント範囲_Out;
        public delegate void Frmプリント範囲_OutEventHandler(int e);
        public event Frmプリント範囲_TxtInEventHandler Frmプリント範囲_TxtIn;
        public delegate void Frmプリント範囲_TxtInEventHandler(int e);
        public event Frmプリント範囲_TxtchgEventHandler Frmプリント範囲_Txtchg;
        public delegate void Frmプリント範囲_TxtchgEventHandler(int e);
        public event Frmプリント範囲_LostEventHandler Frmプリント範囲_Lost;
        public delegate void Frmプリント範囲_LostEventHandler(int e);
        public event Frmプリント範囲_GotEventHandler Frmプリント範囲_Got;
        public delegate void Frmプリント範囲_GotEventHandler(int e);
        public event Frmプリント範囲_Rbn1ChgEventHandler Frmプリント範囲_Rbn1Chg;
        public delegate void Frmプリント範囲_Rbn1ChgEventHandler(int e);
        public event Frmプリント範囲_Rbn2ChgEventHandler Frmプリント範囲_Rbn2Chg;
        public delegate void Frmプリント範囲_Rbn2ChgEventHandler(int e);
        public event Frmプリント範囲_Rbn3ChgEventHandler Frmプリント範囲_Rbn3Chg;
        public delegate void Frmプリント範囲_Rbn3ChgEventHandler(int e);
        public event Frmプリント範囲_Chk1ChgEventHandler Frmプリント範囲_Chk1Chg;
        public delegate void Frmプリント範囲_Chk1ChgEventHandler(int e);
        public event Frmプリント範囲_Chk2chgEventHandler Frmプリント範囲_Chk2chg;
        public delegate void Frmプリント範囲_Chk2chgEventHandler(int e);
        public event Frmプリント範囲_Chk3chgEventHandler Frmプリント範囲_Chk3chg;
        public delegate void Frmプリント範囲_Chk3chgEventHandler(int e);

        public 項目[] gudt項目Data;
        public チェックボックス項目[] gudtチェックボックス項目Data;
        public チェックボックス項目[] gudtラジオボックス項目Data;
        public Command項目[] gudtCommandData;
        public string mstr画面定義_File;
        public cls共通.mClsCommDB gobjCommDB;
        public NpgsqlConnection mcnnMate;
        public DataTable gdtbBumon = new DataTable();
        public DataTable gdtbSiire = new DataTable();
        public long glngIni担当者;
        public bool mblnERR_On;
        public bool mblnChk_Cancel;
        public bool PblnRbn2_Date_Syori;
        public bool[] Fkey = new bool[25];
        private bool[] mblnFkey = new bool[25];

        public global::CntHP.CntHP CntHP = new global::CntHP.CntHP { Dock = DockStyle.Top, TabStop = false };
        public global::CntFP.CntFP CntFP = new global::CntFP.CntFP { Dock = DockStyle.Bottom, TabStop = false };

        public NnsTextBox.NnsTextBox txt店舗From = new NnsTextBox.NnsTextBox(), txt店舗To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt年月From = new NnsTextBox.NnsTextBox(), txt年月To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt日付From = new NnsTextBox.NnsTextBox(), txt日付To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt部門From = new NnsTextBox.NnsTextBox(), txt部門To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt仕入先From = new NnsTextBox.NnsTextBox(), txt仕入先To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txtメーカーFrom = new NnsTextBox.NnsTextBox(), txtメーカーTo = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt委託From = new NnsTextBox.NnsTextBox(), txt委託To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txtレポートFrom = new NnsTextBox.NnsTextBox(), txtレポートTo = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txtレジFrom = new NnsTextBox.NnsTextBox(), txtレジTo = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt季節From = new NnsTextBox.NnsTextBox(), txt季節To = new NnsTextBox.NnsTextBox();
        public Label lbl店舗 = new Label(), lbl年月 = new Label(), lbl日付 = new Label(), lbl部門 = new Label(), lbl仕入先 = new Label();
        public Label lblメーカー = new Label(), lbl委託 = new Label(), lblレポート = new Label(), lblレジ = new Label(), lbl季節 = new Label();
        public Label lblレジNmFrom = new Label { Visible = false };
        public ComboBox cboレジFrom = new ComboBox { Visible = false };
        public ComboBox cbo仕入先from = new ComboBox(), cbo仕入先To = new ComboBox();

        public RadioButton rbn1_1 = new RadioButton(), rbn1_2 = new RadioButton(), rbn1_3 = new RadioButton(), rbn1_4 = new RadioButton(), rbn1_5 = new RadioButton(), rbn1_6 = new RadioButton(), rbn1_7 = new RadioButton(), rbn1_8 = new RadioButton();
        public RadioButton rbn2_1 = new RadioButton(), rbn2_2 = new RadioButton(), rbn2_3 = new RadioButton(), rbn2_4 = new RadioButton(), rbn2_5 = new RadioButton(), rbn2_6 = new RadioButton(), rbn2_7 = new RadioButton(), rbn2_8 = new RadioButton();
        public RadioButton rbn3_1 = new RadioButton(), rbn3_2 = new RadioButton(), rbn3_3 = new RadioButton(), rbn3_4 = new RadioButton(), rbn3_5 = new RadioButton(), rbn3_6 = new RadioButton(), rbn3_7 = new RadioButton(), rbn3_8 = new RadioButton();
        public CheckBox chk1_1 = new CheckBox(), chk1_2 = new CheckBox(), chk1_3 = new CheckBox(), chk1_4 = new CheckBox(), chk1_5 = new CheckBox(), chk1_6 = new CheckBox(), chk1_7 = new CheckBox(), chk1_8 = new CheckBox();
        public CheckBox chk2_1 = new CheckBox(), chk2_2 = new CheckBox(), chk2_3 = new CheckBox(), chk2_4 = new CheckBox(), chk2_5 = new CheckBox(), chk2_6 = new CheckBox(), chk2_7 = new CheckBox(), chk2_8 = new CheckBox();
        public CheckBox chk3_1 = new CheckBox(), chk3_2 = new CheckBox(), chk3_3 = new CheckBox(), chk3_4 = new CheckBox(), chk3_5 = new CheckBox(), chk3_6 = new CheckBox(), chk3_7 = new CheckBox(), chk3_8 = new CheckBox();

        public Frm店舗選択.mFrm店舗選択 gFrm店舗選択 = new Frm店舗選択.mFrm店舗選択();
        public Frmメーカー選択.mFrmメーカー選択 gFrmメーカー選択 = new Frmメーカー選択.mFrmメーカー選択();
        public Frm季節選択.mFrm季節選択 gFrm季節選択 = new Frm季節選択.mFrm季節選択();
        public Frm部門選択.mFrm部門選択 gFrm部門選択 = new Frm部門選択.mFrm部門選択();
        public Frm仕入選択.mFrm仕入選択 gFrm仕入選択 = new Frm仕入選択.mFrm仕入選択();
        public Frm担当選択.mFrm担当選択 gFrm担当選択 = new Frm担当選択.mFrm担当選択();

        // 画面に置ける項目番号 (gudt項目Data の添字)
        private static readonly int[] mintItem = { 1, 2, 3, 6, 7, 8, 13, 14, 15, 19 };
        private NnsTextBox.NnsTextBox[] mtxtFrom = new NnsTextBox.NnsTextBox[29], mtxtTo = new NnsTextBox.NnsTextBox[29];
        private Label[] mlbl項目 = new Label[29], mlbl範囲 = new Label[29];
        private Button[] mbtn選択 = new Button[29];
        private GroupBox[] mgbxChk = new GroupBox[4], mgbxRbn = new GroupBox[4];
        private ButtonBase[,] mchk = new ButtonBase[4, 9], mrbn = new ButtonBase[4, 9];
        private bool mblnLayout;
        private static readonly Color mcolErr = Color.MistyRose;

        public mFrmプリント範囲() {
            SuspendLayout();
            ClientSize = new Size(1000, 680);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            KeyPreview = true;
            BackColor = Color.FromArgb(224, 224, 224);
            subItem(1, lbl店舗, txt店舗From, txt店舗To);
            subItem(2, lbl年月, txt年月From, txt年月To);
            subItem(3, lbl日付, txt日付From, txt日付To);
            subItem(6, lbl部門, txt部門From, txt部門To);
            subItem(7, lbl仕入先, txt仕入先From, txt仕入先To);
            subItem(8, lblメーカー, txtメーカーFrom, txtメーカーTo);
            subItem(13, lbl委託, txt委託From, txt委託To);
            subItem(14, lblレポート, txtレポートFrom, txtレポートTo);
            subItem(15, lblレジ, txtレジFrom, txtレジTo);
            subItem(19, lbl季節, txt季節From, txt季節To);
            subCbo(cbo仕入先from, txt仕入先From);
            subCbo(cbo仕入先To, txt仕入先To);
            cbo仕入先To.BindingContext = new BindingContext();
            Controls.AddRange(new Control[] { lblレジNmFrom, cboレジFrom });
            for (int intG = 1; intG <= 3; intG++) {
                mgbxChk[intG] = new GroupBox { Visible = false, TabIndex = 900 + intG };
                mgbxRbn[intG] = new GroupBox { Visible = false, TabIndex = 910 + intG };
                Controls.Add(mgbxChk[intG]);
                Controls.Add(mgbxRbn[intG]);
                for (int intN = 1; intN <= 8; intN++) {
                    int intG2 = intG, intN2 = intN;
                    var chk = (CheckBox)GetType().GetField("chk" + intG + "_" + intN).GetValue(this);
                    var rbn = (RadioButton)GetType().GetField("rbn" + intG + "_" + intN).GetValue(this);
                    chk.AutoSize = rbn.AutoSize = true;
                    chk.TabIndex = rbn.TabIndex = intN;
                    chk.CheckedChanged += (s, e) => subChg(false, intG2, intN2);
                    rbn.CheckedChanged += (s, e) => subChg(true, intG2, intN2);
                    mchk[intG, intN] = chk;
                    mrbn[intG, intN] = rbn;
                    mgbxChk[intG].Controls.Add(chk);
                    mgbxRbn[intG].Controls.Add(rbn);
                }
            }
            Controls.Add(CntHP);
            Controls.Add(CntFP);
            CntFP.CntFP_Click += intKey => {
                if (CntFP.mcntFPintF_FUNC[intKey]) {
                    Frmプリント範囲_Out?.Invoke(intKey);
                }
            };
            ResumeLayout(false);
        }

        private void subItem(int intNo, Label lbl, NnsTextBox.NnsTextBox txtFrom, NnsTextBox.NnsTextBox txtTo) {
            mlbl項目[intNo] = lbl;
            mtxtFrom[intNo] = txtFrom;
            mtxtTo[intNo] = txtTo;
            mlbl範囲[intNo] = new Label { Text = "～", AutoSize = true, Visible = false };
            lbl.AutoSize = true;
            lbl.Visible = txtFrom.Visible = txtTo.Visible = false;
            foreach (var txt in new[] { txtFrom, txtTo }) {
                var txt2 = txt;
                txt.TextChanged += (s, e) => subTxtChg(intNo, txt2);
                txt.Enter += (s, e) => Frmプリント範囲_Got?.Invoke(intNo);
                txt.Leave += (s, e) => Frmプリント範囲_Lost?.Invoke(intNo);
                txt.KeyDown += (s, e) => {
                    if (e.KeyCode == Keys.Enter) {
                        e.SuppressKeyPress = true;
                        Frmプリント範囲_TxtIn?.Invoke(intNo);
                        SelectNextControl(txt2, true, true, true, true);
                    }
                };
            }
            // 自由選択 (定義の Flag 10/11) のボタン: Got 101 店舗, 102 部門, 103 仕入先, 104 ブランド, 105 季節
            int intGot = intNo == 1 ? 101 : intNo == 6 ? 102 : intNo == 7 ? 103 : intNo == 8 ? 104 : intNo == 19 ? 105 : intNo;
            var btn = new Button { Name = "btn選択" + intNo, Text = "全選択", Visible = false };
            btn.Enter += (s, e) => Frmプリント範囲_Got?.Invoke(intGot);
            btn.Click += (s, e) => {
                Frm選択.mFrm選択 frm = intNo == 1 ? gFrm店舗選択 : intNo == 8 ? gFrmメーカー選択 : intNo == 19 ? (Frm選択.mFrm選択)gFrm季節選択 : null;
                if (frm != null && frm.mdtbMaster != null) {
                    frm.sub選択(this);
                    btn.Text = frm.Fnc選択表示();
                }
            };
            mbtn選択[intNo] = btn;
            Controls.AddRange(new Control[] { lbl, txtFrom, mlbl範囲[intNo], txtTo, btn });
        }

        private void subCbo(ComboBox cbo, NnsTextBox.NnsTextBox txt) {
            cbo.DropDownStyle = ComboBoxStyle.DropDownList;
            // 一覧に日本語の名称を描ける書体 (Mono の既定書体では一覧の日本語が描かれない)
            FontFamily ffm = Array.Find(FontFamily.Families, f => f.Name == "MS UI Gothic" || f.Name.EndsWith("CJK JP"));
            if (ffm != null) {
                cbo.Font = new Font(ffm, 9F);
            }
            cbo.Visible = false;
            cbo.Width = 150;
            cbo.SelectionChangeCommitted += (s, e) => {
                var drv = cbo.SelectedItem as DataRowView;
                if (drv != null) {
                    txt.Text = Strings.Format(drv["CD"], "0");
                }
            };
            txt.TextChanged += (s, e) => subCbo_Sync(cbo, txt);
            Controls.Add(cbo);
        }

        // ボックスのコードに合う名称を選ぶ (無ければ空白)
        private void subCbo_Sync(ComboBox cbo, NnsTextBox.NnsTextBox txt) {
            var dtb = cbo.DataSource as DataTable;
            if (dtb == null) {
                return;
            }
            int intIdx = -1;
            for (int intI = 0; intI < dtb.Rows.Count; intI++) {
                if (Strings.Format(dtb.Rows[intI]["CD"], "0") == txt.Text.Trim()) {
                    intIdx = intI;
                }
            }
            cbo.SelectedIndex = intIdx;
        }

        protected override void OnLoad(EventArgs e) {
            glngIni担当者 = (long)Conversion.Val(gobjCommDB.Xml初期設定.Xml担当者);
            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e) {
            gdtbBumon = FncMaster("SELECT BUMON AS CD, NM FROM BUMONM ORDER BY BUMON");
            gdtbSiire = FncMaster("SELECT SIIRE AS CD, NM FROM SIIREM ORDER BY SIIRE");
            Frmプリント範囲_ShownGo?.Invoke();
            Text = CntHP.mcntHP_NAME[0];
            mblnLayout = true;
            foreach (int intNo in mintItem) {
                subItem_Disp(intNo);
            }
            for (int intG = 1; intG <= 3; intG++) {
                subGroup_Disp(mgbxChk[intG], gudtチェックボックス項目Data[intG], intG, false);
                subGroup_Disp(mgbxRbn[intG], gudtラジオボックス項目Data[intG], intG, true);
            }
            mblnLayout = false;
            Frmプリント範囲_Disp_New_Go?.Invoke();
            subCbo_Sync(cbo仕入先from, txt仕入先From);
            subCbo_Sync(cbo仕入先To, txt仕入先To);
            // 初期状態をプログラムへ知らせる
            for (int intG = 1; intG <= 3; intG++) {
                for (int intN = 1; intN <= 8; intN++) {
                    if (mgbxRbn[intG].Visible && mrbn[intG, intN].Visible) {
                        subChg(true, intG, intN);
                    }
                    if (mgbxChk[intG].Visible && mchk[intG, intN].Visible) {
                        subChg(false, intG, intN);
                    }
                }
            }
            subErrChk();
            SelectNextControl(null, true, true, true, true);
            base.OnShown(e);
        }

        private DataTable FncMaster(string strSQL) {
            var dtb = new DataTable();
            using (var adp = new NpgsqlDataAdapter(strSQL, mcnnMate)) {
                adp.Fill(dtb);
            }
            // 列名 cd, nm (PostgreSQL は小文字で返す) を CD, NM に揃える (DisplayMember "NM" 用)
            foreach (DataColumn dtc in dtb.Columns) {
                dtc.ColumnName = dtc.ColumnName.ToUpperInvariant();
            }
            return dtb;
        }

        // 項目: ラベルを PosX/PosY に、入力 (From [名称] ～ To [名称]) または自由選択ボタンをその右に置く
        private void subItem_Disp(int intNo) {
            項目 udt = gudt項目Data[intNo];
            bool blnShow = udt.mintFlag != 0;
            bool blnFree = udt.mintFlag == 10 || udt.mintFlag == 11;
            bool blnTo = blnShow && !blnFree && udt.mintToTxtFlag == 1;
            NnsTextBox.NnsTextBox txtFrom = mtxtFrom[intNo], txtTo = mtxtTo[intNo];
            int intX = udt.mintPosX + 130, intTab = udt.mintIndex * 10;

            mlbl項目[intNo].Text = Strings.Trim(udt.mstrName).Replace("*", "");
            mlbl項目[intNo].Location = new Point(udt.mintPosX, udt.mintPosY + 4);
            mlbl項目[intNo].Visible = blnShow;
            mbtn選択[intNo].SetBounds(intX, udt.mintPosY - 2, 120, 28);
            mbtn選択[intNo].TabIndex = intTab;
            mbtn選択[intNo].TabStop = udt.mintTabStop != 0;
            mbtn選択[intNo].Visible = blnFree;

            string strInit = Strings.Format(gobjCommDB.mintSYSDATE / 100, "0000/00");
            txtFrom.Text = intNo == 2 ? strInit : Strings.Format(udt.mlngInitFrom, "0");
            txtTo.Text = intNo == 2 ? strInit : Strings.Format(udt.mlngInitTo, "0");
            foreach (var txt in new[] { txtFrom, txtTo }) {
                txt.subNnsMaxByte(udt.mintNnsMaxByte);
                txt.Width = Math.Max(40, udt.mintNnsMaxByte * 9 + 14);
                txt.TabStop = udt.mintTabStop != 0;
            }
            txtFrom.Visible = blnShow && !blnFree;
            txtFrom.Location = new Point(intX, udt.mintPosY);
            txtFrom.TabIndex = intTab + 1;
            intX += txtFrom.Width + 4;
            if (intNo == 7) {
                cbo仕入先from.Location = new Point(intX, udt.mintPosY);
                cbo仕入先from.TabIndex = intTab + 2;
                cbo仕入先from.Visible = txtFrom.Visible;
                intX += cbo仕入先from.Width + 4;
            }
            mlbl範囲[intNo].Location = new Point(intX, udt.mintPosY + 4);
            mlbl範囲[intNo].Visible = blnTo;
            intX += 24;
            txtTo.Location = new Point(intX, udt.mintPosY);
            txtTo.TabIndex = intTab + 3;
            txtTo.Visible = blnTo;
            if (intNo == 7) {
                cbo仕入先To.Location = new Point(intX + txtTo.Width + 4, udt.mintPosY);
                cbo仕入先To.TabIndex = intTab + 4;
                cbo仕入先To.Visible = blnTo;
            }
        }

        // チェック/ラジオのグループ: 表示 (Flag) と初期選択 (_Chk) をボタン順に設定する
        private void subGroup_Disp(GroupBox gbx, チェックボックス項目 udt, int intG, bool blnRbn) {
            object obj = udt;
            gbx.Text = Strings.Trim(udt.mstrGbxNm);
            gbx.SetBounds(udt.mintLocationX, udt.mintLocationY, udt.mintSizeWidth, udt.mintSizeHeight);
            gbx.Visible = udt.mintFlag != 0;
            for (int intN = 1; intN <= 8; intN++) {
                ButtonBase btn = blnRbn ? mrbn[intG, intN] : mchk[intG, intN];
                btn.Text = (string)FncFld(obj, "mstrchkNm" + intN);
                btn.Location = new Point((int)FncFld(obj, "mintchkNm" + intN + "_X"), (int)FncFld(obj, "mintchkNm" + intN + "_Y"));
                btn.Visible = (bool)FncFld(obj, "mblnchkNm" + intN + "Flag");
                bool blnChk = (bool)FncFld(obj, "mblnchkNm" + intN + "_Chk");
                if (blnRbn) {
                    if (blnChk) {
                        ((RadioButton)btn).Checked = true;
                    }
                }
                else {
                    ((CheckBox)btn).Checked = blnChk;
                }
            }
        }

        private static object FncFld(object obj, string strName) {
            return typeof(チェックボックス項目).GetField(strName).GetValue(obj);
        }

        private void subChg(bool blnRbn, int intG, int intN) {
            if (mblnLayout) {
                return;
            }
            switch (intG + (blnRbn ? 10 : 0)) {
                case 1: Frmプリント範囲_Chk1Chg?.Invoke(intN); break;
                case 2: Frmプリント範囲_Chk2chg?.Invoke(intN); break;
                case 3: Frmプリント範囲_Chk3chg?.Invoke(intN); break;
                case 11: Frmプリント範囲_Rbn1Chg?.Invoke(intN); break;
                case 12: Frmプリント範囲_Rbn2Chg?.Invoke(intN); break;
                case 13: Frmプリント範囲_Rbn3Chg?.Invoke(intN); break;
            }
            subErrChk();
        }

        private void subTxtChg(int intNo, NnsTextBox.NnsTextBox txt) {
            if (mblnLayout) {
                return;
            }
            subErrChk();
            CntFP.mcntFPstrMsg = txt.BackColor == mcolErr ? Strings.Trim(gudt項目Data[intNo].mstrMemo1) : "";
            CntFP.cntsubFP_Disp(5);
            Frmプリント範囲_Txtchg?.Invoke(intNo);
        }

        /// <summary>
        /// 表示中のボックスを検査し mblnERR_On を設定する: 数字でない、NnsMaxValue 超え、
        /// 年月 (yyyy/MM) が実在しない、From > To。誤りのボックスは色を変える。
        /// </summary>
        private void subErrChk() {
            bool blnErr = false;
            foreach (int intNo in mintItem) {
                NnsTextBox.NnsTextBox txtFrom = mtxtFrom[intNo], txtTo = mtxtTo[intNo];
                bool blnF = txtFrom.Visible && FncErr(intNo, txtFrom);
                bool blnT = txtTo.Visible && FncErr(intNo, txtTo);
                if (txtFrom.Visible && txtTo.Visible && !blnF && !blnT && FncVal(txtFrom) > FncVal(txtTo)) {
                    blnF = blnT = true;
                }
                txtFrom.BackColor = blnF ? mcolErr : SystemColors.Window;
                txtTo.BackColor = blnT ? mcolErr : SystemColors.Window;
                blnErr = blnErr || blnF || blnT;
            }
            mblnERR_On = blnErr;
        }

        private static bool FncErr(int intNo, NnsTextBox.NnsTextBox txt) {
            if (intNo != 2) {
                return txt.NnsErr;
            }
            string str = txt.Text.Trim().Replace("/", "");
            int intYM;
            return str.Length != 6 || !int.TryParse(str, NumberStyles.None, CultureInfo.InvariantCulture, out intYM)
                || intYM / 100 < 1 || intYM % 100 < 1 || intYM % 100 > 12;
        }

        private static long FncVal(NnsTextBox.NnsTextBox txt) {
            return long.Parse(txt.Text.Trim().Replace("/", ""), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Fkey[] を有効にする: 以後 Fkey[n] の F キー (13～24 は Shift+F1～F12) で Frmプリント範囲_Out(n)。
        /// </summary>
        public void subFkey_Function() {
            mblnFkey = (bool[])Fkey.Clone();
        }

        protected override void OnKeyDown(KeyEventArgs e) {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.ShiftKey && CntFP.mintShift == 0) {
                CntFP.mintShift = 12;
                CntFP.cntsubFP_Disp(1);
            }
            if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F12) {
                int intKey = e.KeyCode - Keys.F1 + 1 + (e.Shift ? 12 : 0);
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (CntFP.mintShift != 0) {
                    CntFP.mintShift = 0;
                    CntFP.cntsubFP_Disp(1);
                }
                if (mblnFkey[intKey]) {
                    Frmプリント範囲_Out?.Invoke(intKey);
                }
            }
        }

        protected override void OnKeyUp(KeyEventArgs e) {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.ShiftKey && CntFP.mintShift != 0) {
                CntFP.mintShift = 0;
                CntFP.cntsubFP_Disp(1);
            }
        }

        public void Sub店舗自由選択() {
            gFrm店舗選択.subMaster_Load(mcnnMate, "SELECT TENPO AS CD, NM FROM TENPOM ORDER BY TENPO");
            mbtn選択[1].Text = gFrm店舗選択.Fnc選択表示();
        }

        public void Subメーカー自由選択() {
            gFrmメーカー選択.subMaster_Load(mcnnMate, "SELECT MAKER AS CD, NM FROM MAKERM ORDER BY MAKER");
            mbtn選択[8].Text = gFrmメーカー選択.Fnc選択表示();
        }

        public void Sub季節自由選択() {
            gFrm季節選択.subMaster_Load(mcnnMate, "SELECT KISETU AS CD, NM FROM KISETUM ORDER BY KISETU");
            mbtn選択[19].Text = gFrm季節選択.Fnc選択表示();
        }
    }
}
