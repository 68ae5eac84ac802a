/*
 * Builds a per-store comparison of sales, stock and orders around a chosen month behind a tiny
 * disabled host form; the real screen is the shared print-range dialog. Load starts the common
 * database object, shares one connection with the helpers and child forms, and parses Shift_JIS
 * XML screen definitions, written with defaults when missing, into the module's arrays. Shown
 * configures the dialog, wires its events back here and blocks in ShowDialog. Its function keys
 * run Fncプリント実行処理, which fills gdtbMain from repeated aggregation runs before display, print, PDF
 * or CSV output. Closing writes settings back and drops the shared objects.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace H7623DK {
    /// <summary>
    /// Acts only as a host. InitializeComponent makes it disabled, 104×19, with no control box, no
    /// taskbar entry and white used as the transparency key, so the user works in the print-range
    /// dialog that Shown opens. The class holds the startup sequence, the report assembly in
    /// gdtbMain and the handlers wired to that dialog's events.
    /// </summary>
    [DesignerGenerated]
    public class mFrmH7623DK : Form {
        /// <summary>
        /// Handlers are attached before InitializeComponent. Load (settings, database, screen
        /// definitions) runs before Shown (dialog setup), and Shown depends on the arrays and
        /// mXml画面定義 that Load fills.
        /// </summary>
        public mFrmH7623DK() {
            Shown += FrmH7623DK_Shown;
            Load += mFrmH7623DK_Load;
            FormClosed += mFrmH7623DK_FormClosed;
            InitializeComponent();
        }

        private IContainer components = null;
        /// <summary>
        /// True only when Load opened the connection itself, in which case FormClosed closes it. A
        /// connection that was already open is borrowed and left open.
        /// </summary>
        private bool mblnDBOpen;
        /// <summary>
        /// Relative path starting with a backslash, appended to either the system directory or the
        /// application directory; the same value is passed to the print-range dialog.
        /// </summary>
        private string mstr画面定義_File = @"\INI\H7623DK_現物仕入予定.xml";
        private string mstrXml画面定義_File;
        /// <summary>
        /// Used for both reading and writing the screen-definition file, so defaults written by
        /// subXML_NoFile read back with the same encoding.
        /// </summary>
        private Encoding Shift_JIS = Encoding.GetEncoding("Shift_JIS");
        /// <summary>
        /// Holds the raw comma-separated rows of the screen definition. subXml_to_項目Data splits it
        /// into the module arrays, and Shown reads Xmlプリンター from it.
        /// </summary>
        public XmlData mXml画面定義;
        /// <summary>
        /// Built once for XmlData and reused for both Deserialize and Serialize.
        /// </summary>
        private XmlSerializer serializer = new XmlSerializer(typeof(XmlData));
        /// <summary>
        /// Row count of gdtbMain after the last Fncプリント実行処理; each output key proceeds only when it
        /// is above zero.
        /// </summary>
        private decimal mdecRec_Cnt = 0m;
        private decimal mdecRec_Cnt_M = 0m;
        private decimal mdecRec_Cnt_T = 0m;
        private NnsTextBox.NnsTextBox mTxtBox;
        private int mintTag;
        /// <summary>
        /// Raw command-line text, captured in Load before the screen definitions are parsed because
        /// subXml_to_項目Data splits it into gudtCommandData.
        /// </summary>
        private string mstrCommand;
        /// <summary>
        /// Index of the last field reported by the dialog's Got event; a repeated Got call for the
        /// same index is ignored.
        /// </summary>
        private int mintBakGot_e;
        private bool mblnTenpoFree_Get = false;
        /// <summary>
        /// Set once the maker (104) or season (105) free-selection list has been loaded, so later
        /// focus events skip reloading it.
        /// </summary>
        private bool mblnMakerFree_Get = false;
        private bool mblnkisetFree_Get = false;

        [STAThread]
        public static void Main() {
            // The message loop of the host form lasts until that form closes, which Shown arranges
            // after the print-range dialog returns.
            Application.Run(new mFrmH7623DK());
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The window settings keep the host out of sight: no control box, no taskbar entry,
        /// disabled, 104×19, centred, with white as both text colour and transparency key.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent() {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(224, 224, 224);
            ClientSize = new Size(104, 19);
            ControlBox = false;
            Enabled = false;
            ForeColor = Color.White;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "mFrmH7623DK";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "";
            TransparencyKey = Color.White;
            ResumeLayout(false);

        }

        #region フォーム画面 EVENT処理

        /// <summary>
        /// Runs once this form has closed. It copies the operator, the level and the last CSV
        /// folder back into the settings object before psb共通終了 is called. It closes the connection
        /// only if Load opened it, then clears the module's helper and form references.
        /// </summary>
        private void mFrmH7623DK_FormClosed(object sender, FormClosedEventArgs e) {
            // The operator number is stored zero-padded to five digits, e.g. 42 becomes "00042";
            // the level is stored as a plain digit.
            ModH7623DK_Main.gobjCommDB.Xml初期設定.Xml担当者 = Strings.Format(ModH7623DK_Main.glngIni担当者, "00000");
            ModH7623DK_Main.gobjCommDB.Xml初期設定.Xml担当Level = Strings.Format(ModH7623DK_Main.gintIni担当Level, "0");
            // subＣＳＶ書出処理 updates this value only after a complete CSV write, so the folder chosen
            // last time is what gets kept.
            ModH7623DK_Main.gobjCommDB.Xml初期設定.XmlCSV_WRITE_PATHLast = ModH7623DK_Main.gstrIniCSV_WRITE_PATHLast;

            ModH7623DK_Main.gobjCommDB.psb共通終了();
            // mcnnMate is reached through gobjCommDB, so the close must happen before gobjCommDB
            // is set to null below.
            if (mblnDBOpen) {
                ModH7623DK_Main.gobjCommDB.mcnnMate.Close();
            }
            // After these assignments any later use of these module objects in this process finds
            // null.
            ModH7623DK_Main.gobjCommDB = null;
            ModH7623DK_Main.gobjTenpo = null;
            ModH7623DK_Main.gobjDbnri = null;
            ModH7623DK_Main.gobjBunri = null;
            ModH7623DK_Main.gobjBumon = null;
            ModH7623DK_Main.gobjTanto = null;
            ModH7623DK_Main.gobjSiire = null;
            ModH7623DK_Main.gobjMaker = null;
            ModH7623DK_Main.gobjRegmf = null;
            ModH7623DK_Main.gobjSystm = null;
            ModH7623DK_Main.gobjClass = null;
            ModH7623DK_Main.gFrmMs_Get = null;
            ModH7623DK_Main.gFrm集計明細 = null;
            ModH7623DK_Main.gFrmモニター明細 = null;
            ModH7623DK_Main.gFrmプリント範囲 = null;
        }

        /// <summary>
        /// Load must complete before Shown. It starts the common object, sets up the connection and
        /// shares it, copies settings into module globals, captures the command line, parses the
        /// screen definitions, reads company parameters and builds the gdtbMain schema. Startup and
        /// database failures end the application; a failed definition read closes the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void mFrmH7623DK_Load(object sender, EventArgs e) {
            //ポップアップのメインメニューをプリント範囲にするとここを通る

            //ウインドウタイトルの設定
            ModH7623DK_Main.gstrVER = "Ver " + ProductVersion;

            //APL PATH設定
            ModH7623DK_Main.gstrAPL_PATH = Application.StartupPath;
            // "X:\(システムディレクトリ)"
            ModH7623DK_Main.gobjCommDB.mstrPATH = ModH7623DK_Main.gstrAPL_PATH;

            // pfc共通開始 must succeed before the database and settings are touched. On failure the
            // user is told and EndApp stops the application.
            if (!ModH7623DK_Main.gobjCommDB.pfc共通開始(null)) { //Nothingだと実名でIniにあたりに行く
                //処理に失敗しました
                //強制終了
                Interaction.MsgBox("プログラム開始できませんでした。強制終了いたします。", MsgBoxStyle.OkOnly);
                Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
                return;
            }

            //        'DB open
            if (ModH7623DK_Main.mcnnMate.State == ConnectionState.Closed) {
                // The state of the module connection decides ownership. If it is closed, the
                // common object opens a new connection, the module adopts it, and mblnDBOpen
                // records that FormClosed must close it.
                if (!ModH7623DK_Main.gobjCommDB.pfcDBOpen()) {
                    //'DB open失敗
                    //'強制終了
                    Interaction.MsgBox("データベースに接続できませんでした。強制終了いたします。", MsgBoxStyle.OkOnly);
                    Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
                    return;
                }
                ModH7623DK_Main.mcnnMate = ModH7623DK_Main.gobjCommDB.mcnnMate;
                mblnDBOpen = true;
            }
            else {
                // An already-open module connection is lent to the common object, and mblnDBOpen
                // stays false so this form does not close it.
                ModH7623DK_Main.gobjCommDB.mcnnMate = ModH7623DK_Main.mcnnMate;
                mblnDBOpen = false;
            }

            //DB Connect設定
            ModH7623DK_Main.gobjTenpo.mcnnMate = ModH7623DK_Main.gobjCommDB.mcnnMate;
            // Every lookup helper and child form receives the same connection here. This must come
            // before fncシステム_get below and before any aggregation, because those query through
            // these objects.
            ModH7623DK_Main.gobjDbnri.mcnnMate = ModH7623DK_Main.gobjCommDB.mcnnMate;
            ModH7623DK_Main.gobjBunri.mcnnMate = ModH7623DK_Main.gobjCommDB.mcnnMate;
            ModH7623DK_Main.gobjBumon.mcnnMate = ModH7623DK_Main.gobjCommDB.mcnnMate;
            ModH7623DK_Main.gobjTanto.mcnnMate = ModH7623DK_Main.gobjCommDB.mcnnMate;
            ModH7623DK_Main.gobjSiire.mcnnMate = ModH7623DK_Main.gobjCommDB.mcnnMate;
            ModH7623DK_Main.gobjMaker.mcnnMate = ModH7623DK_Main.gobjCommDB.mcnnMate;
            ModH7623DK_Main.gobjSyohn.mcnnMate = ModH7623DK_Main.gobjCommDB.mcnnMate;
            ModH7623DK_Main.gobjKmf.mcnnMate = ModH7623DK_Main.gobjCommDB.mcnnMate;
            ModH7623DK_Main.gobjClass.mcnnMate = ModH7623DK_Main.gobjCommDB.mcnnMate;
            ModH7623DK_Main.gobjRegmf.mcnnMate = ModH7623DK_Main.gobjCommDB.mcnnMate;
            ModH7623DK_Main.gobjSystm.mcnnMate = ModH7623DK_Main.gobjCommDB.mcnnMate;
            ModH7623DK_Main.gFrmMs_Get.mcnnMate = ModH7623DK_Main.gobjCommDB.mcnnMate;
            ModH7623DK_Main.gFrm集計明細.gcnnMate = ModH7623DK_Main.gobjCommDB.mcnnMate;
            ModH7623DK_Main.gFrmモニター明細.gcnnMate = ModH7623DK_Main.gobjCommDB.mcnnMate;
            ModH7623DK_Main.gFrmプリント範囲.mcnnMate = ModH7623DK_Main.gobjCommDB.mcnnMate;

            // The helpers and the print-range dialog get the same common-object instance that Load
            // has just configured, not instances of their own.
            ModH7623DK_Main.gobjTenpo.mobjcommDB = ModH7623DK_Main.gobjCommDB;
            ModH7623DK_Main.gobjDbnri.mobjcommDB = ModH7623DK_Main.gobjCommDB;
            ModH7623DK_Main.gobjBunri.mobjcommDB = ModH7623DK_Main.gobjCommDB;
            ModH7623DK_Main.gobjBumon.mobjcommDB = ModH7623DK_Main.gobjCommDB;
            ModH7623DK_Main.gobjTanto.mobjcommDB = ModH7623DK_Main.gobjCommDB;
            ModH7623DK_Main.gobjSiire.mobjcommDB = ModH7623DK_Main.gobjCommDB;
            ModH7623DK_Main.gobjMaker.mobjcommDB = ModH7623DK_Main.gobjCommDB;
            ModH7623DK_Main.gobjRegmf.mobjcommDB = ModH7623DK_Main.gobjCommDB;
            ModH7623DK_Main.gobjSystm.mobjcommDB = ModH7623DK_Main.gobjCommDB;
            ModH7623DK_Main.gobjSyohn.mobjcommDB = ModH7623DK_Main.gobjCommDB;
            ModH7623DK_Main.gobjKmf.mobjcommDB = ModH7623DK_Main.gobjCommDB;
            ModH7623DK_Main.gobjClass.mobjcommDB = ModH7623DK_Main.gobjCommDB;
            ModH7623DK_Main.gFrmプリント範囲.gobjCommDB = ModH7623DK_Main.gobjCommDB;

            //ｼｽﾃﾑ日付取得
            ModH7623DK_Main.gobjCommDB.pfcGetSysdate();
            // pfcGetSysdate refreshes mintSYSDATE and mintSYSDATE_Time, which are then kept as the
            // program's start date and time.
            ModH7623DK_Main.gintSTART_Date = ModH7623DK_Main.gobjCommDB.mintSYSDATE;
            ModH7623DK_Main.gintSTART_Time = ModH7623DK_Main.gobjCommDB.mintSYSDATE_Time;

            //'初期値設定
            ModH7623DK_Main.gintIni会社 = Conversions.ToInteger(ModH7623DK_Main.gobjCommDB.Xml初期設定.Xml会社);
            ModH7623DK_Main.gintIni店舗 = Conversions.ToInteger(ModH7623DK_Main.gobjCommDB.Xml初期設定.Xml店舗);
            ModH7623DK_Main.gstrIni名称 = ModH7623DK_Main.gobjCommDB.Xml初期設定.Xml名称;
            ModH7623DK_Main.gintIni端末 = Conversions.ToInteger(ModH7623DK_Main.gobjCommDB.Xml初期設定.Xml端末);
            ModH7623DK_Main.gstrIni端末名称 = ModH7623DK_Main.gobjCommDB.Xml初期設定.Xml端末名称;
            // The operator number read here can be changed through the dialog, and FormClosed
            // writes it back zero-padded.
            ModH7623DK_Main.glngIni担当者 = Conversions.ToLong(ModH7623DK_Main.gobjCommDB.Xml初期設定.Xml担当者);
            ModH7623DK_Main.gintIni複数起動 = Conversions.ToInteger(ModH7623DK_Main.gobjCommDB.Xml初期設定.Xml複数起動);
            ModH7623DK_Main.gstrIniオラクル = ModH7623DK_Main.gobjCommDB.Xml初期設定.Xmlオラクル;
            ModH7623DK_Main.gstrIniCSV_READ_PATH = ModH7623DK_Main.gobjCommDB.Xml初期設定.XmlCSV_READ_PATH;
            ModH7623DK_Main.gstrIniCSV_READ_PATHLast = ModH7623DK_Main.gobjCommDB.Xml初期設定.XmlCSV_READ_PATHLast;
            ModH7623DK_Main.gintIniCSV_READ_Last = Conversions.ToInteger(ModH7623DK_Main.gobjCommDB.Xml初期設定.XmlCSV_READ_Last);
            ModH7623DK_Main.gstrIniCSV_WRITE_PATH = ModH7623DK_Main.gobjCommDB.Xml初期設定.XmlCSV_WRITE_PATH;
            ModH7623DK_Main.gstrIniCSV_WRITE_PATHLast = ModH7623DK_Main.gobjCommDB.Xml初期設定.XmlCSV_WRITE_PATHLast;
            ModH7623DK_Main.gintIniCSV_WRITE_Last = Conversions.ToInteger(ModH7623DK_Main.gobjCommDB.Xml初期設定.XmlCSV_WRITE_Last);
            ModH7623DK_Main.gstrIniEXCEL_PATH = ModH7623DK_Main.gobjCommDB.Xml初期設定.XmlEXCEL_PATH;
            ModH7623DK_Main.gstrIniPDF_PATH = ModH7623DK_Main.gobjCommDB.Xml初期設定.XmlPDF_PATH;
            ModH7623DK_Main.gstrIniLOG_PATH = ModH7623DK_Main.gobjCommDB.Xml初期設定.XmlLOG_PATH;
            ModH7623DK_Main.gstrIniLOG = ModH7623DK_Main.gobjCommDB.Xml初期設定.XmlLOG;
            ModH7623DK_Main.gintIni端末Level = Conversions.ToInteger(ModH7623DK_Main.gobjCommDB.Xml初期設定.Xml端末Level);
            ModH7623DK_Main.gintIni担当Level = Conversions.ToInteger(ModH7623DK_Main.gobjCommDB.Xml初期設定.Xml担当Level);
            ModH7623DK_Main.gintIniメンテMode = Conversions.ToInteger(ModH7623DK_Main.gobjCommDB.Xml初期設定.XmlメンテMode);
            ModH7623DK_Main.gblnIni実行chk = Conversions.ToBoolean(ModH7623DK_Main.gobjCommDB.Xml初期設定.Xml実行チェック);
            ModH7623DK_Main.gintIniSuperPassWord = Conversions.ToInteger(ModH7623DK_Main.gobjCommDB.Xml初期設定.XmlSuperPassWord);
            ModH7623DK_Main.gintIniPrintNo = Conversions.ToInteger(ModH7623DK_Main.gobjCommDB.Xml初期設定.XmlPrintNo);
            ModH7623DK_Main.gintIni検索 = Conversions.ToInteger(ModH7623DK_Main.gobjCommDB.Xml初期設定.Xml検索);

            ModH7623DK_Main.gintIni処理店舗 = Conversions.ToInteger(ModH7623DK_Main.gobjCommDB.Xml初期設定.Xml処理店舗);
            ModH7623DK_Main.gstrIniプリンター = ModH7623DK_Main.gobjCommDB.Xml初期設定.Xmlプリンター;
            ModH7623DK_Main.gintIni週開始曜日 = Conversions.ToInteger(ModH7623DK_Main.gobjCommDB.Xml初期設定.Xml週開始曜日);
            ModH7623DK_Main.gintIniTotalPage = Conversions.ToInteger(ModH7623DK_Main.gobjCommDB.Xml初期設定.XmlTotalPage);

            //コマンドライン
            mstrCommand = Interaction.Command();

            // Runs after mstrCommand is set because it also parses the command line. On a read or
            // parse failure it closes this form, which is why the IsDisposed check follows.
            subXml_画面定義_Read();
            if (IsDisposed) {
                return; //画面定義が読めず閉じた
            }

#region ﾊﾟﾗﾒｰﾀ
            // System parameters are cleared, keyed by the configured company and then fetched. The
            // fiscal start and closing day read from slot 0 later configure the date helper in
            // Fncプリント実行処理.
            ModH7623DK_Main.gobjSystm.subシステム_Clear_All();
            ModH7623DK_Main.gobjSystm.mudtSYSTM[0].mintKAISYA = ModH7623DK_Main.gintIni会社;
            ModH7623DK_Main.gobjSystm.fncシステム_get();
            ModH7623DK_Main.gint期首 = ModH7623DK_Main.gobjSystm.mudtSYSTM[0].mintHAJIME;
            ModH7623DK_Main.gint締日 = ModH7623DK_Main.gobjSystm.mudtSYSTM[0].mintSIME;
#endregion
            //'集計データテーブルの初期設定
            subMainDataTable_Set();

            // Starting value for the Got de-duplication. Because it equals 105, a first Got(105)
            // counts as a repeat and does not load the season list.
            mintBakGot_e = 105;
        }

        /// <summary>
        /// Configures the shared print-range dialog from the arrays Load filled, wires its events
        /// to the handlers below, applies the command line, and then blocks in ShowDialog for the
        /// whole working session.
        /// </summary>
        private void FrmH7623DK_Shown(object sender, EventArgs e) {
            if (IsDisposed) {
                return; //Mono は Load 中に閉じたフォームにも Shown を送る
            }

            //'ポップアップ画面
            Frmプリント範囲.mFrmプリント範囲 frmPrint = ModH7623DK_Main.gFrmプリント範囲;
            // Thirteen dialog events are routed to handlers in this class: first show, redisplay,
            // function-key output, text entry, focus loss and gain, text change, three radio
            // groups and three checkbox groups.
            frmPrint.Frmプリント範囲_ShownGo += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_ShownGoEventHandler(gFrmプリント範囲_ShownGo);
            frmPrint.Frmプリント範囲_Disp_New_Go += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_Disp_New_GoEventHandler(gFrmプリント範囲_Disp_New_Go);
            frmPrint.Frmプリント範囲_Out += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_OutEventHandler(gFrmプリント範囲_Out);
            frmPrint.Frmプリント範囲_TxtIn += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_TxtInEventHandler(gFrmプリント範囲_TxtIn);
            frmPrint.Frmプリント範囲_Lost += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_LostEventHandler(gFrmプリント範囲_Lost);
            frmPrint.Frmプリント範囲_Got += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_GotEventHandler(gFrmプリント範囲_Got);
            frmPrint.Frmプリント範囲_Txtchg += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_TxtchgEventHandler(gFrmプリント範囲_TxtChg);
            frmPrint.Frmプリント範囲_Rbn1Chg += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_Rbn1ChgEventHandler(gFrmプリント範囲_Rbn1Chg);
            frmPrint.Frmプリント範囲_Rbn2Chg += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_Rbn2ChgEventHandler(gFrmプリント範囲_Rbn2Chg);
            frmPrint.Frmプリント範囲_Rbn3Chg += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_Rbn3ChgEventHandler(gFrmプリント範囲_Rbn3Chg);
            frmPrint.Frmプリント範囲_Chk1Chg += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_Chk1ChgEventHandler(gFrmプリント範囲_Chk1Chg);
            frmPrint.Frmプリント範囲_Chk2chg += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_Chk2chgEventHandler(gFrmプリント範囲_Chk2Chg);
            frmPrint.Frmプリント範囲_Chk3chg += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_Chk3chgEventHandler(gFrmプリント範囲_Chk3Chg);


            // The dialog receives the definition path and the same command, checkbox, radio and
            // item arrays that subXml_to_項目Data filled, so its layout follows them.
            frmPrint.mstr画面定義_File = mstr画面定義_File;

            frmPrint.gudtCommandData = ModH7623DK_Main.gudtCommandData;

            frmPrint.gudtチェックボックス項目Data = ModH7623DK_Main.gudtチェックボックス項目Data;

            frmPrint.gudtラジオボックス項目Data = ModH7623DK_Main.gudtラジオボックス項目Data;

            frmPrint.gudt項目Data = ModH7623DK_Main.gudt項目Data;

            // The header title is item 0's Memo1 (the title row) with trailing spaces removed. It
            // is reused for the panel and for the CSV and PDF names.
            ModH7623DK_Main.gHeaderTitle = Strings.RTrim(ModH7623DK_Main.gudt項目Data[0].mstrMemo1);

            //画面Ｆｋeｙ制御（プリント範囲）画面の表示処理
            frmPrint.CntHP.mcntHP_Init();
            // Header panel slots 0–8 carry the title, program id, version, and the store, terminal
            // and operator labels with their values. Slot 11 is written only when a printer is
            // named.
            frmPrint.CntHP.mcntHP_NAME[0] = ModH7623DK_Main.gHeaderTitle;
            frmPrint.CntHP.mcntHP_NAME[1] = ModH7623DK_Main.gstrPGMID;
            frmPrint.CntHP.mcntHP_NAME[2] = ModH7623DK_Main.gstrVER;
            frmPrint.CntHP.mcntHP_NAME[3] = "店舗番号:";
            // Format "####0" prints the number without padding, e.g. store 7 shows "7".
            frmPrint.CntHP.mcntHP_NAME[4] = Strings.Format(ModH7623DK_Main.gintIni店舗, "####0");
            frmPrint.CntHP.mcntHP_NAME[5] = "端末番号:";
            frmPrint.CntHP.mcntHP_NAME[6] = Strings.Format(ModH7623DK_Main.gintIni端末, "####0");
            frmPrint.CntHP.mcntHP_NAME[7] = "担当者:";
            frmPrint.CntHP.mcntHP_NAME[8] = Strings.Format(ModH7623DK_Main.glngIni担当者, "####0");
            if (Strings.Len(Strings.Trim(mXml画面定義.Xmlプリンター)) > 0) {
                frmPrint.CntHP.mcntHP_NAME[11] = mXml画面定義.Xmlプリンター;
            }

            frmPrint.CntHP.mcntHP_Disp();

            // Function-key panel: each key number gets an enable flag, a key label, a caption and
            // two colours. F3, F13 and F17 are defined here but start with their panel flag false.
            frmPrint.CntFP.mcntFP_Init();
            frmPrint.CntFP.mcntFPintF_FUNC[0] = true;
            //('F1
            frmPrint.CntFP.mcntFPintF_FUNC[1] = true;
            frmPrint.CntFP.mcntFPstrL_NAME[1] = "F1";
            frmPrint.CntFP.mcntFPstrB_NAME[1] = "終了";
            frmPrint.CntFP.mcntFPcolBColor[1] = Color.LightCoral;
            frmPrint.CntFP.mcntFPcolFColor[1] = Color.Black;
            //('F3
            frmPrint.CntFP.mcntFPintF_FUNC[3] = false;
            frmPrint.CntFP.mcntFPstrL_NAME[3] = "F3";
            frmPrint.CntFP.mcntFPstrB_NAME[3] = "中止";
            frmPrint.CntFP.mcntFPcolBColor[3] = Color.LightPink;
            frmPrint.CntFP.mcntFPcolFColor[3] = Color.Red;
            //'F5
            frmPrint.CntFP.mcntFPintF_FUNC[5] = true;
            frmPrint.CntFP.mcntFPstrL_NAME[5] = "F5";
            frmPrint.CntFP.mcntFPstrB_NAME[5] = "表示";
            frmPrint.CntFP.mcntFPcolBColor[5] = ModH7623DK_Main.gcolB表示;
            frmPrint.CntFP.mcntFPcolFColor[5] = ModH7623DK_Main.gcolF表示;
            //('F6
            frmPrint.CntFP.mcntFPintF_FUNC[6] = true;
            frmPrint.CntFP.mcntFPstrL_NAME[6] = "F6";
            frmPrint.CntFP.mcntFPstrB_NAME[6] = "即印字";
            frmPrint.CntFP.mcntFPcolBColor[6] = ModH7623DK_Main.gcolB即印字;
            frmPrint.CntFP.mcntFPcolFColor[6] = ModH7623DK_Main.gcolF即印字;
            //('F7
            frmPrint.CntFP.mcntFPintF_FUNC[7] = true;
            frmPrint.CntFP.mcntFPstrL_NAME[7] = "F7";
            frmPrint.CntFP.mcntFPstrB_NAME[7] = "ＰＤＦ";
            frmPrint.CntFP.mcntFPcolBColor[7] = ModH7623DK_Main.gcolBＰＤＦ;
            frmPrint.CntFP.mcntFPcolFColor[7] = ModH7623DK_Main.gcolFＰＤＦ;
            //('F8
            frmPrint.CntFP.mcntFPintF_FUNC[8] = true;
            frmPrint.CntFP.mcntFPstrL_NAME[8] = "F8";
            frmPrint.CntFP.mcntFPstrB_NAME[8] = "ＣＳＶ";
            frmPrint.CntFP.mcntFPcolBColor[8] = ModH7623DK_Main.gcolBＣＳＶ;
            frmPrint.CntFP.mcntFPcolFColor[8] = ModH7623DK_Main.gcolFＣＳＶ;
            //('F13
            frmPrint.CntFP.mcntFPintF_FUNC[13] = false;
            frmPrint.CntFP.mcntFPstrL_NAME[13] = "F1 ";
            frmPrint.CntFP.mcntFPstrB_NAME[13] = "担当者";
            frmPrint.CntFP.mcntFPcolBColor[13] = Color.LightGray;
            frmPrint.CntFP.mcntFPcolFColor[13] = Color.Black;
            //('F17
            frmPrint.CntFP.mcntFPintF_FUNC[17] = false;
            frmPrint.CntFP.mcntFPstrL_NAME[17] = "F5 ";
            frmPrint.CntFP.mcntFPstrB_NAME[17] = "設定";
            frmPrint.CntFP.mcntFPcolBColor[17] = Color.LightGray;
            frmPrint.CntFP.mcntFPcolFColor[17] = Color.Black;

            // Copies the panel's enable flags for keys 1–24 into the dialog's Fkey array before
            // the first panel display.
            for (int intI = 1; intI <= 24; intI++) {
                frmPrint.Fkey[intI] = frmPrint.CntFP.mcntFPintF_FUNC[intI];
            }

            frmPrint.CntFP.cntsubFP_Disp(1);

            //'範囲選択切替ボタン
            frmPrint.mblnChk_Cancel = false;

            // The operator is shown again, now padded to five digits (42 becomes "00042"),
            // replacing the "####0" form set above.
            frmPrint.CntHP.mcntHP_NAME[8] = Strings.Format(ModH7623DK_Main.glngIni担当者, "00000");
            frmPrint.CntHP.mcntHP_Disp();

            frmPrint.PblnRbn2_Date_Syori = false;

            //'ﾌｧﾝｸｼｮﾝﾎﾟｲﾝﾀ計算
            frmPrint.Fkey[1] = true;
            // After the panel is drawn, Fkey is set true for all eight configured keys, including
            // F3, F13 and F17 whose panel flags were false, and then subFkey_Function runs.
            frmPrint.Fkey[3] = true;
            frmPrint.Fkey[5] = true;
            frmPrint.Fkey[6] = true;
            frmPrint.Fkey[7] = true;
            frmPrint.Fkey[8] = true;
            frmPrint.Fkey[13] = true;
            frmPrint.Fkey[17] = true;
            frmPrint.subFkey_Function();

            //コマンド処理
            subCommand_処理();

            // subCommand_処理 runs before this call so the radio preset is in place when the dialog
            // opens. ShowDialog blocks until the dialog closes, for example through F1 in
            // gFrmプリント範囲_Out; after it returns, the host schedules its own close.
            frmPrint.ShowDialog();

            // Mono ignores Close() on a disabled form and loses the quit of a form closed before its message loop runs: close once the loop runs
            BeginInvoke(new Action(() => { Enabled = true; Close(); }));
            frmPrint = null;
        }
        #endregion


        #region サブルーチン



        /// <summary>
        /// Presets radio group 2 from the first command-line value, but only when that group's
        /// definition flag is 1. Option 6 is the fallback for a missing, non-numeric, zero or
        /// out-of-range value.
        /// </summary>
        private void subCommand_処理() {

            //ラジオボックスが使われていたら任意の値を与える
            Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] LocalgudtラジオボックスItem_Data = ModH7623DK_Main.gFrmプリント範囲.gudtラジオボックス項目Data;
            // Index 2 selects the second radio group. The converters fill groups 1–3, so slot 0 of
            // this array is not written by them.
            int intRIndex = 2;
            if (LocalgudtラジオボックスItem_Data[intRIndex].mintFlag == 1) {

                // gudtCommandData[1] holds the first comma-separated command-line value. An empty
                // command line still splits into one empty value, which is non-numeric and selects
                // option 6.
                if (string.Equals(ModH7623DK_Main.gudtCommandData[1].mstrCommand, null)) {
                    LocalgudtラジオボックスItem_Data[intRIndex].mblnchkNm6_Chk = true;
                }
                else if (!Versioned.IsNumeric(ModH7623DK_Main.gudtCommandData[1].mstrCommand)) {
                    LocalgudtラジオボックスItem_Data[intRIndex].mblnchkNm6_Chk = true;
                }
                else if (Conversions.ToInteger(ModH7623DK_Main.gudtCommandData[1].mstrCommand) == 0) {
                    LocalgudtラジオボックスItem_Data[intRIndex].mblnchkNm6_Chk = true;
                }
                else {
                    // Values 1–6 mark that option and anything else marks option 6. For example, a
                    // command line "3,x" marks option 3, while "9" marks option 6.
                    switch (Conversions.ToInteger(ModH7623DK_Main.gudtCommandData[1].mstrCommand)) {
                        case 1:
                            LocalgudtラジオボックスItem_Data[intRIndex].mblnchkNm1_Chk = true;
                            break;
                        case 2:
                            LocalgudtラジオボックスItem_Data[intRIndex].mblnchkNm2_Chk = true;
                            break;
                        case 3:
                            LocalgudtラジオボックスItem_Data[intRIndex].mblnchkNm3_Chk = true;
                            break;
                        case 4:
                            LocalgudtラジオボックスItem_Data[intRIndex].mblnchkNm4_Chk = true;
                            break;
                        case 5:
                            LocalgudtラジオボックスItem_Data[intRIndex].mblnchkNm5_Chk = true;
                            break;
                        case 6:
                            LocalgudtラジオボックスItem_Data[intRIndex].mblnchkNm6_Chk = true;
                            break;
                        default:
                            LocalgudtラジオボックスItem_Data[intRIndex].mblnchkNm6_Chk = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Chooses where the definition file is, then either deserializes it or, when the file is
        /// absent, writes defaults and parses those. Any exception during deserialization or the
        /// parse that follows shows a message and closes the form.
        /// </summary>
        private void subXml_画面定義_Read() {

            StreamReader objStmReader;
            // With system type 1, the system directory is tried first and the application
            // directory is the fallback; otherwise only the application directory is used. The
            // chosen path is also where subXML_NoFile writes the defaults.
            if (ModH7623DK_Main.gobjCommDB.gintSYS_TYPE == 1) {
                mstrXml画面定義_File = ModH7623DK_Main.gobjCommDB.mstrSYSTEM_DIR + mstr画面定義_File;
                if (!File.Exists(mstrXml画面定義_File)) {
                    mstrXml画面定義_File = ModH7623DK_Main.gstrAPL_PATH + mstr画面定義_File;
                }
            }
            else {
                mstrXml画面定義_File = ModH7623DK_Main.gstrAPL_PATH + mstr画面定義_File;
            }

            if (File.Exists(mstrXml画面定義_File)) {
                //XML画面定義ファイルからデータを読む
                objStmReader = new StreamReader(mstrXml画面定義_File, Shift_JIS);
                try {
                    // A null result becomes an empty XmlData whose null rows then fail to parse,
                    // which lands in the catch below.
                    object tmpObj = serializer.Deserialize(objStmReader);
                    mXml画面定義 = tmpObj == null ? new XmlData() : (XmlData)tmpObj;
                    objStmReader.Close();
                    // The parse sits inside the try, so a row with too few fields or a non-numeric
                    // number field is reported the same way as an unreadable file.
                    subXml_to_項目Data();
                }
                catch (Exception) {
                    //'XML画面定義ファイル読失敗'
                    if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(90, 90)) {
                        Interaction.MsgBox(ModH7623DK_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                    }
                    // The reader is closed here as well because the exception may come before the
                    // Close in the try; closing it a second time has no effect.
                    objStmReader.Close();
                    Enabled = true; // Mono ignores Close() on a disabled form
                    this.Close();
                }
            }
            else {
                // With no file present, defaults are written to the chosen path and then parsed
                // exactly like a file that was read.
                subXML_NoFile();
                subXml_to_項目Data();
            }
        }

        /// <summary>
        /// Fills every definition row with built-in defaults and saves them as the definition file.
        /// Item rows hold a leading placeholder followed by the 18 fields named in the Xml名称
        /// legend. Checkbox and radio rows hold a group header and eight option blocks of flag, X,
        /// Y and caption. Header rows hold up to 30 names.
        /// </summary>
        private void subXML_NoFile() {

            // A column legend only: subXml_to_項目Data does not split this row. Field 0 of every row
            // is a placeholder that the converters skip.
            mXml画面定義.Xml名称 = "Dummy,Name           ,Flag,Key,PosX,PosY,Inde,Tabs,Home,Order,Note,NoteContents          ,ToTxtFlag,InitFrom,     InitTo       ,NnsMaxByte,CopyFlag,Memo1                                                      ,Meno2             ,";
            // Title row, parsed into item 0. Its Memo1 text, right-trimmed, becomes the header
            // title used on the panel and in the CSV and PDF file names.
            mXml画面定義.Xmlタイトル = "Dummy,           ,0000,000,0000,0000,0000,0000,0999,00000,0000,                      ,000000000,0000000000000,0000000000000,0000000000,00000000,現物仕入予定                                    　   ,                  ,";
            // Flag 0010 parses to 10, so the ToTxtFlag field of this item is ignored and
            // sub各項目定義変換処理 forces it to 0.
            mXml画面定義.Xml店舗 = "Dummy,店舗*:　　　　 ,0010,003,0220,0100,0001,0001,0003,00001,0000,店舗                  ,000000000,0000000000000,0000000099999,0000000005,00000001,店舗を設定してください。　０－９９９９９                   ,                  ,";
            // Target-month item (index 2). Fncプリント実行処理 reads its text as yyyy/MM, and its label
            // heads the first CSV title row.
            mXml画面定義.Xml年月 = "Dummy,対象年月*:     ,0001,000,0220,0150,0002,0001,0900,00000,0002,年月                  ,000000000,0000000000000,0000000999999,0000000008,00000000,対象年月を設定してください。                                   ,                  ,";
            mXml画面定義.Xml日付 = "Dummy,売上日付*:     ,0000,001,0220,0150,0000,0000,0900,00000,0002,日付                  ,000000001,0000000000000,0000099999999,0000000010,00000000,適用日付を設定してください。                                   ,                  ,";
            mXml画面定義.Xml大分類 = "Dummy,大分類*:     ,0000,004,0220,0265,0000,0000,0007,00000,0000,大分類                ,000000001,0000000000000,0000000009999,0000000004,00000001,大分類を設定してください。　０－９９９９                   ,                  ,";
            mXml画面定義.Xml分類 = "Dummy,分類*:         ,0000,005,0220,0265,0000,0000,0006,00000,0000,分類                  ,000000001,0000000000000,0000000009999,0000000004,00000001,分類を設定してください。　０－９９９９                     ,                  ,";
            // Flag 1 together with ToTxtFlag 1 gives a From/To 部門 range. Fnc部門範囲_変換 later forces
            // this item's flag to 10, so the range reaches the aggregation as an explicit code
            // list.
            mXml画面定義.Xml部門 = "Dummy,部門１*:    　 ,0001,006,0220,0210,0005,0001,0005,00001,0000,部門                  ,000000001,0000000000000,0000000009999,0000000004,00000001,部門を設定してください。　０－９９９９                     ,                  ,";
            // Stored under the supplier key but labelled as a second 部門 range. ShownGo binds its
            // combos to the 部門 table, and Fnc部門範囲_変換 ORs its From/To with the first range.
            mXml画面定義.Xml仕入先 = "Dummy,部門２*:     ,0001,007,0220,0260,0006,0001,0005,00001,0000,仕入先                ,000000001,0000000000000,0000000000000,0000000004,00000001,部門を設定してください。　０－９９９９                ,                  ,";
            // Flag 10 sends maker filtering through the free-selection list (subメーカー_範囲_To_集計)
            // instead of a From/To range.
            mXml画面定義.Xmlメーカー = "Dummy,ブランド*: ,0010,008,0220,0310,0007,0001,0009,00001,0000,メーカー              ,000000001,0000000000000,0000999999999,0000000009,00000001,ブランドを設定してください。　０－９９９９９９９９９       ,                  ,";
            mXml画面定義.Xml商品 = "Dummy,商品*:         ,0000,010,0220,0415,0000,0000,0101,00001,0000,商品　　              ,000000001,0000000000000,9999999999999,0000000013,00000001,商品を設定してください。　０－９９９９９９９９９           ,                  ,";
            mXml画面定義.Xml得意先 = "Dummy,得意先*:     ,0000,012,0220,0554,0000,0000,0022,00001,0000,得意先　              ,000000001,0000000000000,0000000999999,0000000005,00000001,得意先を設定してください。　０－９９９９９９９９９         ,                  ,";
            mXml画面定義.Xml担当者 = "Dummy,担当者*:   　,0000,011,0220,0234,0000,0000,0014,00001,0000,担当者　　            ,000000001,0000000000000,0000000099999,0000000005,00000001,担当者を設定してください。　０－９９９９９９９９９         ,                  ,";
            mXml画面定義.Xmlクラス = "Dummy,   端数切上 :,0000,000,0220,0455,0000,0000,0000,00001,0001,1=なし 2=10円単位 3=100円単位     ,000000000,0000000000001,0000000009999,0000000001,00000001,端数切上げを設定してください。　１，２，３     ,                  ,";
            // Day count for window A, which starts at the month one year before the target month
            // and runs for this many days; Disp_New_Go caps the field at 180.
            mXml画面定義.Xml委託 = "Dummy,在日数(月初)  :,0001,000,0575,0150,0003,0001,0999,00001,0000,                      ,000000000,0000000000000,0000000000000,0000000003,00000000,在庫日数(月初)を設定してください。０－１８０　             　　　,                  ,";
            // Day count for window B, which starts one month later than window A; Disp_New_Go also
            // caps it at 180.
            mXml画面定義.Xmlレポート = "Dummy,在日数(月末) :,0001,000,0575,0180,0004,0001,0000,00001,0000,                   ,000000000,0000000000000,0000000000000,0000000003,00000001,在庫日数(月末)を設定してください。０－１８０　　 　　　      ,                  ,";
            // Rank limit for the brand layout. Fncメーカー処理 keeps this many top rows per store and
            // folds the rest into one row.
            mXml画面定義.Xmlレジ = "Dummy,順位指定 :     ,0001,020,0575,0440,0009,0000,0000,00001,0000,                      ,000000000,0000000000999,0000000009999,0000000003,00000001,順位指定を設定してください。　０－９９９  　　      　　 ,                  ,";

            // Items 16, 25 and 26 keep InitFrom/InitTo as text because their bounds, like "zzzz…",
            // are not numeric; all other items convert them to long.
            mXml画面定義.Xml品番 = "Dummy,品番*: 　　　　,0000,021,0220,0436,0000,0000,0030,00001,0000,品番番号　            ,000000001,           ,zzzzzzzzzzzzzzz,0000000015,00000001,品番を設定してください。　　　　　　　　　　　　     　　  ,                  ,";
            mXml画面定義.Xmlカラー = "Dummy,カラー*: 　　,0000,021,0220,0436,0000,0000,1308,00001,0000,カラー　　            ,000000001,0000000000000,0000000000999,0000000003,00000001,カラー番号を設定してください。　　　　　　　　　　　　     ,                  ,";
            mXml画面定義.Xmlサイズ = "Dummy,サイズ*: 　　,0000,021,0220,0486,0000,0000,1306,00001,0000,サイズ                ,000000001,0000000000000,0000000009999,0000000003,00000001,サイズ番号を設定してください。　　　　　　　　　　　　     ,                  ,";
            // Flag 10, so season filtering uses the free-selection list, which Got(105) loads.
            mXml画面定義.Xml季節 = "Dummy,季節*: 　　　  ,0010,021,0220,0360,0008,0001,1303,00001,0000,シーズン              ,000000001,0000000000000,0000000009999,0000000004,00000001,季節番号を設定してください。　　　　　　　　　　　　   ,                  ,";

            mXml画面定義.Xml年月日 = "Dummy,  仕入期間*: ,0000,001,0220,0280,0000,0000,0900,00001,0002,年月日                ,000000001,0000000000000,0000099999999,0000000008,00000000,仕入対象期間を設定してください。                                 ,                  ,";
            mXml画面定義.Xml年月日２ = "Dummy,売上期間*: ,0000,001,0220,0265,0000,0000,0900,00000,0002,年月日                ,000000001,0000000000000,0000099999999,0000000008,00000000,売上対象期間を設定してください。                                 ,                  ,";
            mXml画面定義.Xml年月日３ = "Dummy,年月日３*: ,0000,001,0220,0486,0000,0000,0900,00000,0002,年月日                ,000000001,0000000000000,0000099999999,0000000008,00000000,年月日を設定してください。                                 ,                  ,";
            mXml画面定義.Xml年月日４ = "Dummy,年月日４*: ,0000,001,0220,0536,0000,0000,0900,00000,0002,年月日                ,000000001,0000000000000,0000099999999,0000000008,00000000,年月日を設定してください。                                 ,                  ,";
            mXml画面定義.Xml年月日５ = "Dummy,年月日５*: ,0000,001,0220,0536,0000,0000,0900,00000,0002,年月日                ,000000001,0000000000000,0000099999999,0000000008,00000000,年月日を設定してください。                                 ,                  ,";

            mXml画面定義.Xml店舗１ = "Dummy,店舗ｸﾞﾙｰﾌﾟ : ,0000,000,0220,0130,0000,0000,0000,00001,0001,0=個店 1=ｱｵﾊﾞ 2=ﾐﾄﾞﾘ 3=ｶｴﾃﾞ 4=全店         ,000000000,0000000000000,0000000099999,0000000005,00000001,店舗グループを設定してください。　０－４                   ,                  ,";
            mXml画面定義.Xmlテンダー = "Dummy,テンダー*: ,0000,003,0220,0450,0000,0000,1307,00001,0000,テンダー              ,000000001,0000000000000,0000000000999,0000000003,00000000,テンダーを設定してください。　０－９９９                   ,                  ,";

            mXml画面定義.Xmlカラー名称 = "Dummy,カラー名称 :,0000,012,0270,0353,0000,0000,0000,00000,0000,                   ,000000000, ,zzzzzzzzzz,0000000010,00000001,カラー名称を設定してください。　                               ,                  ,";
            mXml画面定義.Xmlサイズ名称 = "Dummy,サイズ名称 :,0000,013,0270,0378,0000,0000,0000,00000,0000,                   ,000000000, ,zzzzzzzzzz,0000000010,00000001,サイズ名称を設定してください。　                               ,                  ,";

            // Group 1 decides which store rows are produced. Options 1–3 are read through
            // chk1_1..chk1_3 as per-store rows, the selected-store total (99998) and the all-store
            // total (99999). Flag 2 on the first option makes it checked by default.
            mXml画面定義.Xmlチェック1 = "Dummy,1,印字対象    ,220,520,590,062,2,150,024,店別    ,1,300,024,指定店計,1,450,024,全店計  ,0,788,024,box4    ,0,588,024,box5    ,0,588,024,box6            ,0,588,014,box7,0,588,014,box8,";
            mXml画面定義.Xmlチェック2 = "Dummy,0,０を印字する,220,500,590,062,1,152,024,数量０を印字する,0,388,024,店舗合計,0,588,024,box3    ,0,788,024,box4    ,0,588,024,box5    ,0,588,024,box6    ,0,588,014,box7,0,588,014,box8,";
            mXml画面定義.Xmlチェック3 = "Dummy,0,０を印字する,220,440,900,062,0,010,024,box1    ,1,110,024,box2    ,0,210,024,box3    ,1,310,024,box4    ,1,410,024,box5    ,1,510,024,box6    ,1,610,024,box7,1,710,024,box8,";

            // Radio rows use the checkbox layout. Groups 1 and 2 have flag 0 here, so
            // SubRBox_CBox_Set leaves their types at 0 unless the file says otherwise.
            mXml画面定義.Xmlラジオ1 = "　Dummy,0,対象累計　　,220,300,590,062,2,150,024,週　　　,1,300,024,月　　　,0,040,080,仕入数  ,0,040,105,仕入額  ,0,040,130,在庫数　,0,040,155,在庫額　        ,0,040,180,粗利益率,0,040,205,粗利益額,";
            mXml画面定義.Xmlラジオ2 = "　Dummy,0,横軸項目    ,220,370,590,062,2,040,030,売上数  ,1,040,055,売上額  ,1,040,080,仕入数  ,1,040,105,仕入額  ,1,040,130,在庫数　,1,040,155,在庫額　        ,1,040,180,粗利益率,1,040,205,粗利益額,";
            // Group 3 (flag 1) chooses the layout, which becomes gintRbn3_Type. Option 1 is by 部門
            // and is checked by default (flag 2); option 2 is by brand.
            mXml画面定義.Xmlラジオ3 = "　Dummy,1,印字単位    ,220,410,350,062,2,100,030,部門　　,1,200,030,ブランド,0,040,120,月　次  ,0,040,160,４半期  ,0,040,200,年　次  ,0,040,240,期間指定        ,0,588,014,box7,0,588,014,box8,";

            // Report header rows A–D. Each needs at least 31 comma-separated elements because the
            // converter reads indexes 1–30. The CSV title uses C for the row-3 captions and B for
            // the measure captions.
            mXml画面定義.Xml帳票ヘッダーA = "Dummy,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,";
            mXml画面定義.Xml帳票ヘッダーB = "Dummy,売上元上代,在庫日数,月末在庫上代,発注品,月初在庫調整,月末在庫調整,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,";
            mXml画面定義.Xml帳票ヘッダーC = "Dummy,店舗,店舗名称,ブランド,部門,名称,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,";
            mXml画面定義.Xml帳票ヘッダーD = "Dummy,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,";

            mXml画面定義.Xmlプリンター = "";

            // The file is overwritten (append false) with the defaults just set, in the encoding
            // the reader expects.
            var objStmWriter = new StreamWriter(mstrXml画面定義_File, false, Shift_JIS);

            serializer.Serialize(objStmWriter, mXml画面定義);
            objStmWriter.Close();
        }

        /// <summary>
        /// Maps each definition row to a fixed slot: items 0–28 in gudt項目Data, checkbox and radio
        /// groups 1–3, header rows 1–4, then the printer name and the command-line values. The rest
        /// of the class indexes by these slots, for example 6 for 部門, 8 for maker and 19 for
        /// season.
        /// </summary>
        private void subXml_to_項目Data() {

            ModH7623DK_Main.gudt項目Data[0].mintHome = 14;

            // Strings.Split with a limit of -1 keeps every field, including blanks and the empty
            // tail after the trailing comma.
            string[] strsplit = Strings.Split(mXml画面定義.Xmlタイトル, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 0);
            strsplit = Strings.Split(mXml画面定義.Xml店舗, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 1);
            strsplit = Strings.Split(mXml画面定義.Xml年月, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 2);
            strsplit = Strings.Split(mXml画面定義.Xml日付, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 3);
            strsplit = Strings.Split(mXml画面定義.Xml大分類, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 4);
            strsplit = Strings.Split(mXml画面定義.Xml分類, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 5);
            strsplit = Strings.Split(mXml画面定義.Xml部門, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 6);
            strsplit = Strings.Split(mXml画面定義.Xml仕入先, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 7);
            strsplit = Strings.Split(mXml画面定義.Xmlメーカー, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 8);
            strsplit = Strings.Split(mXml画面定義.Xml商品, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 9);
            strsplit = Strings.Split(mXml画面定義.Xml得意先, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 10);
            strsplit = Strings.Split(mXml画面定義.Xml担当者, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 11);
            strsplit = Strings.Split(mXml画面定義.Xmlクラス, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 12);
            strsplit = Strings.Split(mXml画面定義.Xml委託, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 13);
            strsplit = Strings.Split(mXml画面定義.Xmlレポート, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 14);
            strsplit = Strings.Split(mXml画面定義.Xmlレジ, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 15);
            strsplit = Strings.Split(mXml画面定義.Xml品番, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 16);
            strsplit = Strings.Split(mXml画面定義.Xmlカラー, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 17);
            strsplit = Strings.Split(mXml画面定義.Xmlサイズ, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 18);
            strsplit = Strings.Split(mXml画面定義.Xml季節, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 19);
            strsplit = Strings.Split(mXml画面定義.Xml年月日, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 20);

            strsplit = Strings.Split(mXml画面定義.Xml年月日２, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 21);
            strsplit = Strings.Split(mXml画面定義.Xml年月日３, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 22);
            strsplit = Strings.Split(mXml画面定義.Xml年月日４, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 23);
            strsplit = Strings.Split(mXml画面定義.Xml年月日５, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 24);

            strsplit = Strings.Split(mXml画面定義.Xmlカラー名称, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 25);
            strsplit = Strings.Split(mXml画面定義.Xmlサイズ名称, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 26);

            strsplit = Strings.Split(mXml画面定義.Xml店舗１, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 27);

            strsplit = Strings.Split(mXml画面定義.Xmlテンダー, ",", -1, 0);
            sub各項目定義変換処理(strsplit, 28);

            //'チェックボックス
            strsplit = Strings.Split(mXml画面定義.Xmlチェック1, ",", -1, 0);
            // Checkbox and radio rows share one field layout but differ in how the default checks
            // are applied.
            subチェックボックス定義変換処理(strsplit, 1);
            strsplit = Strings.Split(mXml画面定義.Xmlチェック2, ",", -1, 0);
            subチェックボックス定義変換処理(strsplit, 2);
            strsplit = Strings.Split(mXml画面定義.Xmlチェック3, ",", -1, 0);
            subチェックボックス定義変換処理(strsplit, 3);
            //'ラジオボタン
            strsplit = Strings.Split(mXml画面定義.Xmlラジオ1, ",", -1, 0);
            subラジオボックス定義変換処理(strsplit, 1);
            strsplit = Strings.Split(mXml画面定義.Xmlラジオ2, ",", -1, 0);
            subラジオボックス定義変換処理(strsplit, 2);
            strsplit = Strings.Split(mXml画面定義.Xmlラジオ3, ",", -1, 0);
            subラジオボックス定義変換処理(strsplit, 3);

            //'帳票ヘッダー
            strsplit = Strings.Split(mXml画面定義.Xml帳票ヘッダーA, ",", -1, 0);
            // Header rows go to slots 1–4 (A–D); fncCSV_Write_Title reads slots 2 and 3.
            sub帳票ヘッダー項目定義変換処理(strsplit, 1);
            strsplit = Strings.Split(mXml画面定義.Xml帳票ヘッダーB, ",", -1, 0);
            sub帳票ヘッダー項目定義変換処理(strsplit, 2);
            strsplit = Strings.Split(mXml画面定義.Xml帳票ヘッダーC, ",", -1, 0);
            sub帳票ヘッダー項目定義変換処理(strsplit, 3);
            strsplit = Strings.Split(mXml画面定義.Xml帳票ヘッダーD, ",", -1, 0);
            sub帳票ヘッダー項目定義変換処理(strsplit, 4);

            // The printer name is copied to the module, while Shown reads the same value
            // separately from mXml画面定義.
            ModH7623DK_Main.gstrPrinterNm = mXml画面定義.Xmlプリンター;


            //コマンドﾗｲﾝ初期値設定
            strsplit = Strings.Split(mstrCommand, ",", -1, 0);
            // Up to five comma-separated command-line values go to gudtCommandData[1..5]. This
            // needs mstrCommand, which Load sets just before calling subXml_画面定義_Read.
            subＣｏｍｍａｎｄ項目定義変換処理(strsplit);
        }


        /// <summary>
        /// Fills checkbox group intIndex from a split row. Fields 1–6 are the group's flag,
        /// caption, position and size. Eight blocks of flag, X, Y and caption follow, starting at
        /// 7, 11, … 35, so the row must have at least 39 elements.
        /// </summary>
        private void subチェックボックス定義変換処理(string[] strData, int intIndex) {
            Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] Localチェックボックス項目 = ModH7623DK_Main.gudtチェックボックス項目Data;

            Localチェックボックス項目[intIndex].mintFlag = Conversions.ToInteger(strData[1]);
            Localチェックボックス項目[intIndex].mstrGbxNm = strData[2];
            Localチェックボックス項目[intIndex].mintLocationX = Conversions.ToInteger(strData[3]);
            Localチェックボックス項目[intIndex].mintLocationY = Conversions.ToInteger(strData[4]);
            Localチェックボックス項目[intIndex].mintSizeWidth = Conversions.ToInteger(strData[5]);
            Localチェックボックス項目[intIndex].mintSizeHeight = Conversions.ToInteger(strData[6]);

            // ToBoolean on a numeric string is true for any non-zero value, so flags 1 and 2 both
            // give true and 0 gives false.
            Localチェックボックス項目[intIndex].mblnchkNm1Flag = Conversions.ToBoolean(strData[7]);
            Localチェックボックス項目[intIndex].mintchkNm1_X = Conversions.ToInteger(strData[8]);
            Localチェックボックス項目[intIndex].mintchkNm1_Y = Conversions.ToInteger(strData[9]);
            Localチェックボックス項目[intIndex].mstrchkNm1 = Strings.Trim(strData[10]);

            Localチェックボックス項目[intIndex].mblnchkNm2Flag = Conversions.ToBoolean(strData[11]);
            Localチェックボックス項目[intIndex].mintchkNm2_X = Conversions.ToInteger(strData[12]);
            Localチェックボックス項目[intIndex].mintchkNm2_Y = Conversions.ToInteger(strData[13]);
            Localチェックボックス項目[intIndex].mstrchkNm2 = Strings.Trim(strData[14]);

            Localチェックボックス項目[intIndex].mblnchkNm3Flag = Conversions.ToBoolean(strData[15]);
            Localチェックボックス項目[intIndex].mintchkNm3_X = Conversions.ToInteger(strData[16]);
            Localチェックボックス項目[intIndex].mintchkNm3_Y = Conversions.ToInteger(strData[17]);
            Localチェックボックス項目[intIndex].mstrchkNm3 = Strings.Trim(strData[18]);

            Localチェックボックス項目[intIndex].mblnchkNm4Flag = Conversions.ToBoolean(strData[19]);
            Localチェックボックス項目[intIndex].mintchkNm4_X = Conversions.ToInteger(strData[20]);
            Localチェックボックス項目[intIndex].mintchkNm4_Y = Conversions.ToInteger(strData[21]);
            Localチェックボックス項目[intIndex].mstrchkNm4 = Strings.Trim(strData[22]);

            Localチェックボックス項目[intIndex].mblnchkNm5Flag = Conversions.ToBoolean(strData[23]);
            Localチェックボックス項目[intIndex].mintchkNm5_X = Conversions.ToInteger(strData[24]);
            Localチェックボックス項目[intIndex].mintchkNm5_Y = Conversions.ToInteger(strData[25]);
            Localチェックボックス項目[intIndex].mstrchkNm5 = Strings.Trim(strData[26]);

            Localチェックボックス項目[intIndex].mblnchkNm6Flag = Conversions.ToBoolean(strData[27]);
            Localチェックボックス項目[intIndex].mintchkNm6_X = Conversions.ToInteger(strData[28]);
            Localチェックボックス項目[intIndex].mintchkNm6_Y = Conversions.ToInteger(strData[29]);
            Localチェックボックス項目[intIndex].mstrchkNm6 = Strings.Trim(strData[30]);

            Localチェックボックス項目[intIndex].mblnchkNm7Flag = Conversions.ToBoolean(strData[31]);
            Localチェックボックス項目[intIndex].mintchkNm7_X = Conversions.ToInteger(strData[32]);
            Localチェックボックス項目[intIndex].mintchkNm7_Y = Conversions.ToInteger(strData[33]);
            Localチェックボックス項目[intIndex].mstrchkNm7 = Strings.Trim(strData[34]);

            Localチェックボックス項目[intIndex].mblnchkNm8Flag = Conversions.ToBoolean(strData[35]);
            Localチェックボックス項目[intIndex].mintchkNm8_X = Conversions.ToInteger(strData[36]);
            Localチェックボックス項目[intIndex].mintchkNm8_Y = Conversions.ToInteger(strData[37]);
            Localチェックボックス項目[intIndex].mstrchkNm8 = Strings.Trim(strData[38]);

            // Flag 2 also pre-checks the option. Every option with flag 2 is checked, unlike radio
            // groups where only the first one counts.
            if (Conversions.ToInteger(strData[7]) == 2) {
                Localチェックボックス項目[intIndex].mblnchkNm1_Chk = true;
            }
            if (Conversions.ToInteger(strData[11]) == 2) {
                Localチェックボックス項目[intIndex].mblnchkNm2_Chk = true;
            }
            if (Conversions.ToInteger(strData[15]) == 2) {
                Localチェックボックス項目[intIndex].mblnchkNm3_Chk = true;
            }
            if (Conversions.ToInteger(strData[19]) == 2) {
                Localチェックボックス項目[intIndex].mblnchkNm4_Chk = true;
            }
            if (Conversions.ToInteger(strData[23]) == 2) {
                Localチェックボックス項目[intIndex].mblnchkNm5_Chk = true;
            }
            if (Conversions.ToInteger(strData[27]) == 2) {
                Localチェックボックス項目[intIndex].mblnchkNm6_Chk = true;
            }
            if (Conversions.ToInteger(strData[31]) == 2) {
                Localチェックボックス項目[intIndex].mblnchkNm7_Chk = true;
            }
            if (Conversions.ToInteger(strData[35]) == 2) {
                Localチェックボックス項目[intIndex].mblnchkNm8_Chk = true;
            }
        }

        /// <summary>
        /// Same field layout as checkbox rows, stored in the radio array; only the way the default
        /// option is chosen differs.
        /// </summary>
        private void subラジオボックス定義変換処理(string[] strData, int intIndex) {
            Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] Localチェックボックス項目 = ModH7623DK_Main.gudtラジオボックス項目Data;
            Localチェックボックス項目[intIndex].mintFlag = Conversions.ToInteger(strData[1]);
            Localチェックボックス項目[intIndex].mstrGbxNm = strData[2];
            Localチェックボックス項目[intIndex].mintLocationX = Conversions.ToInteger(strData[3]);
            Localチェックボックス項目[intIndex].mintLocationY = Conversions.ToInteger(strData[4]);
            Localチェックボックス項目[intIndex].mintSizeWidth = Conversions.ToInteger(strData[5]);
            Localチェックボックス項目[intIndex].mintSizeHeight = Conversions.ToInteger(strData[6]);

            Localチェックボックス項目[intIndex].mblnchkNm1Flag = Conversions.ToBoolean(strData[7]);
            Localチェックボックス項目[intIndex].mintchkNm1_X = Conversions.ToInteger(strData[8]);
            Localチェックボックス項目[intIndex].mintchkNm1_Y = Conversions.ToInteger(strData[9]);
            Localチェックボックス項目[intIndex].mstrchkNm1 = Strings.Trim(strData[10]);

            Localチェックボックス項目[intIndex].mblnchkNm2Flag = Conversions.ToBoolean(strData[11]);
            Localチェックボックス項目[intIndex].mintchkNm2_X = Conversions.ToInteger(strData[12]);
            Localチェックボックス項目[intIndex].mintchkNm2_Y = Conversions.ToInteger(strData[13]);
            Localチェックボックス項目[intIndex].mstrchkNm2 = Strings.Trim(strData[14]);

            Localチェックボックス項目[intIndex].mblnchkNm3Flag = Conversions.ToBoolean(strData[15]);
            Localチェックボックス項目[intIndex].mintchkNm3_X = Conversions.ToInteger(strData[16]);
            Localチェックボックス項目[intIndex].mintchkNm3_Y = Conversions.ToInteger(strData[17]);
            Localチェックボックス項目[intIndex].mstrchkNm3 = Strings.Trim(strData[18]);

            Localチェックボックス項目[intIndex].mblnchkNm4Flag = Conversions.ToBoolean(strData[19]);
            Localチェックボックス項目[intIndex].mintchkNm4_X = Conversions.ToInteger(strData[20]);
            Localチェックボックス項目[intIndex].mintchkNm4_Y = Conversions.ToInteger(strData[21]);
            Localチェックボックス項目[intIndex].mstrchkNm4 = Strings.Trim(strData[22]);

            Localチェックボックス項目[intIndex].mblnchkNm5Flag = Conversions.ToBoolean(strData[23]);
            Localチェックボックス項目[intIndex].mintchkNm5_X = Conversions.ToInteger(strData[24]);
            Localチェックボックス項目[intIndex].mintchkNm5_Y = Conversions.ToInteger(strData[25]);
            Localチェックボックス項目[intIndex].mstrchkNm5 = Strings.Trim(strData[26]);

            Localチェックボックス項目[intIndex].mblnchkNm6Flag = Conversions.ToBoolean(strData[27]);
            Localチェックボックス項目[intIndex].mintchkNm6_X = Conversions.ToInteger(strData[28]);
            Localチェックボックス項目[intIndex].mintchkNm6_Y = Conversions.ToInteger(strData[29]);
            Localチェックボックス項目[intIndex].mstrchkNm6 = Strings.Trim(strData[30]);

            Localチェックボックス項目[intIndex].mblnchkNm7Flag = Conversions.ToBoolean(strData[31]);
            Localチェックボックス項目[intIndex].mintchkNm7_X = Conversions.ToInteger(strData[32]);
            Localチェックボックス項目[intIndex].mintchkNm7_Y = Conversions.ToInteger(strData[33]);
            Localチェックボックス項目[intIndex].mstrchkNm7 = Strings.Trim(strData[34]);

            Localチェックボックス項目[intIndex].mblnchkNm8Flag = Conversions.ToBoolean(strData[35]);
            Localチェックボックス項目[intIndex].mintchkNm8_X = Conversions.ToInteger(strData[36]);
            Localチェックボックス項目[intIndex].mintchkNm8_Y = Conversions.ToInteger(strData[37]);
            Localチェックボックス項目[intIndex].mstrchkNm8 = Strings.Trim(strData[38]);

            // The else-if chain checks at most one option: the first flag 2 in order 1–8 wins. For
            // example, flags 1, 2, 2 check option 2 only.
            if (Conversions.ToInteger(strData[7]) == 2) {
                Localチェックボックス項目[intIndex].mblnchkNm1_Chk = true;
            }
            else if (Conversions.ToInteger(strData[11]) == 2) {
                Localチェックボックス項目[intIndex].mblnchkNm2_Chk = true;
            }
            else if (Conversions.ToInteger(strData[15]) == 2) {
                Localチェックボックス項目[intIndex].mblnchkNm3_Chk = true;
            }
            else if (Conversions.ToInteger(strData[19]) == 2) {
                Localチェックボックス項目[intIndex].mblnchkNm4_Chk = true;
            }
            else if (Conversions.ToInteger(strData[23]) == 2) {
                Localチェックボックス項目[intIndex].mblnchkNm5_Chk = true;
            }
            else if (Conversions.ToInteger(strData[27]) == 2) {
                Localチェックボックス項目[intIndex].mblnchkNm6_Chk = true;
            }
            else if (Conversions.ToInteger(strData[31]) == 2) {
                Localチェックボックス項目[intIndex].mblnchkNm7_Chk = true;
            }
            else if (Conversions.ToInteger(strData[35]) == 2) {
                Localチェックボックス項目[intIndex].mblnchkNm8_Chk = true;
            }

        }

        /// <summary>
        /// Fills item intIndex from fields 1–18 of a split row (field 0 is the placeholder), so the
        /// row must have at least 19 elements.
        /// </summary>
        private void sub各項目定義変換処理(string[] strData, int intIndex) {

            Frmプリント範囲.mFrmプリント範囲.項目[] Local項目 = ModH7623DK_Main.gudt項目Data;

            Local項目[intIndex].mstrName = Strings.Trim(strData[1]);
            Local項目[intIndex].mintFlag = Conversions.ToInteger(strData[2]);
            Local項目[intIndex].mintKey = Conversions.ToInteger(strData[3]);
            Local項目[intIndex].mintPosX = Conversions.ToInteger(strData[4]);
            Local項目[intIndex].mintPosY = Conversions.ToInteger(strData[5]);
            Local項目[intIndex].mintIndex = Conversions.ToInteger(strData[6]);
            Local項目[intIndex].mintTabStop = Conversions.ToInteger(strData[7]);
            Local項目[intIndex].mintHome = Conversions.ToInteger(strData[8]);
            Local項目[intIndex].mintOrder = Conversions.ToInteger(strData[9]);
            Local項目[intIndex].mintNoteFlag = Conversions.ToInteger(strData[10]);
            Local項目[intIndex].mstrNoteContents = strData[11];

            // ToTxtFlag is honoured only for flag 1. Any other flag, such as 10 for free
            // selection, forces it to 0.
            if (Local項目[intIndex].mintFlag == 1) {
                Local項目[intIndex].mintToTxtFlag = Conversions.ToInteger(strData[12]);
            }
            else {
                Local項目[intIndex].mintToTxtFlag = 0;
            }

            // Items 16, 25 and 26 keep text bounds. Every other item must have numeric
            // InitFrom/InitTo, or ToLong throws.
            switch (intIndex) {
                case 16:
                case 25:
                case 26:
                    Local項目[intIndex].mstrInitFrom = Strings.Trim(strData[13]);
                    Local項目[intIndex].mstrInitTo = Strings.Trim(strData[14]);
                    break;
                default:
                    Local項目[intIndex].mlngInitFrom = Conversions.ToLong(strData[13]);
                    Local項目[intIndex].mlngInitTo = Conversions.ToLong(strData[14]);
                    break;
            }

            Local項目[intIndex].mintNnsMaxByte = Conversions.ToInteger(strData[15]);
            Local項目[intIndex].mintCopyFlag = Conversions.ToInteger(strData[16]);
            Local項目[intIndex].mstrMemo1 = strData[17];
            Local項目[intIndex].mstrMemo2 = strData[18];
        }

        /// <summary>
        /// Copies up to five command-line values to gudtCommandData[1..5]. Extra values are ignored
        /// and missing ones leave their slots unchanged; for example, "2,abc" fills slots 1 and 2.
        /// </summary>
        private void subＣｏｍｍａｎｄ項目定義変換処理(string[] strData) {
            for (int intC = 0; intC <= strData.GetUpperBound(0); intC++) {
                switch (intC) {
                    case 0:
                        ModH7623DK_Main.gudtCommandData[1].mstrCommand = strData[0];
                        break;
                    case 1:
                        ModH7623DK_Main.gudtCommandData[2].mstrCommand = strData[1];
                        break;
                    case 2:
                        ModH7623DK_Main.gudtCommandData[3].mstrCommand = strData[2];
                        break;
                    case 3:
                        ModH7623DK_Main.gudtCommandData[4].mstrCommand = strData[3];
                        break;
                    case 4:
                        ModH7623DK_Main.gudtCommandData[5].mstrCommand = strData[4];
                        break;
                }
            }
        }

        /// <summary>
        /// Copies names 1–30 of a header row into slot intIndex without trimming, so any padding in
        /// the file is kept in the CSV.
        /// </summary>
        private void sub帳票ヘッダー項目定義変換処理(string[] strData, int intIndex) {
            ModH7623DK_Main.帳票ヘッダー項目[] Local帳票ヘッダー項目Data = ModH7623DK_Main.gudt帳票ヘッダー項目Data;

            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm1 = strData[1];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm2 = strData[2];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm3 = strData[3];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm4 = strData[4];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm5 = strData[5];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm6 = strData[6];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm7 = strData[7];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm8 = strData[8];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm9 = strData[9];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm10 = strData[10];

            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm11 = strData[11];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm12 = strData[12];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm13 = strData[13];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm14 = strData[14];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm15 = strData[15];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm16 = strData[16];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm17 = strData[17];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm18 = strData[18];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm19 = strData[19];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm20 = strData[20];

            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm21 = strData[21];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm22 = strData[22];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm23 = strData[23];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm24 = strData[24];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm25 = strData[25];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm26 = strData[26];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm27 = strData[27];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm28 = strData[28];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm29 = strData[29];
            Local帳票ヘッダー項目Data[intIndex].mstrHeaderNm30 = strData[30];
        }



        #endregion


        //'サブルーチン、ファンクション

        private bool Fnc売上取得(int intType) {
            // Runs one sales aggregation for window intType (1–5) in the shared aggregation form
            // and merges its output into gdtbMain. Returns false when the user cancels that form,
            // which stops the remaining steps of Fncプリント実行処理.
            bool Fnc売上取得 = true;

            // The same form instance serves every aggregation, so subPara_new is called first and
            // every parameter is set again on each run.
            Frm集計明細.mFrm集計明細 frm集計明細 = ModH7623DK_Main.gFrm集計明細;
            frm集計明細.subPara_new();
            frm集計明細.gintDataTableNo = 1;
            frm集計明細.gintBaraType = 0;
            frm集計明細.gblnFrmDisp = true;
            frm集計明細.gintTanaDate = 0;

            // Adds the 部門, maker and season filters shared by every aggregation run.
            sub集計明細_共通項目作成();

            //'基本項目

            frm集計明細.gPara基本[3].intGroup = 0;
            // Grouping follows the layout: [6] for 部門 (type 1) and [8] for brand (type 2), the
            // same indexes that sub集計明細_共通項目作成 uses for those filters. With any other type,
            // neither is grouped.
            switch (ModH7623DK_Main.gintRbn3_Type) {
                case 1:
                    frm集計明細.gPara基本[6].intGroup = 1;
                    break;
                case 2:
                    frm集計明細.gPara基本[8].intGroup = 1;
                    break;
            }
            frm集計明細.gPara基本[1].blnWhereFlag = true;
            // Windows 1–3 are the target month one year back and the two months after it; windows
            // 4 and 5 are the day-count windows A and B computed in Fncプリント実行処理.
            switch (intType) {
                case 1:
                    frm集計明細.gPara基本[1].lngFrom = ModH7623DK_Main.gintDate_Z0S;
                    frm集計明細.gPara基本[1].lngTo = ModH7623DK_Main.gintDate_Z0E;
                    break;
                case 2:
                    frm集計明細.gPara基本[1].lngFrom = ModH7623DK_Main.gintDate_Z1S;
                    frm集計明細.gPara基本[1].lngTo = ModH7623DK_Main.gintDate_Z1E;
                    break;
                case 3:
                    frm集計明細.gPara基本[1].lngFrom = ModH7623DK_Main.gintDate_Z2S;
                    frm集計明細.gPara基本[1].lngTo = ModH7623DK_Main.gintDate_Z2E;
                    break;
                case 4:
                    frm集計明細.gPara基本[1].lngFrom = ModH7623DK_Main.gintDate_AS;
                    frm集計明細.gPara基本[1].lngTo = ModH7623DK_Main.gintDate_AE;
                    break;
                case 5:
                    frm集計明細.gPara基本[1].lngFrom = ModH7623DK_Main.gintDate_BS;
                    frm集計明細.gPara基本[1].lngTo = ModH7623DK_Main.gintDate_BE;
                    break;
            }

            frm集計明細.gPara取得[51].blnGetFlag = true;
            frm集計明細.gPara明細[1].blnGetFlag = true;
            frm集計明細.gPara明細[3].blnGetFlag = true;

            frm集計明細.ShowDialog();
            if (frm集計明細.gblnCancel) {
                Fnc売上取得 = false;
            }
            else {
                // Merging adds the URIALL quantity and amount into the column pair for intType;
                // see subgdtbMain_UpDate.
                subdtbData_To_dtbMain_Syori(intType);
            }

            frm集計明細 = null;
            return Fnc売上取得;
        }

        /// <summary>
        /// Runs the stock aggregation (type 6) for the single day gintDate_Zai, the day before the
        /// target month's start, and merges its TOT1 totals into KOSU_ZAI and UKEI_ZAI.
        /// </summary>
        private bool Fnc在庫取得(int intType) {
            bool Fnc在庫取得 = true;

            Frm集計明細.mFrm集計明細 frm集計明細 = ModH7623DK_Main.gFrm集計明細;
            frm集計明細.subPara_new();
            frm集計明細.gintDataTableNo = 1;
            frm集計明細.gintBaraType = 0;
            frm集計明細.gblnFrmDisp = true;
            frm集計明細.gintTanaDate = 0;

            sub集計明細_共通項目作成();

            //'基本項目

            frm集計明細.gPara基本[3].intGroup = 0;
            switch (ModH7623DK_Main.gintRbn3_Type) {
                case 1:
                    frm集計明細.gPara基本[6].intGroup = 1;
                    break;
                case 2:
                    frm集計明細.gPara基本[8].intGroup = 1;
                    break;
            }
            // The date is given in lngFrom and lngTo with the where flag off, unlike the sales and
            // order runs.
            frm集計明細.gPara基本[1].blnWhereFlag = false;
            frm集計明細.gPara基本[1].lngFrom = ModH7623DK_Main.gintDate_Zai;
            frm集計明細.gPara基本[1].lngTo = ModH7623DK_Main.gintDate_Zai;

            // The +1 and −1 intTotal41 values are passed along with the marked items; the result
            // read back is TOT1_KOSU and TOT1_UKEI.
            frm集計明細.gPara取得[41].blnGetFlag = true;

            frm集計明細.gPara取得[1].blnGetFlag = true;
            frm集計明細.gPara取得[1].intTotal41 = 1;
            frm集計明細.gPara取得[7].blnGetFlag = true;
            frm集計明細.gPara取得[7].intTotal41 = 1;
            frm集計明細.gPara取得[8].blnGetFlag = true;
            frm集計明細.gPara取得[8].intTotal41 = 1;
            frm集計明細.gPara取得[9].blnGetFlag = true;
            frm集計明細.gPara取得[9].intTotal41 = 1;
            frm集計明細.gPara取得[10].blnGetFlag = true;
            frm集計明細.gPara取得[10].intTotal41 = 1;
            frm集計明細.gPara取得[11].blnGetFlag = true;
            frm集計明細.gPara取得[11].intTotal41 = -1;
            frm集計明細.gPara取得[12].blnGetFlag = true;
            frm集計明細.gPara取得[12].intTotal41 = -1;

            frm集計明細.gPara明細[1].blnGetFlag = true;
            frm集計明細.gPara明細[3].blnGetFlag = true;

            frm集計明細.ShowDialog();
            if (frm集計明細.gblnCancel) {
                Fnc在庫取得 = false;
            }
            else {
                subdtbData_To_dtbMain_Syori(intType);
            }

            frm集計明細 = null;
            return Fnc在庫取得;
        }

        /// <summary>
        /// Runs the order aggregation for the target month (type 7) or the month after (type 8),
        /// filtered on date parameter [38], and merges the HACYU_S totals into the H0 or H1
        /// columns.
        /// </summary>
        private bool Fnc発注取得(int intType) {
            bool Fnc発注取得 = true;

            Frm集計明細.mFrm集計明細 frm集計明細 = ModH7623DK_Main.gFrm集計明細;
            frm集計明細.subPara_new();
            frm集計明細.gintDataTableNo = 1;
            frm集計明細.gintBaraType = 0;
            frm集計明細.gblnFrmDisp = true;
            frm集計明細.gintTanaDate = 0;

            sub集計明細_共通項目作成();

            //'基本項目

            frm集計明細.gPara基本[3].intGroup = 0;
            switch (ModH7623DK_Main.gintRbn3_Type) {
                case 1:
                    frm集計明細.gPara基本[6].intGroup = 1;
                    break;
                case 2:
                    frm集計明細.gPara基本[8].intGroup = 1;
                    break;
            }
            frm集計明細.gPara基本[38].blnWhereFlag = true;
            switch (intType) {
                case 7:
                    frm集計明細.gPara基本[38].lngFrom = ModH7623DK_Main.gintDate_0S;
                    frm集計明細.gPara基本[38].lngTo = ModH7623DK_Main.gintDate_0E;
                    break;
                case 8:
                    frm集計明細.gPara基本[38].lngFrom = ModH7623DK_Main.gintDate_1S;
                    frm集計明細.gPara基本[38].lngTo = ModH7623DK_Main.gintDate_1E;
                    break;
            }

            frm集計明細.gPara取得[66].blnGetFlag = true;

            frm集計明細.gPara明細[1].blnGetFlag = true;
            frm集計明細.gPara明細[3].blnGetFlag = true;

            frm集計明細.ShowDialog();
            if (frm集計明細.gblnCancel) {
                Fnc発注取得 = false;
            }
            else {
                subdtbData_To_dtbMain_Syori(intType);
            }

            frm集計明細 = null;
            return Fnc発注取得;
        }

        /// <summary>
        /// For the brand layout, ranks the rows of each store in their current order, keeps the top
        /// N from txtレジFrom, and folds the rest into one row per store with code 999999999. It
        /// relies on gdtbMain already being sorted by store and then by descending window A
        /// quantity and amount, which Fncプリント実行処理 does just before calling it.
        /// </summary>
        private bool Fncメーカー処理() {
            bool Fncメーカー処理 = true;
            int intMAX, intCnt = default(int), intTENPO, intCD;

            // Non-numeric text in the rank field throws here. A rank limit of 0 folds every row.
            int intRBN = Conversions.ToInteger(ModH7623DK_Main.gFrmプリント範囲.txtレジFrom.Text);

            object[] objKey = new object[3];


            intTENPO = 0;
            DataRow objRow, objRowDEST;

            // The rank restarts at 1 whenever TENPO changes; for example, stores 5,5,5,5,7,7 get
            // ranks 1,2,3,4,1,2. The total rows 99998 and 99999 are ranked the same way.
            for (intMAX = 0; intMAX <= ModH7623DK_Main.gdtbMain.Rows.Count - 1; intMAX++) {
                objRow = ModH7623DK_Main.gdtbMain.Rows[intMAX];

                intCD = Conversions.ToInteger(objRow["TENPO"]);
                if (intCD != intTENPO) {
                    intCnt = 0;
                }
                intCnt++;
                objRow["LANK"] = intCnt;
                intTENPO = intCD;
            }

            ModH7623DK_Main.gdtbMainS.Clear();

            for (intMAX = 0; intMAX <= ModH7623DK_Main.gdtbMain.Rows.Count - 1; intMAX++) {
                objRow = ModH7623DK_Main.gdtbMain.Rows[intMAX];

                // With a limit of 3, store 5's rows ranked 1–3 are copied unchanged, and the row
                // ranked 4 is added into the (5, 0, 999999999) row.
                if (Conversions.ToInteger(objRow["LANK"]) <= intRBN) {
                    ModH7623DK_Main.gdtbMainS.ImportRow(objRow);
                }
                else {
                    objKey[0] = Conversions.ToInteger(objRow["TENPO"]);
                    objKey[1] = Conversions.ToInteger(objRow["SUB"]);
                    // The key matches gdtbMainS's primary key (TENPO, SUB, CD), which Clone copied
                    // from gdtbMain. SUB is 0 for every brand row.
                    objKey[2] = 999999999;
                    objRowDEST = ModH7623DK_Main.gdtbMainS.Rows.Find(objKey);
                    if (objRowDEST == null) {
                        objRowDEST = ModH7623DK_Main.gdtbMainS.NewRow();
                        objRowDEST["TENPO"] = Conversions.ToInteger(objRow["TENPO"]);
                        objRowDEST["SUB"] = Conversions.ToInteger(objRow["SUB"]);
                        objRowDEST["CD"] = 999999999;
                        // Rank 99999 sorts the folded row after the kept ones, and FncNAME_GET
                        // later names code 999999999 "その他".
                        objRowDEST["LANK"] = 99999;
                        subgdtbMainS_UpDate(ref objRowDEST, objRow);
                        ModH7623DK_Main.gdtbMainS.Rows.Add(objRowDEST);
                    }
                    else {
                        subgdtbMainS_UpDate(ref objRowDEST, objRow);
                    }
                }
            }

            // gdtbMain is refilled from gdtbMainS in store and rank order. Both tables share one
            // schema, so ImportRow keeps every column.
            ModH7623DK_Main.gdtbMain.Clear();

            var objDataView = ModH7623DK_Main.gdtbMainS.DefaultView;
            // Within each store the kept rows come first by rank, followed by its folded row.
            objDataView.Sort = " TENPO , LANK ";

            foreach (DataRowView objRowView in objDataView) {
                ModH7623DK_Main.gdtbMain.ImportRow(objRowView.Row);
            }

            return Fncメーカー処理;
        }

        /// <summary>
        /// Adds each measured quantity and amount pair of RowM into RowMS, and a new row starts
        /// from the column defaults of 0. TA and TB are not summed because Fnc内部処理 computes them
        /// afterwards.
        /// </summary>
        private void subgdtbMainS_UpDate(ref DataRow RowMS, DataRow RowM) {

            RowMS["KOSU_Z0"] = Conversions.ToDecimal(RowMS["KOSU_Z0"]) + Conversions.ToDecimal(RowM["KOSU_Z0"]);
            RowMS["UKEI_Z0"] = Conversions.ToDecimal(RowMS["UKEI_Z0"]) + Conversions.ToDecimal(RowM["UKEI_Z0"]);
            RowMS["KOSU_Z1"] = Conversions.ToDecimal(RowMS["KOSU_Z1"]) + Conversions.ToDecimal(RowM["KOSU_Z1"]);
            RowMS["UKEI_Z1"] = Conversions.ToDecimal(RowMS["UKEI_Z1"]) + Conversions.ToDecimal(RowM["UKEI_Z1"]);
            RowMS["KOSU_Z2"] = Conversions.ToDecimal(RowMS["KOSU_Z2"]) + Conversions.ToDecimal(RowM["KOSU_Z2"]);
            RowMS["UKEI_Z2"] = Conversions.ToDecimal(RowMS["UKEI_Z2"]) + Conversions.ToDecimal(RowM["UKEI_Z2"]);

            RowMS["KOSU_ZA"] = Conversions.ToDecimal(RowMS["KOSU_ZA"]) + Conversions.ToDecimal(RowM["KOSU_ZA"]);
            RowMS["UKEI_ZA"] = Conversions.ToDecimal(RowMS["UKEI_ZA"]) + Conversions.ToDecimal(RowM["UKEI_ZA"]);
            RowMS["KOSU_ZB"] = Conversions.ToDecimal(RowMS["KOSU_ZB"]) + Conversions.ToDecimal(RowM["KOSU_ZB"]);
            RowMS["UKEI_ZB"] = Conversions.ToDecimal(RowMS["UKEI_ZB"]) + Conversions.ToDecimal(RowM["UKEI_ZB"]);
            RowMS["KOSU_ZAI"] = Conversions.ToDecimal(RowMS["KOSU_ZAI"]) + Conversions.ToDecimal(RowM["KOSU_ZAI"]);
            RowMS["UKEI_ZAI"] = Conversions.ToDecimal(RowMS["UKEI_ZAI"]) + Conversions.ToDecimal(RowM["UKEI_ZAI"]);
            RowMS["KOSU_H0"] = Conversions.ToDecimal(RowMS["KOSU_H0"]) + Conversions.ToDecimal(RowM["KOSU_H0"]);
            RowMS["UKEI_H0"] = Conversions.ToDecimal(RowMS["UKEI_H0"]) + Conversions.ToDecimal(RowM["UKEI_H0"]);
            RowMS["KOSU_H1"] = Conversions.ToDecimal(RowMS["KOSU_H1"]) + Conversions.ToDecimal(RowM["KOSU_H1"]);
            RowMS["UKEI_H1"] = Conversions.ToDecimal(RowMS["UKEI_H1"]) + Conversions.ToDecimal(RowM["UKEI_H1"]);
        }

        /// <summary>
        /// Computes the two derived pairs and the display name of each row: TA = ZA − ZAI and TB =
        /// ZB − (ZAI + H0 − Z0). For example, ZA 120 and ZAI 80 give TA 40, and ZB 150, ZAI 80, H0
        /// 30 and Z0 50 give 150 − 60 = 90.
        /// </summary>
        private bool Fnc内部処理() {
            bool Fnc内部処理 = true;
            int intMAX;

            DataRow objRow;
            for (intMAX = 0; intMAX <= ModH7623DK_Main.gdtbMain.Rows.Count - 1; intMAX++) {
                objRow = ModH7623DK_Main.gdtbMain.Rows[intMAX];

                objRow["KOSU_TA"] = Conversions.ToDecimal(objRow["KOSU_ZA"]) - Conversions.ToDecimal(objRow["KOSU_ZAI"]);
                objRow["UKEI_TA"] = Conversions.ToDecimal(objRow["UKEI_ZA"]) - Conversions.ToDecimal(objRow["UKEI_ZAI"]);

                objRow["KOSU_TB"] = Conversions.ToDecimal(objRow["KOSU_ZB"]) - (Conversions.ToDecimal(objRow["KOSU_ZAI"]) + Conversions.ToDecimal(objRow["KOSU_H0"]) - Conversions.ToDecimal(objRow["KOSU_Z0"]));
                objRow["UKEI_TB"] = Conversions.ToDecimal(objRow["UKEI_ZB"]) - (Conversions.ToDecimal(objRow["UKEI_ZAI"]) + Conversions.ToDecimal(objRow["UKEI_H0"]) - Conversions.ToDecimal(objRow["UKEI_Z0"]));

                // Runs after Fncメーカー処理, so the folded 999999999 rows get a name as well.
                objRow["NAME"] = FncNAME_GET(Conversions.ToInteger(objRow["CD"]));
            }

            return Fnc内部処理;
        }

        /// <summary>
        /// Type 1: code 1 gives "０１～０５", code 6 gives "０６～１０", and other codes give the full-width
        /// number (15 gives "１５"). Type 2: 999999999 gives "その他", and other codes go through the
        /// maker name lookup. Any other layout type returns an empty string.
        /// </summary>
        private string FncNAME_GET(int intCD) {
            string FncNAME_GET = "";
            switch (ModH7623DK_Main.gintRbn3_Type) {
                case 1:
                    switch (intCD) {
                        case 1:
                            FncNAME_GET = "０１～０５";
                            break;
                        case 6:
                            FncNAME_GET = "０６～１０";
                            break;
                        default:
                            FncNAME_GET = Strings.StrConv(Strings.Format(intCD, "0"), VbStrConv.Wide);
                            break;
                    }

                    break;
                case 2:
                    switch (intCD) {
                        case 999999999:
                            FncNAME_GET = "その他";
                            break;
                        default:
                            FncNAME_GET = ModH7623DK_Main.gFncメーカー名称取得(intCD);
                            break;
                    }

                    break;
            }

            return FncNAME_GET;
        }

        /// <summary>
        /// On the dialog's first show, empties gdtbSiire and points it and both supplier combos at
        /// the 部門 table. The second range therefore picks 部門 codes, shown through the NM column.
        /// </summary>
        private void gFrmプリント範囲_ShownGo() {

            Frmプリント範囲.mFrmプリント範囲 frm = ModH7623DK_Main.gFrmプリント範囲;
            frm.gdtbSiire.Clear();
            // Clear runs on the old supplier table before the reference is replaced; the 部門 table
            // itself is not cleared.
            frm.gdtbSiire = frm.gdtbBumon;
            frm.cbo仕入先from.DataSource = frm.gdtbBumon;
            frm.cbo仕入先from.DisplayMember = "NM";
            frm.cbo仕入先To.DataSource = frm.gdtbBumon;
            frm.cbo仕入先To.DisplayMember = "NM";
            frm = null;
        }

        /// <summary>
        /// On each redisplay of the dialog, sets the two day-count fields and the rank field to
        /// width 80, caps the day counts at 180, hides the rank combo and its name label, and
        /// starts free store selection.
        /// </summary>
        private void gFrmプリント範囲_Disp_New_Go() {
            Frmプリント範囲.mFrmプリント範囲 frmPrint = ModH7623DK_Main.gFrmプリント範囲;
            frmPrint.txt委託From.Width = 80;
            frmPrint.txt委託From.NnsMaxValue = 180;
            frmPrint.txtレポートFrom.Width = 80;
            frmPrint.txtレポートFrom.NnsMaxValue = 180;
            frmPrint.txtレジFrom.Width = 80;
            frmPrint.cboレジFrom.Visible = false;
            frmPrint.lblレジNmFrom.Visible = false;
            frmPrint.Sub店舗自由選択();
            frmPrint = null;
        }

        public void gFrmプリント範囲_TxtIn(int e) {

            switch (e) {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
                case 9:
                    break;
                case 10:
                    break;
            }

        }

        public void gFrmプリント範囲_TxtChg(int e) {
            Frmプリント範囲.mFrmプリント範囲 frm = ModH7623DK_Main.gFrmプリント範囲;

            switch (e) {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
                case 9:
                    break;
                case 10:
                    break;
                case 11:
                    break;
                case 12:
                    break;
                case 13:
                    break;
                case 14:
                    break;
                case 15:
                    break;
                case 16:
                    break;
                case 17:
                    break;
                case 18:
                    break;
                case 19:
                    break;
                case 20:
                    break;
                case 21:
                    break;
                case 22:
                    break;
                case 23:
                    break;
                case 24:
                    break;
                case 25:
                    break;
                case 26:
                    break;
                case 27:
                    break;
                case 28:
                    break;
            }
            frm = null;
        }

        /// <summary>
        /// Handles focus leaving field e, and returns at once when the module no longer holds the
        /// dialog.
        /// </summary>
        public void gFrmプリント範囲_Lost(int e) {
            if (ModH7623DK_Main.gFrmプリント範囲 == null)
                return;
            Frmプリント範囲.mFrmプリント範囲 frmPrint = ModH7623DK_Main.gFrmプリント範囲;
            switch (e) {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    if (frmPrint.mblnChk_Cancel == false) {
                    }
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
                case 9:
                    break;
                case 10:
                    break;
                case 11:
                    break;
                case 12:
                    break;
                case 13:
                    break;
                case 14:
                    break;
                case 15:
                    break;
                case 16:
                    break;
                case 17:
                    break;
                case 18:
                    break;
                case 19:
                    break;
                case 20:
                    break;
                case 21:
                    break;
                case 22:
                    break;
                case 23:
                    break;
                case 24:
                    break;
                case 25:
                    break;
                case 26:
                    break;
                case 27:
                    break;
                case 28:
                    break;
            }

            // mblnChk_Cancel is cleared after every focus-loss event, whatever the field index.
            frmPrint.mblnChk_Cancel = false;
            frmPrint = null;
        }

        public void gFrmプリント範囲_Rbn1Chg(int e) {
            switch (e) {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
            }
        }

        public void gFrmプリント範囲_Rbn2Chg(int e) {
            switch (e) {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
            }
        }

        /// <summary>
        /// Option 2 of group 3 (the brand layout) shows the rank label and field; Fncメーカー処理 reads
        /// that field only in this layout.
        /// </summary>
        public void gFrmプリント範囲_Rbn3Chg(int e) {
            Frmプリント範囲.mFrmプリント範囲 frmPrint = ModH7623DK_Main.gFrmプリント範囲;
            switch (e) {
                case 1:
                    break;
                case 2:
                    if (frmPrint.rbn3_2.Checked == false) {
                        frmPrint.lblレジ.Visible = false;
                        frmPrint.txtレジFrom.Visible = false;
                    }
                    else {
                        frmPrint.lblレジ.Visible = true;
                        frmPrint.txtレジFrom.Visible = true;
                    }
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
            }
            frmPrint = null;
        }

        public void gFrmプリント範囲_Chk1Chg(int e) {
            switch (e) {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
            }
        }

        public void gFrmプリント範囲_Chk2Chg(int e) {
            switch (e) {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
            }
        }

        public void gFrmプリント範囲_Chk3Chg(int e) {
            switch (e) {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
            }
        }

        /// <summary>
        /// Loads the maker (104) or season (105) free-selection list the first time its field gains
        /// focus. A repeated Got for the same index does nothing, and each list loads at most once
        /// while this form lives.
        /// </summary>
        public void gFrmプリント範囲_Got(int e) {
            if (mintBakGot_e != e) {
                mintBakGot_e = e;
                Frmプリント範囲.mFrmプリント範囲 frmPrint = ModH7623DK_Main.gFrmプリント範囲;

                switch (e) {
                    case 104:
                        //'メーカー自由設定
                        if (!mblnMakerFree_Get) {
                            frmPrint.Subメーカー自由選択();
                            mblnMakerFree_Get = true;
                        }

                        break;
                    case 105:
                        if (!mblnkisetFree_Get) {
                            frmPrint.Sub季節自由選択();
                            mblnkisetFree_Get = true;
                        }

                        break;
                }

                frmPrint = null;
            }
        }

        /// <summary>
        /// Dispatches the dialog's output keys. A report form is created on each call but shown
        /// only on the display, print and PDF paths. Progress and message are cleared first so the
        /// state of a previous run does not linger.
        /// </summary>
        private void gFrmプリント範囲_Out(int e) {
            mFrmRptPrint frm = new mFrmRptPrint();
            int intRtn;

            Frmプリント範囲.mFrmプリント範囲 frmPrint = ModH7623DK_Main.gFrmプリント範囲;
            frmPrint.CntFP.mcntFPintPbar[1] = 0;
            frmPrint.CntFP.cntsubFP_Disp(6);
            frmPrint.CntFP.mcntFPstrMsg = "";
            frmPrint.CntFP.cntsubFP_Disp(5);

            switch (e) {
                // Settings (panel slot 17) opens the settings dialog modally and then redraws the
                // function panel.
                case 17:
                    //'設定
                    var frm設定 = new FrmH7623DK_設定();
                    frm設定.ShowDialog();
                    frm設定 = null;
                    frmPrint.CntFP.cntsubFP_Disp(1);
                    break;
                // Exit saves the operator from the dialog so FormClosed can write it to settings,
                // then closes both forms.
                case 1:
                    //'終了
                    ModH7623DK_Main.glngIni担当者 = frmPrint.glngIni担当者;
                    frmPrint.Close();
                    this.Close();
                    break;
                case 3:
                    //'中止
                    frmPrint.txt日付From.SelectAll();
                    break;
                // Display, print and PDF share one pattern: validate, build gdtbMain, and continue
                // only when rows exist. gintPrintType is set (1 display, 2 print, 3 PDF) before
                // the report form is shown.
                case 5:
                    //'表示
                    if (fnc実行条件チェック()) {
                        Fncプリント実行処理();
                        if (mdecRec_Cnt > 0) {
                            ModH7623DK_Main.gintPrintType = 1;
                            frm.ShowDialog();
                            frm.Dispose();
                            frm = null;
                        }
                    }

                    break;
                case 6:
                    //'即印字
                    if (fnc実行条件チェック()) {
                        Fncプリント実行処理();
                        if (mdecRec_Cnt > 0) {
                            ModH7623DK_Main.gintPrintType = 2;
                            frm.ShowDialog();
                            frm.Dispose();
                            frm = null;
                        }
                    }

                    break;
                // PDF output first asks for a destination through subPDFFile_Out, and the report
                // form is shown only when that returns 0. With no rows, the message line is
                // cleared.
                case 7:
                    //'ＰＤＦ
                    if (fnc実行条件チェック()) {
                        Fncプリント実行処理();
                        if (mdecRec_Cnt > 0) {
                            if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(28, 28)) {
                                ModH7623DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7623DK_Main.gobjCommDB.mstrMsg_1;
                            }
                            ModH7623DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
                            intRtn = subPDFFile_Out();
                            if (intRtn == 0) {
                                ModH7623DK_Main.gintPrintType = 3;
                                frm.ShowDialog();
                                frm.Dispose();
                                frm = null;
                            }
                        }
                        else {
                            ModH7623DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = "";
                            frmPrint.CntFP.cntsubFP_Disp(5);
                        }
                    }

                    break;
                // CSV output writes gdtbMain directly through subＣＳＶ書出処理, without the report form.
                case 8:
                    //'ＣＳＶ
                    if (fnc実行条件チェック()) {
                        Fncプリント実行処理();
                        if (mdecRec_Cnt > 0) {
                            subＣＳＶ書出処理();
                        }
                        else {
                            frmPrint.CntFP.mcntFPstrMsg = "";
                            frmPrint.CntFP.cntsubFP_Disp(5);
                        }
                    }

                    break;
            }


            frmPrint = null;
            e = 0;
        }

        /// <summary>
        /// Returns false and shows a message on the function panel when the dialog reports an input
        /// error, or when none of the three store-output options is checked.
        /// </summary>
        private bool fnc実行条件チェック() {
            bool fnc実行条件チェック = true;

            Frmプリント範囲.mFrmプリント範囲 frmPrint = ModH7623DK_Main.gFrmプリント範囲;
            if (frmPrint.mblnERR_On) {
                if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(17, 17)) {
                    ModH7623DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7623DK_Main.gobjCommDB.mstrMsg_1;
                }
                frmPrint.CntFP.cntsubFP_Disp(5);
                fnc実行条件チェック = false;
                return fnc実行条件チェック;
            }

            // Without one of these options, subData_Syori_Main would add no rows, because each row
            // is added only for a checked store option.
            if (!frmPrint.chk1_1.Checked && !frmPrint.chk1_2.Checked && !frmPrint.chk1_3.Checked) {
                if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(17, 17)) {
                    ModH7623DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7623DK_Main.gobjCommDB.mstrMsg_1;
                }
                frmPrint.CntFP.cntsubFP_Disp(5);
                fnc実行条件チェック = false;
                return fnc実行条件チェック;
            }


            frmPrint = null;
            return fnc実行条件チェック;
        }

        /// <summary>
        /// Copies the dialog's radio and checkbox state into module globals after resetting them
        /// all. A group whose definition flag is not 1 stays at 0 or false, so gintRbn3_Type is 0
        /// when group 3 is disabled, and code keyed on it then takes no layout branch.
        /// </summary>
        private void SubRBox_CBox_Set() {

            ModH7623DK_Main.gintRbn1_Type = 0;
            ModH7623DK_Main.gintRbn2_Type = 0;
            ModH7623DK_Main.gintRbn3_Type = 0;

            ModH7623DK_Main.gblnChk1_Flag1 = false;
            ModH7623DK_Main.gblnChk1_Flag2 = false;
            ModH7623DK_Main.gblnChk1_Flag3 = false;
            ModH7623DK_Main.gblnChk1_Flag4 = false;
            ModH7623DK_Main.gblnChk1_Flag5 = false;
            ModH7623DK_Main.gblnChk1_Flag6 = false;
            ModH7623DK_Main.gblnChk1_Flag7 = false;
            ModH7623DK_Main.gblnChk1_Flag8 = false;

            ModH7623DK_Main.gblnChk2_Flag1 = false;
            ModH7623DK_Main.gblnChk2_Flag2 = false;
            ModH7623DK_Main.gblnChk2_Flag3 = false;
            ModH7623DK_Main.gblnChk2_Flag4 = false;
            ModH7623DK_Main.gblnChk2_Flag5 = false;
            ModH7623DK_Main.gblnChk2_Flag6 = false;
            ModH7623DK_Main.gblnChk2_Flag7 = false;
            ModH7623DK_Main.gblnChk2_Flag8 = false;

            ModH7623DK_Main.gblnChk3_Flag1 = false;
            ModH7623DK_Main.gblnChk3_Flag2 = false;
            ModH7623DK_Main.gblnChk3_Flag3 = false;
            ModH7623DK_Main.gblnChk3_Flag4 = false;
            ModH7623DK_Main.gblnChk3_Flag5 = false;
            ModH7623DK_Main.gblnChk3_Flag6 = false;
            ModH7623DK_Main.gblnChk3_Flag7 = false;
            ModH7623DK_Main.gblnChk3_Flag8 = false;

            Frmプリント範囲.mFrmプリント範囲 frmPrint = ModH7623DK_Main.gFrmプリント範囲;

            // The first checked option among 1–8 gives the type; if none is checked the type stays
            // 0.
            if (frmPrint.gudtラジオボックス項目Data[1].mintFlag == 1) {
                if (frmPrint.rbn1_1.Checked == true) {
                    ModH7623DK_Main.gintRbn1_Type = 1;
                }
                else if (frmPrint.rbn1_2.Checked == true) {
                    ModH7623DK_Main.gintRbn1_Type = 2;
                }
                else if (frmPrint.rbn1_3.Checked == true) {
                    ModH7623DK_Main.gintRbn1_Type = 3;
                }
                else if (frmPrint.rbn1_4.Checked == true) {
                    ModH7623DK_Main.gintRbn1_Type = 4;
                }
                else if (frmPrint.rbn1_5.Checked == true) {
                    ModH7623DK_Main.gintRbn1_Type = 5;
                }
                else if (frmPrint.rbn1_6.Checked == true) {
                    ModH7623DK_Main.gintRbn1_Type = 6;
                }
                else if (frmPrint.rbn1_7.Checked == true) {
                    ModH7623DK_Main.gintRbn1_Type = 7;
                }
                else if (frmPrint.rbn1_8.Checked == true) {
                    ModH7623DK_Main.gintRbn1_Type = 8;
                }
            }

            if (frmPrint.gudtラジオボックス項目Data[2].mintFlag == 1) {
                if (frmPrint.rbn2_1.Checked == true) {
                    ModH7623DK_Main.gintRbn2_Type = 1;
                }
                else if (frmPrint.rbn2_2.Checked == true) {
                    ModH7623DK_Main.gintRbn2_Type = 2;
                }
                else if (frmPrint.rbn2_3.Checked == true) {
                    ModH7623DK_Main.gintRbn2_Type = 3;
                }
                else if (frmPrint.rbn2_4.Checked == true) {
                    ModH7623DK_Main.gintRbn2_Type = 4;
                }
                else if (frmPrint.rbn2_5.Checked == true) {
                    ModH7623DK_Main.gintRbn2_Type = 5;
                }
                else if (frmPrint.rbn2_6.Checked == true) {
                    ModH7623DK_Main.gintRbn2_Type = 6;
                }
                else if (frmPrint.rbn2_7.Checked == true) {
                    ModH7623DK_Main.gintRbn2_Type = 7;
                }
                else if (frmPrint.rbn2_8.Checked == true) {
                    ModH7623DK_Main.gintRbn2_Type = 8;
                }
            }

            if (frmPrint.gudtラジオボックス項目Data[3].mintFlag == 1) {
                if (frmPrint.rbn3_1.Checked == true) {
                    ModH7623DK_Main.gintRbn3_Type = 1;
                }
                else if (frmPrint.rbn3_2.Checked == true) {
                    ModH7623DK_Main.gintRbn3_Type = 2;
                }
                else if (frmPrint.rbn3_3.Checked == true) {
                    ModH7623DK_Main.gintRbn3_Type = 3;
                }
                else if (frmPrint.rbn3_4.Checked == true) {
                    ModH7623DK_Main.gintRbn3_Type = 4;
                }
                else if (frmPrint.rbn3_5.Checked == true) {
                    ModH7623DK_Main.gintRbn3_Type = 5;
                }
                else if (frmPrint.rbn3_6.Checked == true) {
                    ModH7623DK_Main.gintRbn3_Type = 6;
                }
                else if (frmPrint.rbn3_7.Checked == true) {
                    ModH7623DK_Main.gintRbn3_Type = 7;
                }
                else if (frmPrint.rbn3_8.Checked == true) {
                    ModH7623DK_Main.gintRbn3_Type = 8;
                }
            }

            // Checkboxes are independent: each checked box sets its own flag.
            if (frmPrint.gudtチェックボックス項目Data[1].mintFlag == 1) {
                if (frmPrint.chk1_1.Checked == true) {
                    ModH7623DK_Main.gblnChk1_Flag1 = true;
                }
                if (frmPrint.chk1_2.Checked == true) {
                    ModH7623DK_Main.gblnChk1_Flag2 = true;
                }
                if (frmPrint.chk1_3.Checked == true) {
                    ModH7623DK_Main.gblnChk1_Flag3 = true;
                }
                if (frmPrint.chk1_4.Checked == true) {
                    ModH7623DK_Main.gblnChk1_Flag4 = true;
                }
                if (frmPrint.chk1_5.Checked == true) {
                    ModH7623DK_Main.gblnChk1_Flag5 = true;
                }
                if (frmPrint.chk1_6.Checked == true) {
                    ModH7623DK_Main.gblnChk1_Flag6 = true;
                }
                if (frmPrint.chk1_7.Checked == true) {
                    ModH7623DK_Main.gblnChk1_Flag7 = true;
                }
                if (frmPrint.chk1_8.Checked == true) {
                    ModH7623DK_Main.gblnChk1_Flag8 = true;
                }
            }

            if (frmPrint.gudtチェックボックス項目Data[2].mintFlag == 1) {
                if (frmPrint.chk2_1.Checked == true) {
                    ModH7623DK_Main.gblnChk2_Flag1 = true;
                }
                if (frmPrint.chk2_2.Checked == true) {
                    ModH7623DK_Main.gblnChk2_Flag2 = true;
                }
                if (frmPrint.chk2_3.Checked == true) {
                    ModH7623DK_Main.gblnChk2_Flag3 = true;
                }
                if (frmPrint.chk2_4.Checked == true) {
                    ModH7623DK_Main.gblnChk2_Flag4 = true;
                }
                if (frmPrint.chk2_5.Checked == true) {
                    ModH7623DK_Main.gblnChk2_Flag5 = true;
                }
                if (frmPrint.chk2_6.Checked == true) {
                    ModH7623DK_Main.gblnChk2_Flag6 = true;
                }
                if (frmPrint.chk2_7.Checked == true) {
                    ModH7623DK_Main.gblnChk2_Flag7 = true;
                }
                if (frmPrint.chk2_8.Checked == true) {
                    ModH7623DK_Main.gblnChk2_Flag8 = true;
                }
            }

            if (frmPrint.gudtチェックボックス項目Data[3].mintFlag == 1) {
                if (frmPrint.chk3_1.Checked == true) {
                    ModH7623DK_Main.gblnChk3_Flag1 = true;
                }
                if (frmPrint.chk3_2.Checked == true) {
                    ModH7623DK_Main.gblnChk3_Flag2 = true;
                }
                if (frmPrint.chk3_3.Checked == true) {
                    ModH7623DK_Main.gblnChk3_Flag3 = true;
                }
                if (frmPrint.chk3_4.Checked == true) {
                    ModH7623DK_Main.gblnChk3_Flag4 = true;
                }
                if (frmPrint.chk3_5.Checked == true) {
                    ModH7623DK_Main.gblnChk3_Flag5 = true;
                }
                if (frmPrint.chk3_6.Checked == true) {
                    ModH7623DK_Main.gblnChk3_Flag6 = true;
                }
                if (frmPrint.chk3_7.Checked == true) {
                    ModH7623DK_Main.gblnChk3_Flag7 = true;
                }
                if (frmPrint.chk3_8.Checked == true) {
                    ModH7623DK_Main.gblnChk3_Flag8 = true;
                }
            }

            frmPrint = null;
        }

        /// <summary>
        /// Sets the 部門, maker and season filters on the monitor detail form, like sub集計明細_共通項目作成
        /// does for the aggregation form. Differences: the season filter uses index 30, and
        /// ToTxtFlag is also consulted for 部門 and maker.
        /// </summary>
        private void subモニター明細_共通項目作成() {

            Frmモニター明細.mFrmモニター明細 frmモニター = ModH7623DK_Main.gFrmモニター明細;

            //'部門
            if (ModH7623DK_Main.gudt項目Data[6].mintFlag != 0) {
                // Flag 10 or 11 sends the free-selection list; any other non-zero flag uses the
                // From/To text fields.
                if (ModH7623DK_Main.gudt項目Data[6].mintFlag == 10 | ModH7623DK_Main.gudt項目Data[6].mintFlag == 11) {
                    sub部門_範囲_To_集計_M();
                }
                else {
                    // A full range (From 0 and To at or above 9999 here) adds no filter, while for
                    // example 0–500 filters 0 to 500.
                    if (Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt部門From.Text) == 0L & Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt部門To.Text) >= 9999L) {
                    }
                    else {
                        frmモニター.gPara基本[6].blnWhereFlag = true;
                        // With ToTxtFlag 1 both bounds are used. Otherwise only From is used,
                        // giving a single code; for example, From 12 filters 12–12.
                        if (ModH7623DK_Main.gudt項目Data[6].mintToTxtFlag == 1) {
                            frmモニター.gPara基本[6].lngFrom = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt部門From.Text);
                            frmモニター.gPara基本[6].lngTo = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt部門To.Text);
                        }
                        else {
                            frmモニター.gPara基本[6].lngFrom = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt部門From.Text);
                            frmモニター.gPara基本[6].lngTo = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt部門From.Text);
                        }
                    }
                }
            }

            //'メーカー
            if (ModH7623DK_Main.gudt項目Data[8].mintFlag != 0) {
                if (ModH7623DK_Main.gudt項目Data[8].mintFlag == 10 | ModH7623DK_Main.gudt項目Data[8].mintFlag == 11) {
                    subメーカー_範囲_To_集計_M();
                }
                else {
                    if (Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txtメーカーFrom.Text) == 0L & Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txtメーカーTo.Text) >= 999999999L) {
                    }
                    else {
                        frmモニター.gPara基本[8].blnWhereFlag = true;
                        if (ModH7623DK_Main.gudt項目Data[8].mintToTxtFlag == 1) {
                            frmモニター.gPara基本[8].lngFrom = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txtメーカーFrom.Text);
                            frmモニター.gPara基本[8].lngTo = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txtメーカーTo.Text);
                        }
                        else {
                            frmモニター.gPara基本[8].lngFrom = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txtメーカーFrom.Text);
                            frmモニター.gPara基本[8].lngTo = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txtメーカーFrom.Text);
                        }
                    }
                }
            }

            //'季節
            if (ModH7623DK_Main.gudt項目Data[19].mintFlag != 0) {
                if (ModH7623DK_Main.gudt項目Data[19].mintFlag == 10 | ModH7623DK_Main.gudt項目Data[19].mintFlag == 11) {
                    sub季節_範囲_To_集計_M();
                }
                else {
                    if (Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt季節From.Text) == 0L & Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt季節To.Text) >= 9999L) {
                    }
                    else {
                        frmモニター.gPara基本[30].blnWhereFlag = true;
                        if (ModH7623DK_Main.gudt項目Data[19].mintToTxtFlag == 1) {
                            frmモニター.gPara基本[30].lngFrom = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt季節From.Text);
                            frmモニター.gPara基本[30].lngTo = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt季節To.Text);
                        }
                        else {
                            frmモニター.gPara基本[30].lngFrom = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt季節From.Text);
                            frmモニター.gPara基本[30].lngTo = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt季節From.Text);
                        }
                    }
                }
            }


            frmモニター = null;
        }

        /// <summary>
        /// Copies the codes of stores selected in the store picker into the monitor form's list and
        /// turns its store filter on. Selections [true, false, true] over codes [3, 5, 8] give [3,
        /// 8] with a count of 2. With nothing selected, the list is empty but the filter is still
        /// on.
        /// </summary>
        private void sub店舗_範囲_To_集計_M() {
            int intMAX, intBSEL;
            int intMaxSiireData = ModH7623DK_Main.gFrmプリント範囲.gFrm店舗選択.mintTenpo_Max;

            Frmモニター明細.mFrmモニター明細 frmモニター = ModH7623DK_Main.gFrmモニター明細;

            intBSEL = -1;


            frmモニター.gPara基本[3].blnWhereFlag = true;

            frmモニター.mudtTENPO_SET = new int[0];
            frmモニター.mintTENPO_Free_MAX = 0;
            frmモニター.mblnTenpoFree = true;

            for (intMAX = 0; intMAX <= intMaxSiireData - 1; intMAX++) {
                if (ModH7623DK_Main.gFrmプリント範囲.gFrm店舗選択.mudtTENPO_SET[intMAX].blnTSEL) {
                    intBSEL += 1;

                    Array.Resize(ref frmモニター.mudtTENPO_SET, intBSEL + 1);
                    frmモニター.mintTENPO_Free_MAX = intBSEL + 1;
                    frmモニター.mudtTENPO_SET[intBSEL] = ModH7623DK_Main.gFrmプリント範囲.gFrm店舗選択.mudtTENPO_SET[intMAX].intCd;
                }
            }

            frmモニター = null;
        }

        /// <summary>
        /// The same copy as the store version, from the 部門 picker into the monitor form, filter
        /// index 6.
        /// </summary>
        private void sub部門_範囲_To_集計_M() {
            int intMAX, intBSEL;
            int intMaxSiireData = ModH7623DK_Main.gFrmプリント範囲.gFrm部門選択.mintBumon_Max;

            Frmモニター明細.mFrmモニター明細 frmモニター = ModH7623DK_Main.gFrmモニター明細;

            intBSEL = -1;


            frmモニター.gPara基本[6].blnWhereFlag = true;

            frmモニター.mudtBUMON_SET = new int[0];
            frmモニター.mintBUMON_Free_MAX = 0;
            frmモニター.mblnBumonFree = true;

            for (intMAX = 0; intMAX <= intMaxSiireData - 1; intMAX++) {
                if (ModH7623DK_Main.gFrmプリント範囲.gFrm部門選択.mudtBUMON_SET[intMAX].blnBSEL) {
                    intBSEL += 1;

                    Array.Resize(ref frmモニター.mudtBUMON_SET, intBSEL + 1);
                    frmモニター.mintBUMON_Free_MAX = intBSEL + 1;
                    frmモニター.mudtBUMON_SET[intBSEL] = ModH7623DK_Main.gFrmプリント範囲.gFrm部門選択.mudtBUMON_SET[intMAX].intCd;
                }
            }

            frmモニター = null;
        }

        /// <summary>
        /// The same copy from the supplier picker into the monitor form, filter index 7.
        /// </summary>
        private void sub仕入先_範囲_To_集計_M() {
            int intMAX, intBSEL;
            int intMaxSiireData = ModH7623DK_Main.gFrmプリント範囲.gFrm仕入選択.mintSiire_Max;

            Frmモニター明細.mFrmモニター明細 frmモニター = ModH7623DK_Main.gFrmモニター明細;

            intBSEL = -1;


            frmモニター.gPara基本[7].blnWhereFlag = true;

            frmモニター.mudtSIIRE_SET = new int[0];
            frmモニター.mintSIIRE_Free_MAX = 0;
            frmモニター.mblnSiireFree = true;

            for (intMAX = 0; intMAX <= intMaxSiireData - 1; intMAX++) {
                if (ModH7623DK_Main.gFrmプリント範囲.gFrm仕入選択.mudtSiire_SET[intMAX].blnSEL) {
                    intBSEL += 1;

                    Array.Resize(ref frmモニター.mudtSIIRE_SET, intBSEL + 1);
                    frmモニター.mintSIIRE_Free_MAX = intBSEL + 1;
                    frmモニター.mudtSIIRE_SET[intBSEL] = ModH7623DK_Main.gFrmプリント範囲.gFrm仕入選択.mudtSiire_SET[intMAX].intCd;
                }
            }

            frmモニター = null;
        }

        /// <summary>
        /// The same copy from the maker picker into the monitor form, filter index 8.
        /// </summary>
        private void subメーカー_範囲_To_集計_M() {
            int intMAX, intBSEL;
            int intMaxSiireData = ModH7623DK_Main.gFrmプリント範囲.gFrmメーカー選択.mintmaker_Max;

            Frmモニター明細.mFrmモニター明細 frmモニター = ModH7623DK_Main.gFrmモニター明細;

            intBSEL = -1;


            frmモニター.gPara基本[8].blnWhereFlag = true;

            frmモニター.mudtMAKER_SET = new int[0];
            frmモニター.mintMAKER_Free_MAX = 0;
            frmモニター.mblnMakerFree = true;

            for (intMAX = 0; intMAX <= intMaxSiireData - 1; intMAX++) {
                if (ModH7623DK_Main.gFrmプリント範囲.gFrmメーカー選択.mudtmaker_SET[intMAX].blnSEL) {
                    intBSEL += 1;

                    Array.Resize(ref frmモニター.mudtMAKER_SET, intBSEL + 1);
                    frmモニター.mintMAKER_Free_MAX = intBSEL + 1;
                    frmモニター.mudtMAKER_SET[intBSEL] = ModH7623DK_Main.gFrmプリント範囲.gFrmメーカー選択.mudtmaker_SET[intMAX].intCd;
                }
            }

            frmモニター = null;
        }

        /// <summary>
        /// The same copy from the season picker into the monitor form, filter index 30.
        /// </summary>
        private void sub季節_範囲_To_集計_M() {
            int intMAX, intBSEL;
            int intMaxSiireData = ModH7623DK_Main.gFrmプリント範囲.gFrm季節選択.mintKisetu_Max;

            Frmモニター明細.mFrmモニター明細 frmモニター = ModH7623DK_Main.gFrmモニター明細;

            intBSEL = -1;


            frmモニター.gPara基本[30].blnWhereFlag = true;

            frmモニター.mudtKISETU_SET = new int[0];
            frmモニター.mintKISETU_Free_MAX = 0;
            frmモニター.mblnKisetuFree = true;

            for (intMAX = 0; intMAX <= intMaxSiireData - 1; intMAX++) {
                if (ModH7623DK_Main.gFrmプリント範囲.gFrm季節選択.mudtKISETU_SET[intMAX].blnSEL) {
                    intBSEL += 1;

                    Array.Resize(ref frmモニター.mudtKISETU_SET, intBSEL + 1);
                    frmモニター.mintKISETU_Free_MAX = intBSEL + 1;
                    frmモニター.mudtKISETU_SET[intBSEL] = ModH7623DK_Main.gFrmプリント範囲.gFrm季節選択.mudtKISETU_SET[intMAX].intCd;
                }
            }

            frmモニター = null;
        }

        /// <summary>
        /// Writes gdtbMain as CSV. It sets the common object's dialog title, starting folder, file
        /// name and filter, lets pfcCSV_Write_Main pick the file, then writes the header and the
        /// rows. The chosen folder is remembered only when everything was written.
        /// </summary>
        private void subＣＳＶ書出処理() {

            //次回の出力記録

            if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(26, 26)) {
                ModH7623DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7623DK_Main.gobjCommDB.mstrMsg_1;
            }
            ModH7623DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);

            // Both full-width and half-width spaces are removed from the header title, so the
            // default title gives "現物仕入予定ＣＳＶ書出し".
            ModH7623DK_Main.gobjCommDB.mstrCSV_Write_Title = Strings.Replace(Strings.Replace(ModH7623DK_Main.gHeaderTitle, "　", "", 1, -1, 0), " ", "", 1, -1, 0) + "ＣＳＶ書出し";

            // Setting 1 starts in the folder used last time; otherwise the configured CSV folder
            // is used.
            if (ModH7623DK_Main.gintIniCSV_WRITE_Last == 1) {
                ModH7623DK_Main.gobjCommDB.mstrCSV_Write_Path = ModH7623DK_Main.gstrIniCSV_WRITE_PATHLast;
            }
            else {
                ModH7623DK_Main.gobjCommDB.mstrCSV_Write_Path = ModH7623DK_Main.gstrIniCSV_WRITE_PATH;
            }

            // The file name is the stripped title, an underscore and the program id, with a .csv
            // extension.
            ModH7623DK_Main.gobjCommDB.mstrCSV_Write_Name = Strings.Replace(Strings.Replace(ModH7623DK_Main.gHeaderTitle, "　", "", 1, -1, 0), " ", "", 1, -1, 0) + "_" + ModH7623DK_Main.gstrPGMID + ".csv";
            ModH7623DK_Main.gobjCommDB.mstrCSV_Write_Filter = "CSVファイル(*.csv)|*.CSV";
            ModH7623DK_Main.gobjCommDB.mstrCSV_Write_Filter_Chk = ".CSV";

            ModH7623DK_Main.gobjCommDB.pfcCSV_Write_Main();
            // Status 0 means a file is ready for writing; the other codes only set a message.
            int intStatus = ModH7623DK_Main.gobjCommDB.mintCSV_Write_Status;

            switch (intStatus) {
                case 0:
                    //'ＣＳＶ書出し完了
                    if (fncCSV_Write_Head()) {
                        if (fncCSV_Write_Item()) {
                            if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(27, 27)) {
                                ModH7623DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7623DK_Main.gobjCommDB.mstrMsg_1;
                            }
                            ModH7623DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);

                            ModH7623DK_Main.gstrIniCSV_WRITE_PATHLast = ModH7623DK_Main.gobjCommDB.mstrCSV_Write_Path;
                        }
                    }

                    break;
                case 1:
                    //'キャンセル
                    if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(21, 21)) {
                        ModH7623DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7623DK_Main.gobjCommDB.mstrMsg_1;
                    }
                    ModH7623DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);

                    break;
                case 2:
                    //'他で使用中
                    if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(23, 23)) {
                        ModH7623DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7623DK_Main.gobjCommDB.mstrMsg_1;
                    }
                    ModH7623DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);

                    break;
                default:
                    //'ＣＳＶ書込み失敗
                    if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(20, 20)) {
                        ModH7623DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7623DK_Main.gobjCommDB.mstrMsg_1;
                    }
                    ModH7623DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);

                    break;
            }
        }

        /// <summary>
        /// Writes the first line, which is the stripped title with the program id in parentheses,
        /// then the title rows. Returns false, with a message box, on the first failed write.
        /// </summary>
        private bool fncCSV_Write_Head() {
            bool fncCSV_Write_Head;

            string strCsvCol = Strings.Replace(Strings.Replace(ModH7623DK_Main.gHeaderTitle, "　", "", 1, -1, 0), " ", "", 1, -1, 0) + "(" + ModH7623DK_Main.gstrPGMID + ")\r\n";

            // The first write of an export passes false, and every later write passes true.
            if (ModH7623DK_Main.gobjCommDB.pfcCSV_Write_Item(ModH7623DK_Main.gstrPGMID, false, strCsvCol)) {
                if (fncCSV_Write_Title()) {
                    fncCSV_Write_Head = true;
                }
                else {
                    fncCSV_Write_Head = false;
                }
            }
            else {
                if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(20, 20)) {
                    Interaction.MsgBox(ModH7623DK_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                }
                fncCSV_Write_Head = false;
            }

            return fncCSV_Write_Head;
        }

        /// <summary>
        /// Writes three title rows. The first has the labels and values of the month field and the
        /// two day-count fields. The second has the period label above each quantity/amount column
        /// pair. The third has the column captions from header rows C and B.
        /// </summary>
        private bool fncCSV_Write_Title() {
            bool fncCSV_Write_Title;

            string strCsvCol;
            // Item labels lose the required-field asterisk; for example, "対象年月*:" becomes "対象年月
            // :".
            strCsvCol = "";

            //col0
            strCsvCol = strCsvCol + Strings.Replace(ModH7623DK_Main.gFrmプリント範囲.gudt項目Data[2].mstrName, "*", " ", 1, -1, 0) + ",";
            strCsvCol = strCsvCol + ModH7623DK_Main.gFrmプリント範囲.txt年月From.Text + ",";
            strCsvCol = strCsvCol + Strings.Replace(ModH7623DK_Main.gFrmプリント範囲.gudt項目Data[13].mstrName, "*", " ", 1, -1, 0) + ",";
            strCsvCol = strCsvCol + ModH7623DK_Main.gFrmプリント範囲.txt委託From.Text + ",";
            strCsvCol = strCsvCol + Strings.Replace(ModH7623DK_Main.gFrmプリント範囲.gudt項目Data[14].mstrName, "*", " ", 1, -1, 0) + ",";
            strCsvCol = strCsvCol + ModH7623DK_Main.gFrmプリント範囲.txtレポートFrom.Text + ",";

            if (ModH7623DK_Main.gobjCommDB.pfcCSV_Write_Item(ModH7623DK_Main.gstrPGMID, true, strCsvCol)) {
                fncCSV_Write_Title = true;
            }
            else {
                if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(20, 20)) {
                    Interaction.MsgBox(ModH7623DK_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                }
                fncCSV_Write_Title = false;
            }

            // Each period label is followed by an empty cell so that it sits over a
            // quantity/amount pair.
            if (fncCSV_Write_Title == true) {
                //col1
                strCsvCol = ",,,,";
                // Format "0000年00月" turns a yyyyMM number into yyyy年MM月 by digit masking;
                // "0000年00月00日" does the same for a yyyyMMdd number.
                strCsvCol = strCsvCol + Strings.Format(ModH7623DK_Main.gintMonth_Z0, "0000年00月") + ",,";
                strCsvCol = strCsvCol + Strings.Format(ModH7623DK_Main.gintMonth_Z1, "0000年00月") + ",,";
                strCsvCol = strCsvCol + Strings.Format(ModH7623DK_Main.gintMonth_Z2, "0000年00月") + ",,";
                // Window labels show the start month and the day count; for example, a day count
                // of 10 prints "…～10日".
                strCsvCol = strCsvCol + Strings.Format(ModH7623DK_Main.gintMonth_Z0, "0000年00月") + "～" + Strings.Format(Conversions.ToInteger(ModH7623DK_Main.gFrmプリント範囲.txt委託From.Text), "0") + "日,," +
                                                        Strings.Format(ModH7623DK_Main.gintMonth_Z1, "0000年00月") + "～" + Strings.Format(Conversions.ToInteger(ModH7623DK_Main.gFrmプリント範囲.txtレポートFrom.Text), "0") + "日,," +
                                                        Strings.Format(ModH7623DK_Main.gintDate_Zai, "0000年00月00日") + ",," +
                                                        Strings.Format(ModH7623DK_Main.gintMonth_0, "0000年00月") + ",," +
                                                        Strings.Format(ModH7623DK_Main.gintMonth_1, "0000年00月") + ",," +
                                                        Strings.Format(ModH7623DK_Main.gintMonth_0, "0000年00月") + ",," +
                                                        Strings.Format(ModH7623DK_Main.gintMonth_0, "0000年00月") + ",,";

                if (ModH7623DK_Main.gobjCommDB.pfcCSV_Write_Item(ModH7623DK_Main.gstrPGMID, true, strCsvCol)) {
                    fncCSV_Write_Title = true;
                }
                else {
                    if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(20, 20)) {
                        Interaction.MsgBox(ModH7623DK_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                    }
                    fncCSV_Write_Title = false;
                }
            }

            if (fncCSV_Write_Title == true) {
                //col2～
                strCsvCol = "";
                ModH7623DK_Main.帳票ヘッダー項目[] LocalData = ModH7623DK_Main.gudt帳票ヘッダー項目Data;
                int intIndex = 3;

                strCsvCol = strCsvCol + LocalData[intIndex].mstrHeaderNm1 + ",";
                strCsvCol = strCsvCol + LocalData[intIndex].mstrHeaderNm2 + ",";

                // The code column caption depends on the layout: header C name 4 (部門) for type 1,
                // and name 3 (brand) for type 2.
                switch (ModH7623DK_Main.gintRbn3_Type) {
                    case 1:
                        strCsvCol = strCsvCol + LocalData[intIndex].mstrHeaderNm4 + ",";
                        break;
                    case 2:
                        strCsvCol = strCsvCol + LocalData[intIndex].mstrHeaderNm3 + ",";
                        break;
                }

                strCsvCol = strCsvCol + LocalData[intIndex].mstrHeaderNm5 + ",,";

                LocalData = ModH7623DK_Main.gudt帳票ヘッダー項目Data;
                // Header B names repeat per period: name 1 for the three monthly sales pairs, and
                // name 2 for windows A and B.
                intIndex = 2;
                strCsvCol = strCsvCol + LocalData[intIndex].mstrHeaderNm1 + ",,";
                strCsvCol = strCsvCol + LocalData[intIndex].mstrHeaderNm1 + ",,";
                strCsvCol = strCsvCol + LocalData[intIndex].mstrHeaderNm1 + ",,";
                strCsvCol = strCsvCol + LocalData[intIndex].mstrHeaderNm2 + ",,";
                strCsvCol = strCsvCol + LocalData[intIndex].mstrHeaderNm2 + ",,";
                strCsvCol = strCsvCol + LocalData[intIndex].mstrHeaderNm3 + ",,";
                strCsvCol = strCsvCol + LocalData[intIndex].mstrHeaderNm4 + ",,";
                strCsvCol = strCsvCol + LocalData[intIndex].mstrHeaderNm4 + ",,";
                strCsvCol = strCsvCol + LocalData[intIndex].mstrHeaderNm5 + ",,";
                strCsvCol = strCsvCol + LocalData[intIndex].mstrHeaderNm6 + ",";

                if (ModH7623DK_Main.gobjCommDB.pfcCSV_Write_Item(ModH7623DK_Main.gstrPGMID, true, strCsvCol)) {
                    fncCSV_Write_Title = true;
                }
                else {
                    if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(20, 20)) {
                        Interaction.MsgBox(ModH7623DK_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                    }
                    fncCSV_Write_Title = false;
                }
            }


            return fncCSV_Write_Title;
        }

        /// <summary>
        /// Writes one CSV line per gdtbMain row, in the table's current order, and stops at the
        /// first failed write.
        /// </summary>
        private bool fncCSV_Write_Item() {
            bool fncCSV_Write_Item = true;
            int intMAX;

            DataRow objRow;

            string strCsvCol = "";

            for (intMAX = 0; intMAX <= ModH7623DK_Main.gdtbMain.Rows.Count - 1; intMAX++) {
                objRow = ModH7623DK_Main.gdtbMain.Rows[intMAX];

                strCsvCol = "";
                //'店舗

                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["TENPO"]), "0") + ",";

                // Total rows use fixed names, 99998 for the selected-store total and 99999 for the
                // all-store total; other store codes are looked up by name.
                switch (Conversions.ToInteger(objRow["TENPO"])) {
                    case 99998:
                        strCsvCol = strCsvCol + "指定店合計" + ",";
                        break;
                    case 99999:
                        strCsvCol = strCsvCol + "店舗合計" + ",";
                        break;
                    default:
                        strCsvCol = strCsvCol + ModH7623DK_Main.gFnc店舗名称取得(Conversions.ToInteger(objRow["TENPO"])) + ",";
                        break;
                }

                //'部門

                strCsvCol = strCsvCol + Conversions.ToString(Conversions.ToInteger(objRow["CD"])) + ",";
                strCsvCol = strCsvCol + Conversions.ToString(objRow["NAME"]) + ",";

                // Decimal sums are converted with Conversions.ToInteger, which rounds to the
                // nearest integer with ties to even, e.g. 2.5 becomes 2 and 3.5 becomes 4.
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["KOSU_Z0"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["UKEI_Z0"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["KOSU_Z1"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["UKEI_Z1"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["KOSU_Z2"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["UKEI_Z2"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["KOSU_ZA"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["UKEI_ZA"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["KOSU_ZB"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["UKEI_ZB"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["KOSU_ZAI"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["UKEI_ZAI"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["KOSU_H0"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["UKEI_H0"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["KOSU_H1"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["UKEI_H1"]), "0") + ",";

                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["KOSU_TA"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["UKEI_TA"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["KOSU_TB"]), "0") + ",";
                strCsvCol = strCsvCol + Strings.Format(Conversions.ToInteger(objRow["UKEI_TB"]), "0") + ",";

                if (ModH7623DK_Main.gobjCommDB.pfcCSV_Write_Item(ModH7623DK_Main.gstrPGMID, true, strCsvCol) == true) {
                }
                else {
                    if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(20, 20)) {
                        Interaction.MsgBox(ModH7623DK_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                    }
                    fncCSV_Write_Item = false;
                    break;
                }
            }

            return fncCSV_Write_Item;
        }

        /// <summary>
        /// Defines gdtbMain's columns once at startup: the (TENPO, SUB, CD) primary key that
        /// Rows.Find needs, the name, sixteen measured decimal columns, four derived ones and LANK.
        /// Calling it again would fail because the columns already exist.
        /// </summary>
        private void subMainDataTable_Set() {

            ModH7623DK_Main.gdtbMain.Clear();

            DataColumn[] objKEY = new DataColumn[3];

            objKEY[0] = ModH7623DK_Main.gdtbMain.Columns.Add("TENPO", typeof(int));
            ModH7623DK_Main.gdtbMain.Columns["TENPO"].DefaultValue = 0;

            objKEY[1] = ModH7623DK_Main.gdtbMain.Columns.Add("SUB", typeof(int));
            ModH7623DK_Main.gdtbMain.Columns["SUB"].DefaultValue = 0;

            objKEY[2] = ModH7623DK_Main.gdtbMain.Columns.Add("CD", typeof(int));
            ModH7623DK_Main.gdtbMain.Columns["CD"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.PrimaryKey = objKEY;

            ModH7623DK_Main.gdtbMain.Columns.Add("NAME", typeof(string));
            ModH7623DK_Main.gdtbMain.Columns["NAME"].DefaultValue = "";

            // Defaults of 0 let subgdtbMain_UpDate add to a fresh NewRow without a null check.
            ModH7623DK_Main.gdtbMain.Columns.Add("KOSU_Z0", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["KOSU_Z0"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("UKEI_Z0", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["UKEI_Z0"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("KOSU_Z1", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["KOSU_Z1"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("UKEI_Z1", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["UKEI_Z1"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("KOSU_Z2", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["KOSU_Z2"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("UKEI_Z2", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["UKEI_Z2"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("KOSU_ZA", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["KOSU_ZA"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("UKEI_ZA", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["UKEI_ZA"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("KOSU_ZB", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["KOSU_ZB"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("UKEI_ZB", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["UKEI_ZB"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("KOSU_ZAI", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["KOSU_ZAI"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("UKEI_ZAI", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["UKEI_ZAI"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("KOSU_H0", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["KOSU_H0"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("UKEI_H0", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["UKEI_H0"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("KOSU_H1", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["KOSU_H1"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("UKEI_H1", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["UKEI_H1"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("KOSU_TA", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["KOSU_TA"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("UKEI_TA", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["UKEI_TA"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("KOSU_TB", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["KOSU_TB"].DefaultValue = 0;

            ModH7623DK_Main.gdtbMain.Columns.Add("UKEI_TB", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["UKEI_TB"].DefaultValue = 0;



            ModH7623DK_Main.gdtbMain.Columns.Add("LANK", typeof(decimal));
            ModH7623DK_Main.gdtbMain.Columns["LANK"].DefaultValue = 0;


            // gdtbMainS gets the same columns and primary key, so Fncメーカー処理 can Find and ImportRow
            // between the two tables.
            ModH7623DK_Main.gdtbMainS = ModH7623DK_Main.gdtbMain.Clone();
        }

        /// <summary>
        /// For types 1–8, reads the aggregation form's first output table (the callers set
        /// gintDataTableNo to 1) and merges each of its rows; other types do nothing.
        /// </summary>
        private void subdtbData_To_dtbMain_Syori(int intType) {

            int intI, intMAX;

            switch (intType) {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:

                    Frm集計明細.mFrm集計明細 frm集計明細 = ModH7623DK_Main.gFrm集計明細;

                    intMAX = frm集計明細.gudtOutTable_1.Rows.Count;

                    for (intI = 0; intI <= intMAX - 1; intI++) {
                        subData_Syori_Main(intType, frm集計明細.gudtOutTable_1.Rows[intI]);
                    }

                    frm集計明細 = null;
                    break;
            }
        }

        /// <summary>
        /// Adds one aggregation row to up to three gdtbMain rows keyed by store, SUB and CD. The
        /// row's own store and the 99998 total are used when that store is selected and the
        /// matching option is on. The 99999 total is used whenever its option is on.
        /// </summary>
        private void subData_Syori_Main(int intType, DataRow dROW) {
            int _intSUB = default(int), _intCD = default(int), intTEN;

            object[] objKey = new object[3];


            intTEN = Conversions.ToInteger(dROW["GTENPO"]);
            // SUB and CD come from the layout: 部門 groups for type 1 and the brand code for type 2.
            subKey12_SET(ref _intSUB, ref _intCD, dROW);

            DataRow objRow;
            if (ModH7623DK_Main.gblnItemTenpo == true && FncTenpo_Check(intTEN)) {

                objKey[0] = intTEN;
                objKey[1] = _intSUB;
                objKey[2] = _intCD;
                // Find on the primary key merges all source rows with the same store, SUB and CD
                // into one row; a new row is added only the first time.
                objRow = ModH7623DK_Main.gdtbMain.Rows.Find(objKey);
                if (objRow == null) {
                    objRow = ModH7623DK_Main.gdtbMain.NewRow();
                    objRow["TENPO"] = intTEN;
                    objRow["SUB"] = _intSUB;
                    objRow["CD"] = _intCD;
                    subgdtbMain_UpDate(intType, ref objRow, dROW);
                    ModH7623DK_Main.gdtbMain.Rows.Add(objRow);
                }
                else {
                    subgdtbMain_UpDate(intType, ref objRow, dROW);
                }
            }

            // The selected-store total collects only stores marked in the store picker.
            if (ModH7623DK_Main.gblnSiteiTenpo == true && FncTenpo_Check(intTEN)) {
                intTEN = 99998;

                objKey[0] = intTEN;
                objKey[1] = _intSUB;
                objKey[2] = _intCD;
                objRow = ModH7623DK_Main.gdtbMain.Rows.Find(objKey);
                if (objRow == null) {
                    objRow = ModH7623DK_Main.gdtbMain.NewRow();
                    objRow["TENPO"] = intTEN;
                    objRow["SUB"] = _intSUB;
                    objRow["CD"] = _intCD;
                    subgdtbMain_UpDate(intType, ref objRow, dROW);
                    ModH7623DK_Main.gdtbMain.Rows.Add(objRow);
                }
                else {
                    subgdtbMain_UpDate(intType, ref objRow, dROW);
                }
            }

            // Unlike the two branches above, no selection check applies here, so every aggregated
            // store counts toward 99999.
            if (ModH7623DK_Main.gblnAllTenpo == true) {
                intTEN = 99999;

                objKey[0] = intTEN;
                objKey[1] = _intSUB;
                objKey[2] = _intCD;
                objRow = ModH7623DK_Main.gdtbMain.Rows.Find(objKey);
                if (objRow == null) {
                    objRow = ModH7623DK_Main.gdtbMain.NewRow();
                    objRow["TENPO"] = intTEN;
                    objRow["SUB"] = _intSUB;
                    objRow["CD"] = _intCD;
                    subgdtbMain_UpDate(intType, ref objRow, dROW);
                    ModH7623DK_Main.gdtbMain.Rows.Add(objRow);
                }
                else {
                    subgdtbMain_UpDate(intType, ref objRow, dROW);
                }
            }
        }

        /// <summary>
        /// Type 1 keys by the last two digits of GBUMON: 1–5 give CD 1, 6–10 give CD 6, and other
        /// values are kept. SUB is 1 for CD up to 13, 2 for 14–20, and 3 otherwise. For example,
        /// 1207 gives 7, so CD 6 and SUB 1; 315 gives CD 15 and SUB 2; 400 gives CD 0 and SUB 3.
        /// Type 2 uses SUB 0 and the maker code, and other types leave both at 0.
        /// </summary>
        private void subKey12_SET(ref int intSub, ref int intCD, DataRow dROW) {

            switch (ModH7623DK_Main.gintRbn3_Type) {
                case 1:

                    int intBUMON = Conversions.ToInteger(dROW["GBUMON"]) % 100;
                    switch (intBUMON) {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            intCD = 1;
                            break;
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                            intCD = 6;
                            break;
                        default:
                            intCD = intBUMON;
                            break;
                    }

                    switch (intCD) {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                            intSub = 1;
                            break;
                        case 14:
                        case 15:
                        case 16:
                        case 17:
                        case 18:
                        case 19:
                        case 20:
                            intSub = 2;
                            break;
                        default:
                            intSub = 3;
                            break;
                    }

                    break;
                case 2:
                    intSub = 0;
                    intCD = Conversions.ToInteger(dROW["GMAKER"]);
                    break;
            }
        }

        /// <summary>
        /// Routes the source quantity and amount into the column pair for intType. Types 1–5 take
        /// URIALL (Z0, Z1, Z2, ZA, ZB), type 6 takes TOT1 (ZAI), and types 7–8 take HACYU_S (H0,
        /// H1). Other types add nothing.
        /// </summary>
        private void subgdtbMain_UpDate(int intType, ref DataRow RowM, DataRow dROW) {
            switch (intType) {
                case 1:
                    RowM["KOSU_Z0"] = Conversions.ToDecimal(RowM["KOSU_Z0"]) + Conversions.ToDecimal(dROW["URIALL_KOSU"]);
                    RowM["UKEI_Z0"] = Conversions.ToDecimal(RowM["UKEI_Z0"]) + Conversions.ToDecimal(dROW["URIALL_UKEI"]);
                    break;
                case 2:
                    RowM["KOSU_Z1"] = Conversions.ToDecimal(RowM["KOSU_Z1"]) + Conversions.ToDecimal(dROW["URIALL_KOSU"]);
                    RowM["UKEI_Z1"] = Conversions.ToDecimal(RowM["UKEI_Z1"]) + Conversions.ToDecimal(dROW["URIALL_UKEI"]);
                    break;
                case 3:
                    RowM["KOSU_Z2"] = Conversions.ToDecimal(RowM["KOSU_Z2"]) + Conversions.ToDecimal(dROW["URIALL_KOSU"]);
                    RowM["UKEI_Z2"] = Conversions.ToDecimal(RowM["UKEI_Z2"]) + Conversions.ToDecimal(dROW["URIALL_UKEI"]);
                    break;
                case 4:
                    RowM["KOSU_ZA"] = Conversions.ToDecimal(RowM["KOSU_ZA"]) + Conversions.ToDecimal(dROW["URIALL_KOSU"]);
                    RowM["UKEI_ZA"] = Conversions.ToDecimal(RowM["UKEI_ZA"]) + Conversions.ToDecimal(dROW["URIALL_UKEI"]);
                    break;
                case 5:
                    RowM["KOSU_ZB"] = Conversions.ToDecimal(RowM["KOSU_ZB"]) + Conversions.ToDecimal(dROW["URIALL_KOSU"]);
                    RowM["UKEI_ZB"] = Conversions.ToDecimal(RowM["UKEI_ZB"]) + Conversions.ToDecimal(dROW["URIALL_UKEI"]);
                    break;
                case 6:
                    RowM["KOSU_ZAI"] = Conversions.ToDecimal(RowM["KOSU_ZAI"]) + Conversions.ToDecimal(dROW["TOT1_KOSU"]);
                    RowM["UKEI_ZAI"] = Conversions.ToDecimal(RowM["UKEI_ZAI"]) + Conversions.ToDecimal(dROW["TOT1_UKEI"]);
                    break;
                case 7:
                    RowM["KOSU_H0"] = Conversions.ToDecimal(RowM["KOSU_H0"]) + Conversions.ToDecimal(dROW["HACYU_S_KOSU"]);
                    RowM["UKEI_H0"] = Conversions.ToDecimal(RowM["UKEI_H0"]) + Conversions.ToDecimal(dROW["HACYU_S_UKEI"]);
                    break;
                case 8:
                    RowM["KOSU_H1"] = Conversions.ToDecimal(RowM["KOSU_H1"]) + Conversions.ToDecimal(dROW["HACYU_S_KOSU"]);
                    RowM["UKEI_H1"] = Conversions.ToDecimal(RowM["UKEI_H1"]) + Conversions.ToDecimal(dROW["HACYU_S_UKEI"]);
                    break;
            }
        }

        /// <summary>
        /// Looks the store code up in the store picker's list and returns its selected flag. A code
        /// not in the list returns false, and with duplicate codes the last entry decides.
        /// </summary>
        private bool FncTenpo_Check(int intTenpo) {
            bool FncTenpo_Check = false;

            int intMAX, intMaxSiireData;

            Frmプリント範囲.mFrmプリント範囲 frmPrint = ModH7623DK_Main.gFrmプリント範囲;

            intMaxSiireData = frmPrint.gFrm店舗選択.mintTenpo_Max;

            for (intMAX = 0; intMAX <= intMaxSiireData - 1; intMAX++) {
                if (frmPrint.gFrm店舗選択.mudtTENPO_SET[intMAX].intCd == intTenpo) {
                    FncTenpo_Check = frmPrint.gFrm店舗選択.mudtTENPO_SET[intMAX].blnTSEL;
                }
            }

            frmPrint = null;

            return FncTenpo_Check;
        }

        /// <summary>
        /// Builds the whole report in 14 progress steps: copy the options, compute every date
        /// window, convert the 部門 ranges, run five sales, one stock and two order aggregations,
        /// sort, fold brands when needed, compute the derived columns and count the rows. Each step
        /// runs only while the previous ones returned true, so cancelling an aggregation skips the
        /// rest. The progress bar and message are cleared at the end either way.
        /// </summary>
        private bool Fncプリント実行処理() {

            bool Fncプリント実行処理 = true;
            int intCount;
            int intHani, intKiKan, intZai;
            string strOrder = "";

            DateTime objDateTime;

            Frmプリント範囲.mFrmプリント範囲 frmPrint = ModH7623DK_Main.gFrmプリント範囲;

            //    '印刷中...
            frmPrint.CntFP.mcntFPintPbar[0] = 14;
            // Slot 0 holds the step count (14) and slot 1 the current step.
            frmPrint.CntFP.mcntFPintPbar[1] = 1;
            frmPrint.CntFP.cntsubFP_Disp(6);
            if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(37, 37)) {
                ModH7623DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7623DK_Main.gobjCommDB.mstrMsg_1;
            }
            ModH7623DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);

            // Must run before anything that reads gintRbn3_Type, the checkbox flags or the
            // store-option globals.
            SubRBox_CBox_Set();

            ModH7623DK_Main.gblnItemTenpo = frmPrint.chk1_1.Checked;
            ModH7623DK_Main.gblnSiteiTenpo = frmPrint.chk1_2.Checked;
            ModH7623DK_Main.gblnAllTenpo = frmPrint.chk1_3.Checked;

            // Results of a previous run are discarded. mdecRec_Cnt stays 0 if a step fails or is
            // cancelled, which blocks output.
            ModH7623DK_Main.gdtbMain.Clear();
            mdecRec_Cnt = 0;

            // The target month text yyyy/MM loses its slash, is multiplied by 100 and gets 1
            // added, giving yyyyMM01, the first day of that month as a yyyyMMdd number.
            intHani = Conversions.ToInteger(Strings.Replace(frmPrint.txt年月From.Text, "/", "", 1, -1, 0)) * 100 + 1;

            // Day counts for windows A and B; non-numeric text throws.
            intKiKan = Conversions.ToInteger(frmPrint.txt委託From.Text);
            intZai = Conversions.ToInteger(frmPrint.txtレポートFrom.Text);

            cls共通.mCls日付管理 obj日付管理 = ModH7623DK_Main.gobj日付管理;
            // The shared date helper is given the week start, fiscal start and closing day before
            // each lookup below.
            obj日付管理.mint週開始 = ModH7623DK_Main.gintIni週開始曜日;
            obj日付管理.mint期首 = ModH7623DK_Main.gint期首;
            obj日付管理.mint締日 = ModH7623DK_Main.gint締日;

            objDateTime = Conversions.ToDate(Strings.Format(intHani, "0000/00/00"));
            // Window Z0: the day one year before the target month's first day is passed as a
            // single-day range, and the helper's resulting month start date, end date and month
            // number are stored.
            intCount = Conversions.ToInteger(Strings.Format(objDateTime.AddYears(-1), "yyyyMMdd"));
            obj日付管理.mintStartDate = intCount;
            obj日付管理.mintEndDate = intCount;
            obj日付管理.Fnc日付範囲取得();
            obj日付管理.Fnc年月範囲取得();
            ModH7623DK_Main.gintDate_Z0S = obj日付管理.mintStart月日付;
            ModH7623DK_Main.gintDate_Z0E = obj日付管理.mintEnd月日付;
            ModH7623DK_Main.gintMonth_Z0 = obj日付管理.mintStart年月度;

            // Z1 and Z2 step one and two months on from that same one-year-back day.
            intCount = Conversions.ToInteger(Strings.Format(objDateTime.AddYears(-1).AddMonths(1), "yyyyMMdd"));
            obj日付管理.mintStartDate = intCount;
            obj日付管理.mintEndDate = intCount;
            obj日付管理.Fnc日付範囲取得();
            obj日付管理.Fnc年月範囲取得();
            ModH7623DK_Main.gintDate_Z1S = obj日付管理.mintStart月日付;
            ModH7623DK_Main.gintDate_Z1E = obj日付管理.mintEnd月日付;
            ModH7623DK_Main.gintMonth_Z1 = obj日付管理.mintStart年月度;

            intCount = Conversions.ToInteger(Strings.Format(objDateTime.AddYears(-1).AddMonths(2), "yyyyMMdd"));
            obj日付管理.mintStartDate = intCount;
            obj日付管理.mintEndDate = intCount;
            obj日付管理.Fnc日付範囲取得();
            obj日付管理.Fnc年月範囲取得();
            ModH7623DK_Main.gintDate_Z2S = obj日付管理.mintStart月日付;
            ModH7623DK_Main.gintDate_Z2E = obj日付管理.mintEnd月日付;
            ModH7623DK_Main.gintMonth_Z2 = obj日付管理.mintStart年月度;

            // Window 0 is the target month and window 1 the month after; they drive the two order
            // aggregations.
            objDateTime = Conversions.ToDate(Strings.Format(intHani, "0000/00/00"));
            intCount = Conversions.ToInteger(Strings.Format(objDateTime, "yyyyMMdd"));
            obj日付管理.mintStartDate = intCount;
            obj日付管理.mintEndDate = intCount;
            obj日付管理.Fnc日付範囲取得();
            obj日付管理.Fnc年月範囲取得();
            ModH7623DK_Main.gintDate_0S = obj日付管理.mintStart月日付;
            ModH7623DK_Main.gintDate_0E = obj日付管理.mintEnd月日付;
            ModH7623DK_Main.gintMonth_0 = obj日付管理.mintStart年月度;

            objDateTime = Conversions.ToDate(Strings.Format(intHani, "0000/00/00"));
            intCount = Conversions.ToInteger(Strings.Format(objDateTime.AddMonths(1), "yyyyMMdd"));
            obj日付管理.mintStartDate = intCount;
            obj日付管理.mintEndDate = intCount;
            obj日付管理.Fnc日付範囲取得();
            obj日付管理.Fnc年月範囲取得();
            ModH7623DK_Main.gintDate_1S = obj日付管理.mintStart月日付;
            ModH7623DK_Main.gintDate_1E = obj日付管理.mintEnd月日付;
            ModH7623DK_Main.gintMonth_1 = obj日付管理.mintStart年月度;

            ModH7623DK_Main.gintDate_AS = ModH7623DK_Main.gintDate_Z0S;
            objDateTime = Conversions.ToDate(Strings.Format(ModH7623DK_Main.gintDate_AS, "0000/00/00"));
            // Window A runs intKiKan days from Z0's start, inclusive. For example, 10 days ends 9
            // days after the start, while 0 ends the day before the start.
            ModH7623DK_Main.gintDate_AE = Conversions.ToInteger(Strings.Format(objDateTime.AddDays(intKiKan - 1), "yyyyMMdd"));

            ModH7623DK_Main.gintDate_BS = ModH7623DK_Main.gintDate_Z1S;
            objDateTime = Conversions.ToDate(Strings.Format(ModH7623DK_Main.gintDate_BS, "0000/00/00"));
            // Window B runs intZai days from Z1's start, computed the same way.
            ModH7623DK_Main.gintDate_BE = Conversions.ToInteger(Strings.Format(objDateTime.AddDays(intZai - 1), "yyyyMMdd"));

            objDateTime = Conversions.ToDate(Strings.Format(ModH7623DK_Main.gintDate_0S, "0000/00/00"));
            // Stock is taken on the day before the target month's start, e.g. the last day of the
            // previous month when the start is the 1st.
            ModH7623DK_Main.gintDate_Zai = Conversions.ToInteger(Strings.Format(objDateTime.AddDays(-1), "yyyyMMdd"));
            obj日付管理 = null;

            // Type 1 sorts by 部門 group. Type 2 sorts by descending window A quantity and then
            // amount, the ranking order Fncメーカー処理 relies on. Other types leave the order empty.
            switch (ModH7623DK_Main.gintRbn3_Type) {
                case 1:
                    strOrder = " TENPO , SUB , CD ";
                    break;
                case 2:
                    strOrder = " TENPO , KOSU_ZA desc , UKEI_ZA  desc , CD ";
                    break;
            }

            if (Fncプリント実行処理) {
                frmPrint.CntFP.mcntFPintPbar[1] = 2;
                frmPrint.CntFP.cntsubFP_Disp(6);
                frmPrint.CntFP.Refresh();
                // Runs first because it forces the 部門 item's flag to 10 and rebuilds the picker
                // selections that the 部門 filter of every aggregation then uses.
                Fncプリント実行処理 = Fnc部門範囲_変換();
            }

            if (Fncプリント実行処理) {
                frmPrint.CntFP.mcntFPintPbar[1] = 3;
                frmPrint.CntFP.cntsubFP_Disp(6);
                frmPrint.CntFP.Refresh();
                Fncプリント実行処理 = Fnc売上取得(1);
            }

            if (Fncプリント実行処理) {
                frmPrint.CntFP.mcntFPintPbar[1] = 4;
                frmPrint.CntFP.cntsubFP_Disp(6);
                frmPrint.CntFP.Refresh();
                Fncプリント実行処理 = Fnc売上取得(2);
            }

            if (Fncプリント実行処理) {
                frmPrint.CntFP.mcntFPintPbar[1] = 5;
                frmPrint.CntFP.cntsubFP_Disp(6);
                frmPrint.CntFP.Refresh();
                Fncプリント実行処理 = Fnc売上取得(3);
            }

            if (Fncプリント実行処理) {
                frmPrint.CntFP.mcntFPintPbar[1] = 6;
                frmPrint.CntFP.cntsubFP_Disp(6);
                frmPrint.CntFP.Refresh();
                Fncプリント実行処理 = Fnc売上取得(4);
            }

            if (Fncプリント実行処理) {
                frmPrint.CntFP.mcntFPintPbar[1] = 7;
                frmPrint.CntFP.cntsubFP_Disp(6);
                frmPrint.CntFP.Refresh();
                Fncプリント実行処理 = Fnc売上取得(5);
            }

            if (Fncプリント実行処理) {
                frmPrint.CntFP.mcntFPintPbar[1] = 8;
                frmPrint.CntFP.cntsubFP_Disp(6);
                frmPrint.CntFP.Refresh();
                Fncプリント実行処理 = Fnc在庫取得(6);
            }

            if (Fncプリント実行処理) {
                frmPrint.CntFP.mcntFPintPbar[1] = 9;
                frmPrint.CntFP.cntsubFP_Disp(6);
                frmPrint.CntFP.Refresh();
                Fncプリント実行処理 = Fnc発注取得(7);
            }

            if (Fncプリント実行処理) {
                frmPrint.CntFP.mcntFPintPbar[1] = 10;
                frmPrint.CntFP.cntsubFP_Disp(6);
                frmPrint.CntFP.Refresh();
                Fncプリント実行処理 = Fnc発注取得(8);
            }

            if (Fncプリント実行処理) {
                frmPrint.CntFP.mcntFPintPbar[1] = 11;
                frmPrint.CntFP.cntsubFP_Disp(6);
                frmPrint.CntFP.Refresh();

                // The sorted view is copied into a fresh clone so that the rows themselves follow
                // strOrder, not only a view; later steps read Rows by index.
                DataView objDataView = ModH7623DK_Main.gdtbMain.DefaultView;
                DataTable objTable = ModH7623DK_Main.gdtbMain.Clone();
                objDataView.Sort = strOrder;
                foreach (DataRowView objRow in objDataView) {
                    objTable.ImportRow(objRow.Row);
                }

                ModH7623DK_Main.gdtbMain.Clear();
                // gdtbMain now refers to the clone, after the old table was cleared. gdtbMainS
                // still has the same schema, which Fncメーカー処理 needs.
                ModH7623DK_Main.gdtbMain = objTable;
            }

            if (Fncプリント実行処理) {
                frmPrint.CntFP.mcntFPintPbar[1] = 12;
                frmPrint.CntFP.cntsubFP_Disp(6);
                frmPrint.CntFP.Refresh();
                switch (ModH7623DK_Main.gintRbn3_Type) {
                    case 2:
                        // Only the brand layout ranks and folds rows.
                        Fncプリント実行処理 = Fncメーカー処理();
                        break;
                }
            }

            if (Fncプリント実行処理) {
                frmPrint.CntFP.mcntFPintPbar[1] = 13;
                frmPrint.CntFP.cntsubFP_Disp(6);
                frmPrint.CntFP.Refresh();
                Fncプリント実行処理 = Fnc内部処理();
            }

            if (Fncプリント実行処理) {
                frmPrint.CntFP.mcntFPintPbar[1] = 14;
                frmPrint.CntFP.cntsubFP_Disp(6);
                frmPrint.CntFP.Refresh();

                // This row count gates every output key in gFrmプリント範囲_Out.
                mdecRec_Cnt = ModH7623DK_Main.gdtbMain.Rows.Count;

                if (mdecRec_Cnt == 0) {
                    //'該当データなし
                    if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(15, 15)) {
                        Interaction.MsgBox(ModH7623DK_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                    }

                    // With no rows, focus returns to the store field if it is enabled, otherwise
                    // to the date field.
                    if (frmPrint.txt店舗From.Enabled) {
                        frmPrint.txt店舗From.Focus();
                    }
                    else {
                        frmPrint.txt日付From.Focus();
                    }

                    frmPrint.CntFP.mcntFPintPbar[1] = 0;
                    frmPrint.CntFP.cntsubFP_Disp(6);
                }
            }

            // Reached on success, failure and cancel alike, so the progress bar and message line
            // do not stay in their running state.
            frmPrint.CntFP.mcntFPintPbar[1] = 0;
            frmPrint.CntFP.cntsubFP_Disp(6);

            frmPrint.CntFP.mcntFPstrMsg = "";
            frmPrint.CntFP.cntsubFP_Disp(5);

            frmPrint.CntFP.Refresh();

            frmPrint = null;

            return Fncプリント実行処理;
        }

        /// <summary>
        /// Rebuilds the 部門 picker's list from the dialog's 部門 table. A code is marked selected when
        /// it falls inside the 部門 range or the second (supplier-field) range, both inclusive.
        /// Always returns true; non-numeric range text throws.
        /// </summary>
        private bool Fnc部門範囲_変換() {
            bool Fnc部門範囲_変換 = true;

            // Flag 10 makes sub集計明細_共通項目作成 send the picker list instead of a single From/To range.
            ModH7623DK_Main.gudt項目Data[6].mintFlag = 10;

            int intMAX, intCD, intSiireMAX;

            DataRow objRow;
            Frmプリント範囲.mFrmプリント範囲 frmPrint = ModH7623DK_Main.gFrmプリント範囲;

            int intS部 = Conversions.ToInteger(frmPrint.txt部門From.Text);
            int intE部 = Conversions.ToInteger(frmPrint.txt部門To.Text);
            int intS先 = Conversions.ToInteger(frmPrint.txt仕入先From.Text);
            int intE先 = Conversions.ToInteger(frmPrint.txt仕入先To.Text);

            intSiireMAX = frmPrint.gdtbBumon.Rows.Count;
            // The array has one spare slot; mintBumon_Max records the real count that the copy
            // loops use.
            frmPrint.gFrm部門選択.mudtBUMON_SET = new Frm部門選択.mFrm部門選択.B_Data[intSiireMAX + 1];

            frmPrint.gFrm部門選択.mintBumon_Max = intSiireMAX;

            for (intMAX = 0; intMAX <= intSiireMAX - 1; intMAX++) {
                objRow = frmPrint.gdtbBumon.Rows[intMAX];


                intCD = Conversions.ToInteger(objRow["CD"]);
                frmPrint.gFrm部門選択.mudtBUMON_SET[intMAX].intCd = intCD;
                // With ranges 10–20 and 50–50, codes 15 and 50 are selected and 30 is not. On bool
                // values, & and | evaluate both sides and & binds tighter, so this reads as (in
                // range 1) or (in range 2).
                if (intCD >= intS部 & intCD <= intE部 | intCD >= intS先 & intCD <= intE先) {
                    frmPrint.gFrm部門選択.mudtBUMON_SET[intMAX].blnBSEL = true;
                }
                else {
                    frmPrint.gFrm部門選択.mudtBUMON_SET[intMAX].blnBSEL = false;
                }
            }

            frmPrint = null;

            return Fnc部門範囲_変換;
        }

        /// <summary>
        /// Adds the filters shared by every aggregation run: an optimizer hint, then 部門, maker and
        /// season, each sent either as a picker list (flag 10 or 11) or as a From/To range.
        /// </summary>
        private void sub集計明細_共通項目作成() {
            Frm集計明細.mFrm集計明細 frm集計明細 = ModH7623DK_Main.gFrm集計明細;

            // The optimizer hint text is passed unchanged in hint slot 4.
            frm集計明細.gParaヒント[4].strHinto = " /*+ INDEX(urtzm urtzm_idx_1) */ ";

            //'部門
            if (ModH7623DK_Main.gudt項目Data[6].mintFlag == 10 | ModH7623DK_Main.gudt項目Data[6].mintFlag == 11) {
                sub部門_範囲_To_集計();
            }
            else if (ModH7623DK_Main.gudt項目Data[6].mintFlag == 1) {
                // Flag 1 uses the typed range unless it covers everything (From 0 and To 9999 or
                // more), in which case no 部門 filter is added. During printing, Fnc部門範囲_変換 has
                // already set flag 10, so the list branch is taken.
                if (Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt部門From.Text) == 0L & Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt部門To.Text) >= 9999L) {
                }
                else {
                    frm集計明細.gPara基本[6].blnWhereFlag = true;
                    frm集計明細.gPara基本[6].lngFrom = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt部門From.Text);
                    frm集計明細.gPara基本[6].lngTo = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt部門To.Text);
                }
            }

            //'メーカー
            if (ModH7623DK_Main.gudt項目Data[8].mintFlag == 10 | ModH7623DK_Main.gudt項目Data[8].mintFlag == 11) {
                // Maker filtering uses the picker list for flag 10 or 11, which the default
                // definitions set. A full 0–999999999 range adds no filter.
                subメーカー_範囲_To_集計();
            }
            else if (ModH7623DK_Main.gudt項目Data[8].mintFlag == 1) {
                if (Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txtメーカーFrom.Text) == 0L & Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txtメーカーTo.Text) >= 999999999L) {
                }
                else {
                    frm集計明細.gPara基本[8].blnWhereFlag = true;
                    frm集計明細.gPara基本[8].lngFrom = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txtメーカーFrom.Text);
                    frm集計明細.gPara基本[8].lngTo = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txtメーカーTo.Text);
                }
            }

            //'季節
            if (ModH7623DK_Main.gudt項目Data[19].mintFlag != 0) {
                // The season filter uses index 29 here (the monitor form uses 30). With ToTxtFlag
                // 0 the range narrows to the From code.
                if (ModH7623DK_Main.gudt項目Data[19].mintFlag == 10 | ModH7623DK_Main.gudt項目Data[19].mintFlag == 11) {
                    sub季節_範囲_To_集計();
                }
                else {
                    if (Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt季節From.Text) == 0L & Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt季節To.Text) >= 9999L) {
                    }
                    else {
                        frm集計明細.gPara基本[29].blnWhereFlag = true;
                        if (ModH7623DK_Main.gudt項目Data[19].mintToTxtFlag == 1) {
                            frm集計明細.gPara基本[29].lngFrom = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt季節From.Text);
                            frm集計明細.gPara基本[29].lngTo = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt季節To.Text);
                        }
                        else {
                            frm集計明細.gPara基本[29].lngFrom = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt季節From.Text);
                            frm集計明細.gPara基本[29].lngTo = Conversions.ToLong(ModH7623DK_Main.gFrmプリント範囲.txt季節From.Text);
                        }
                    }
                }
            }

            frm集計明細 = null;
        }

        /// <summary>
        /// Copies the selected store codes from the store picker into the aggregation form's list
        /// and turns its store filter on. An empty selection still turns the filter on, with an
        /// empty list.
        /// </summary>
        private void sub店舗_範囲_To_集計() {
            int intMAX, intBSEL;
            int intMaxSiireData = ModH7623DK_Main.gFrmプリント範囲.gFrm店舗選択.mintTenpo_Max;

            Frm集計明細.mFrm集計明細 frm集計明細 = ModH7623DK_Main.gFrm集計明細;

            intBSEL = -1;


            frm集計明細.gPara基本[3].blnWhereFlag = true;

            frm集計明細.mudtTENPO_SET = new int[0];
            frm集計明細.mintTENPO_Free_MAX = 0;
            frm集計明細.mblnTenpoFree = true;

            for (intMAX = 0; intMAX <= intMaxSiireData - 1; intMAX++) {
                if (ModH7623DK_Main.gFrmプリント範囲.gFrm店舗選択.mudtTENPO_SET[intMAX].blnTSEL) {
                    intBSEL += 1;

                    Array.Resize(ref frm集計明細.mudtTENPO_SET, intBSEL + 1);
                    frm集計明細.mintTENPO_Free_MAX = intBSEL + 1;
                    frm集計明細.mudtTENPO_SET[intBSEL] = ModH7623DK_Main.gFrmプリント範囲.gFrm店舗選択.mudtTENPO_SET[intMAX].intCd;
                }
            }

            frm集計明細 = null;
        }

        /// <summary>
        /// From the 部門 picker to the aggregation list, filter index 6; Fnc部門範囲_変換 has just rebuilt
        /// the picker.
        /// </summary>
        private void sub部門_範囲_To_集計() {
            int intMAX, intBSEL;
            int intMaxSiireData = ModH7623DK_Main.gFrmプリント範囲.gFrm部門選択.mintBumon_Max;

            Frm集計明細.mFrm集計明細 frm集計明細 = ModH7623DK_Main.gFrm集計明細;

            intBSEL = -1;


            frm集計明細.gPara基本[6].blnWhereFlag = true;

            frm集計明細.mudtBUMON_SET = new int[0];
            frm集計明細.mintBUMON_Free_MAX = 0;
            frm集計明細.mblnBumonFree = true;

            for (intMAX = 0; intMAX <= intMaxSiireData - 1; intMAX++) {
                if (ModH7623DK_Main.gFrmプリント範囲.gFrm部門選択.mudtBUMON_SET[intMAX].blnBSEL) {
                    intBSEL += 1;

                    Array.Resize(ref frm集計明細.mudtBUMON_SET, intBSEL + 1);
                    frm集計明細.mintBUMON_Free_MAX = intBSEL + 1;
                    frm集計明細.mudtBUMON_SET[intBSEL] = ModH7623DK_Main.gFrmプリント範囲.gFrm部門選択.mudtBUMON_SET[intMAX].intCd;
                }
            }

            frm集計明細 = null;
        }

        /// <summary>
        /// From the supplier picker to the aggregation list, filter index 7.
        /// </summary>
        private void sub仕入先_範囲_To_集計() {
            int intMAX, intBSEL;
            int intMaxSiireData = ModH7623DK_Main.gFrmプリント範囲.gFrm仕入選択.mintSiire_Max;

            Frm集計明細.mFrm集計明細 frm集計明細 = ModH7623DK_Main.gFrm集計明細;

            intBSEL = -1;


            frm集計明細.gPara基本[7].blnWhereFlag = true;

            frm集計明細.mudtSIIRE_SET = new int[0];
            frm集計明細.mintSIIRE_Free_MAX = 0;
            frm集計明細.mblnSiireFree = true;

            for (intMAX = 0; intMAX <= intMaxSiireData - 1; intMAX++) {
                if (ModH7623DK_Main.gFrmプリント範囲.gFrm仕入選択.mudtSiire_SET[intMAX].blnSEL) {
                    intBSEL += 1;

                    Array.Resize(ref frm集計明細.mudtSIIRE_SET, intBSEL + 1);
                    frm集計明細.mintSIIRE_Free_MAX = intBSEL + 1;
                    frm集計明細.mudtSIIRE_SET[intBSEL] = ModH7623DK_Main.gFrmプリント範囲.gFrm仕入選択.mudtSiire_SET[intMAX].intCd;
                }
            }

            frm集計明細 = null;
        }

        /// <summary>
        /// From the maker picker to the aggregation list, filter index 8.
        /// </summary>
        private void subメーカー_範囲_To_集計() {
            int intMAX, intBSEL;
            int intMaxSiireData = ModH7623DK_Main.gFrmプリント範囲.gFrmメーカー選択.mintmaker_Max;

            Frm集計明細.mFrm集計明細 frm集計明細 = ModH7623DK_Main.gFrm集計明細;

            intBSEL = -1;


            frm集計明細.gPara基本[8].blnWhereFlag = true;

            frm集計明細.mudtMAKER_SET = new int[0];
            frm集計明細.mintMAKER_Free_MAX = 0;
            frm集計明細.mblnMakerFree = true;

            for (intMAX = 0; intMAX <= intMaxSiireData - 1; intMAX++) {
                if (ModH7623DK_Main.gFrmプリント範囲.gFrmメーカー選択.mudtmaker_SET[intMAX].blnSEL) {
                    intBSEL += 1;

                    Array.Resize(ref frm集計明細.mudtMAKER_SET, intBSEL + 1);
                    frm集計明細.mintMAKER_Free_MAX = intBSEL + 1;
                    frm集計明細.mudtMAKER_SET[intBSEL] = ModH7623DK_Main.gFrmプリント範囲.gFrmメーカー選択.mudtmaker_SET[intMAX].intCd;
                }
            }

            frm集計明細 = null;
        }

        /// <summary>
        /// From the season picker to the aggregation list, filter index 29.
        /// </summary>
        private void sub季節_範囲_To_集計() {
            int intMAX, intBSEL;
            int intMaxSiireData = ModH7623DK_Main.gFrmプリント範囲.gFrm季節選択.mintKisetu_Max;

            Frm集計明細.mFrm集計明細 frm集計明細 = ModH7623DK_Main.gFrm集計明細;

            intBSEL = -1;


            frm集計明細.gPara基本[29].blnWhereFlag = true;

            frm集計明細.mudtKISETU_SET = new int[0];
            frm集計明細.mintKISETU_Free_MAX = 0;
            frm集計明細.mblnKisetuFree = true;

            for (intMAX = 0; intMAX <= intMaxSiireData - 1; intMAX++) {
                if (ModH7623DK_Main.gFrmプリント範囲.gFrm季節選択.mudtKISETU_SET[intMAX].blnSEL) {
                    intBSEL += 1;

                    Array.Resize(ref frm集計明細.mudtKISETU_SET, intBSEL + 1);
                    frm集計明細.mintKISETU_Free_MAX = intBSEL + 1;
                    frm集計明細.mudtKISETU_SET[intBSEL] = ModH7623DK_Main.gFrmプリント範囲.gFrm季節選択.mudtKISETU_SET[intMAX].intCd;
                }
            }

            frm集計明細 = null;
        }

        /// <summary>
        /// From the operator picker to the aggregation list, filter index 11; the codes here are
        /// long rather than int.
        /// </summary>
        private void sub担当者_範囲_To_集計() {
            int intMAX, intBSEL;
            int intMaxSiireData = ModH7623DK_Main.gFrmプリント範囲.gFrm担当選択.mintTanto_Max;

            Frm集計明細.mFrm集計明細 frm集計明細 = ModH7623DK_Main.gFrm集計明細;

            intBSEL = -1;


            frm集計明細.gPara基本[11].blnWhereFlag = true;

            frm集計明細.mudtTanto_SET = new long[0];
            frm集計明細.mintTanto_Free_MAX = 0;
            frm集計明細.mblnTantoFree = true;
            for (intMAX = 0; intMAX <= intMaxSiireData - 1; intMAX++) {
                if (ModH7623DK_Main.gFrmプリント範囲.gFrm担当選択.mudtTanto_SET[intMAX].blnSEL) {
                    intBSEL += 1;

                    Array.Resize(ref frm集計明細.mudtTanto_SET, intBSEL + 1);
                    frm集計明細.mintTanto_Free_MAX = intBSEL + 1;
                    frm集計明細.mudtTanto_SET[intBSEL] = ModH7623DK_Main.gFrmプリント範囲.gFrm担当選択.mudtTanto_SET[intMAX].lngCD;
                }
            }

            frm集計明細 = null;
        }

        /// <summary>
        /// Asks for a PDF destination through the same common-object file dialog used for CSV,
        /// starting in the configured PDF folder, and shows the outcome on the message line.
        /// Returns the dialog status, and the caller opens the report form with print type 3 only
        /// when it is 0.
        /// </summary>
        private int subPDFFile_Out() {

            //次回の出力記録
            ModH7623DK_Main.gobjCommDB.mstrCSV_Write_Title = Strings.Replace(Strings.Replace(ModH7623DK_Main.gHeaderTitle, "　", "", 1, -1, 0), " ", "", 1, -1, 0) + "ＰＤＦ書出し";
            ModH7623DK_Main.gobjCommDB.mstrCSV_Write_Path = ModH7623DK_Main.gstrIniPDF_PATH;
            ModH7623DK_Main.gobjCommDB.mstrCSV_Write_Name = Strings.Replace(Strings.Replace(ModH7623DK_Main.gHeaderTitle, "　", "", 1, -1, 0), " ", "", 1, -1, 0) + "_" + ModH7623DK_Main.gstrPGMID + ".PDF";
            ModH7623DK_Main.gobjCommDB.mstrCSV_Write_Filter = "PDFファイル(*.pdf)|*.PDF";
            ModH7623DK_Main.gobjCommDB.mstrCSV_Write_Filter_Chk = ".PDF";

            ModH7623DK_Main.gobjCommDB.pfcCSV_Write_Main();
            int intStatus = ModH7623DK_Main.gobjCommDB.mintCSV_Write_Status;

            switch (intStatus) {
                case 0:
                    //'ＰＤＦ出し完了
                    if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(29, 29)) {
                        ModH7623DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7623DK_Main.gobjCommDB.mstrMsg_1;
                    }
                    ModH7623DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);

                    break;
                case 1:
                    //'キャンセル
                    if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(21, 21)) {
                        ModH7623DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7623DK_Main.gobjCommDB.mstrMsg_1;
                    }
                    ModH7623DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);

                    break;
                case 2:
                    //'他で使用中
                    if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(22, 22)) {
                        ModH7623DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7623DK_Main.gobjCommDB.mstrMsg_1;
                    }
                    ModH7623DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);

                    break;
                default:
                    //'ＰＤＦ出し失敗
                    if (ModH7623DK_Main.gobjCommDB.FncGET_MSG(20, 20)) {
                        ModH7623DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7623DK_Main.gobjCommDB.mstrMsg_1;
                    }
                    ModH7623DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);

                    break;
            }

            return intStatus;
        }

        /// <summary>
        /// XmlSerializer writes this as-is: each public field becomes an element with the field's
        /// name, holding one comma-separated row. Renaming a field makes existing files deserialize
        /// it as null, and the parse then fails.
        /// </summary>
        public struct XmlData {
            public string Xml名称;
            public string Xmlタイトル;
            public string Xml店舗;

            public string Xml年月;

            public string Xml日付;
            public string Xml大分類;
            public string Xml分類;
            public string Xml部門;
            public string Xml仕入先;
            public string Xmlメーカー;
            public string Xml商品;

            public string Xml得意先;
            public string Xml担当者;

            public string Xmlクラス;
            public string Xml委託;
            public string Xmlレポート;
            public string Xmlレジ;

            public string Xml品番;

            public string Xmlカラー;

            public string Xmlサイズ;

            public string Xml季節;

            public string Xml年月日;

            public string Xml年月日２;
            public string Xml年月日３;
            public string Xml年月日４;
            public string Xml年月日５;
            public string Xml店舗１;

            public string Xmlテンダー;

            public string Xmlカラー名称;
            public string Xmlサイズ名称;

            public string Xmlチェック1;
            public string Xmlチェック2;
            public string Xmlチェック3;

            public string Xmlラジオ1;
            public string Xmlラジオ2;
            public string Xmlラジオ3;

            public string Xml帳票ヘッダーA;
            public string Xml帳票ヘッダーB;

            public string Xml帳票ヘッダーC;
            public string Xml帳票ヘッダーD;
            /// <summary>
            /// Printer name; when it is non-blank, Shown puts it in header panel slot 11.
            /// </summary>
            public string Xmlプリンター;
        }
    }
}
