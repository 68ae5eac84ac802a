/*
 * Keeps program-wide state as static fields of one class. This covers the program ID and the
 * fixed-size layout arrays for the print-range screen and report headers. It also holds the shared
 * database connection, the master lookup objects and single shared instances of the print-range,
 * summary and monitor forms. The rest is function-key colors, settings, print conditions, period
 * dates and result tables. Every screen reads and writes these fields directly with no locking, so
 * the last assignment wins.
 */
using System.Data;
using System.Drawing;
using Npgsql;

namespace H7623DK {
    /// <summary>
    /// H7623DK 現物仕入予定 の共通モジュール。全画面が共有する値とオブジェクトを保持する。
    /// </summary>
    public static class ModH7623DK_Main {
        /// <summary>
        /// A const, so its value is copied into every place that uses it at compile time.
        /// </summary>
        public const string gstrPGMID = "H7623DK";

        /// <summary>
        /// Thirty header strings per entry. gudt帳票ヘッダー項目Data holds five entries.
        /// </summary>
        public struct 帳票ヘッダー項目 {
            public string mstrHeaderNm1, mstrHeaderNm2, mstrHeaderNm3, mstrHeaderNm4, mstrHeaderNm5;
            public string mstrHeaderNm6, mstrHeaderNm7, mstrHeaderNm8, mstrHeaderNm9, mstrHeaderNm10;
            public string mstrHeaderNm11, mstrHeaderNm12, mstrHeaderNm13, mstrHeaderNm14, mstrHeaderNm15;
            public string mstrHeaderNm16, mstrHeaderNm17, mstrHeaderNm18, mstrHeaderNm19, mstrHeaderNm20;
            public string mstrHeaderNm21, mstrHeaderNm22, mstrHeaderNm23, mstrHeaderNm24, mstrHeaderNm25;
            public string mstrHeaderNm26, mstrHeaderNm27, mstrHeaderNm28, mstrHeaderNm29, mstrHeaderNm30;
        }

        //画面定義
        public static Frmプリント範囲.mFrmプリント範囲.項目[] gudt項目Data = new Frmプリント範囲.mFrmプリント範囲.項目[29];
        /// <summary>
        /// Capacities are fixed: 29 items, 4 check boxes, 4 radio entries of the check-box type and
        /// 6 commands. An index past these throws IndexOutOfRangeException.
        /// </summary>
        public static Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] gudtチェックボックス項目Data = new Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[4];
        public static Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] gudtラジオボックス項目Data = new Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[4];
        public static Frmプリント範囲.mFrmプリント範囲.Command項目[] gudtCommandData = new Frmプリント範囲.mFrmプリント範囲.Command項目[6];
        public static 帳票ヘッダー項目[] gudt帳票ヘッダー項目Data = new 帳票ヘッダー項目[5];

        //共通オブジェクト
        public static NpgsqlConnection mcnnMate = new NpgsqlConnection();
        /// <summary>
        /// mcnnMate above is created without a connection string and not opened. These objects are
        /// built when the class is first used, before any setting is assigned.
        /// </summary>
        public static cls共通.mClsCommDB gobjCommDB = new cls共通.mClsCommDB();
        public static cls共通.mClsシステム gobjSystm = new cls共通.mClsシステム();
        /// <summary>
        /// Four masters are built with a table name and a column name. The rest use the
        /// parameterless constructor.
        /// </summary>
        public static cls共通.mClsマスター gobjTenpo = new cls共通.mClsマスター("TENPOM", "TENPO");
        public static cls共通.mClsマスター gobjMaker = new cls共通.mClsマスター("MAKERM", "MAKER");
        public static cls共通.mClsマスター gobjBumon = new cls共通.mClsマスター("BUMONM", "BUMON");
        public static cls共通.mClsマスター gobjSiire = new cls共通.mClsマスター("SIIREM", "SIIRE");
        public static cls共通.mClsマスター gobjDbnri = new cls共通.mClsマスター();
        public static cls共通.mClsマスター gobjBunri = new cls共通.mClsマスター();
        public static cls共通.mClsマスター gobjTanto = new cls共通.mClsマスター();
        public static cls共通.mClsマスター gobjSyohn = new cls共通.mClsマスター();
        public static cls共通.mClsマスター gobjKmf = new cls共通.mClsマスター();
        public static cls共通.mClsマスター gobjClass = new cls共通.mClsマスター();
        public static cls共通.mClsマスター gobjRegmf = new cls共通.mClsマスター();
        public static cls共通.mClsマスター gFrmMs_Get = new cls共通.mClsマスター();
        public static cls共通.mCls日付管理 gobj日付管理 = new cls共通.mCls日付管理();
        /// <summary>
        /// One instance of each form for the whole run, created when the class initializes. The
        /// summary form's constructor has already run subPara_new, and its settings persist between
        /// uses.
        /// </summary>
        public static Frmプリント範囲.mFrmプリント範囲 gFrmプリント範囲 = new Frmプリント範囲.mFrmプリント範囲();
        public static Frm集計明細.mFrm集計明細 gFrm集計明細 = new Frm集計明細.mFrm集計明細();
        public static Frmモニター明細.mFrmモニター明細 gFrmモニター明細 = new Frmモニター明細.mFrmモニター明細();
        /// <summary>
        /// Has no initializer, so it is null until assigned.
        /// </summary>
        public static CntFP.CntFP gcntFP;

        //ファンクションキー色
        public static Color gcolB表示 = Color.LightSkyBlue;
        /// <summary>
        /// Colors come in pairs for each function-key kind: gcolB… is the background and gcolF… the
        /// text, and every text color is black.
        /// </summary>
        public static Color gcolF表示 = Color.Black;
        public static Color gcolB即印字 = Color.LightGreen;
        public static Color gcolF即印字 = Color.Black;
        public static Color gcolBＰＤＦ = Color.Khaki;
        public static Color gcolFＰＤＦ = Color.Black;
        public static Color gcolBＣＳＶ = Color.PaleTurquoise;
        public static Color gcolFＣＳＶ = Color.Black;

        //初期設定
        public static string gstrVER;
        /// <summary>
        /// Settings start as null, 0 or false until assigned, and nothing in this class loads them.
        /// </summary>
        public static string gstrAPL_PATH;
        public static int gintIni会社;
        public static int gintIni店舗;
        public static string gstrIni名称;
        public static int gintIni端末;
        public static string gstrIni端末名称;
        public static long glngIni担当者;
        public static int gintIni複数起動;
        public static string gstrIniオラクル;
        public static string gstrIniCSV_READ_PATH;
        public static string gstrIniCSV_READ_PATHLast;
        public static int gintIniCSV_READ_Last;
        public static string gstrIniCSV_WRITE_PATH;
        public static string gstrIniCSV_WRITE_PATHLast;
        public static int gintIniCSV_WRITE_Last;
        public static string gstrIniEXCEL_PATH;
        public static string gstrIniPDF_PATH;
        public static string gstrIniLOG_PATH;
        public static string gstrIniLOG;
        public static int gintIni端末Level;
        public static int gintIni担当Level;
        public static int gintIniメンテMode;
        public static bool gblnIni実行chk;
        public static int gintIniSuperPassWord;
        public static int gintIniPrintNo;
        public static int gintIni検索;
        public static int gintIni処理店舗;
        public static string gstrIniプリンター;
        public static int gintIni週開始曜日;
        public static int gintIniTotalPage;
        public static int gintSTART_Date;
        public static int gintSTART_Time;
        public static int gint期首;
        public static int gint締日;
        public static string gHeaderTitle;
        public static string gstrPrinterNm;
        public static int gintPrintType;

        //印字条件
        public static int gintRbn1_Type, gintRbn2_Type, gintRbn3_Type;
        public static bool gblnChk1_Flag1, gblnChk1_Flag2, gblnChk1_Flag3, gblnChk1_Flag4, gblnChk1_Flag5, gblnChk1_Flag6, gblnChk1_Flag7, gblnChk1_Flag8;
        public static bool gblnChk2_Flag1, gblnChk2_Flag2, gblnChk2_Flag3, gblnChk2_Flag4, gblnChk2_Flag5, gblnChk2_Flag6, gblnChk2_Flag7, gblnChk2_Flag8;
        public static bool gblnChk3_Flag1, gblnChk3_Flag2, gblnChk3_Flag3, gblnChk3_Flag4, gblnChk3_Flag5, gblnChk3_Flag6, gblnChk3_Flag7, gblnChk3_Flag8;
        public static bool gblnItemTenpo, gblnSiteiTenpo, gblnAllTenpo;

        //集計期間
        public static int gintDate_Z0S, gintDate_Z0E, gintDate_Z1S, gintDate_Z1E, gintDate_Z2S, gintDate_Z2E;
        public static int gintDate_AS, gintDate_AE, gintDate_BS, gintDate_BE, gintDate_Zai;
        public static int gintDate_0S, gintDate_0E, gintDate_1S, gintDate_1E;
        public static int gintMonth_Z0, gintMonth_Z1, gintMonth_Z2, gintMonth_0, gintMonth_1;

        //集計データ
        public static DataTable gdtbMain = new DataTable();
        /// <summary>
        /// gdtbMain starts as an empty table while gdtbMainS starts as null, so readers of
        /// gdtbMainS must handle null.
        /// </summary>
        public static DataTable gdtbMainS;

        /// <summary>
        /// Delegates to gobjTenpo, which was built over TENPOM and TENPO.
        /// </summary>
        public static string gFnc店舗名称取得(int intCd) {
            return gobjTenpo.fnc名称取得(intCd);
        }

        /// <summary>
        /// Delegates to gobjMaker, which was built over MAKERM and MAKER.
        /// </summary>
        public static string gFncメーカー名称取得(int intCd) {
            return gobjMaker.fnc名称取得(intCd);
        }
    }
}
