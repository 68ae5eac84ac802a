/*
 * Reads a per-program XML settings file into a plain class, opens a PostgreSQL connection from one
 * of its fields, and offers helpers that query message, system and name tables and that pick and
 * write an output file. mClsCommDB holds the shared state: the settings object, the open
 * connection, the server date and time, the last message text, and the output file name and
 * status. Expected order: set mstrPATH, call pfc共通開始, then pfcDBOpen before any query, since
 * mcnnMate is null until then. pfcCSV_Write_Main must end with status 0 before pfcCSV_Write_Item
 * writes to the chosen name. mClsシステム and mClsマスター query through a connection field the caller
 * assigns.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Npgsql;

namespace cls共通 {
    /// <summary>
    /// 初期設定ファイル (INI\&lt;プログラム名&gt;.xml) の内容
    /// </summary>
    public class mCls初期設定 {
        /// <summary>
        /// XmlSerializer maps each public field to an element of the same name; a field with no
        /// element in the file stays null.
        /// </summary>
        public string Xml会社, Xml店舗, Xml名称, Xml端末, Xml端末名称, Xml担当者, Xml複数起動, Xmlオラクル;
        public string XmlCSV_READ_PATH, XmlCSV_READ_PATHLast, XmlCSV_READ_Last;
        public string XmlCSV_WRITE_PATH, XmlCSV_WRITE_PATHLast, XmlCSV_WRITE_Last;
        public string XmlEXCEL_PATH, XmlPDF_PATH, XmlLOG_PATH, XmlLOG, Xml端末Level, Xml担当Level, XmlメンテMode;
        public string Xml実行チェック, XmlSuperPassWord, XmlPrintNo, Xml検索, Xml処理店舗, Xmlプリンター, Xml週開始曜日, XmlTotalPage;
    }

    /// <summary>
    /// 共通処理：初期設定ファイル、データベース接続、メッセージ、ファイル書出し
    /// </summary>
    public class mClsCommDB {
        /// <summary>
        /// Used both for writing the settings file back and for every output file, so both are
        /// written as Shift_JIS bytes.
        /// </summary>
        private Encoding Shift_JIS = Encoding.GetEncoding("Shift_JIS");
        private XmlSerializer serializer = new XmlSerializer(typeof(mCls初期設定));
        /// <summary>
        /// Set by pfc共通開始 and reused by psb共通終了, so the write-back goes to the same file that was
        /// read.
        /// </summary>
        private string mstrIni_File;

        public string mstrPATH;
        public int gintSYS_TYPE;
        public string mstrSYSTEM_DIR;
        /// <summary>
        /// Starts empty, so every field reads null until pfc共通開始 deserializes the file.
        /// </summary>
        public mCls初期設定 Xml初期設定 = new mCls初期設定();
        public NpgsqlConnection mcnnMate;
        public int mintSYSDATE;
        public int mintSYSDATE_Time;
        public string mstrMsg_1;
        public int mintPrintSEQ_999;

        public string mstrCSV_Write_Title;
        public string mstrCSV_Write_Path;
        public string mstrCSV_Write_Name;
        public string mstrCSV_Write_Filter;
        public string mstrCSV_Write_Filter_Chk;
        public string mstrCSV_Write_File_Name;
        public int mintCSV_Write_Status;

        /// <summary>
        /// 初期設定ファイルを読む。名前が Nothing ならプログラム名のファイル。
        /// </summary>
        public bool pfc共通開始(string strName) {
            // With no name given, the settings file is named after the assembly that contains
            // mClsCommDB.
            if (strName == null) {
                strName = typeof(mClsCommDB).Assembly.GetName().Name;
            }
            // mstrPATH must be set first: this line is outside the try, so a null path throws to
            // the caller instead of returning false.
            mstrIni_File = Path.Combine(mstrPATH, "INI", strName + ".xml");
            try {
                using (var objStm = new FileStream(mstrIni_File, FileMode.Open, FileAccess.Read)) {
                    Xml初期設定 = (mCls初期設定)serializer.Deserialize(objStm);
                }
                return Xml初期設定 != null;
            }
            catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// 初期設定ファイルへ書き戻す。
        /// </summary>
        public void psb共通終了() {
            // Truncates and rewrites the whole file, so any change made to Xml初期設定 since start is
            // saved.
            using (var objStmWriter = new StreamWriter(mstrIni_File, false, Shift_JIS)) {
                serializer.Serialize(objStmWriter, Xml初期設定);
            }
        }

        public bool pfcDBOpen() {
            try {
                // The connection string is the Xmlオラクル setting; any failure while creating or
                // opening the connection returns false.
                mcnnMate = new NpgsqlConnection(Xml初期設定.Xmlオラクル);
                mcnnMate.Open();
                return true;
            }
            catch (Exception) {
                return false;
            }
        }

        public void pfcGetSysdate() {
            // Date and time come from the database server's clock; TO_CHAR then CAST gives
            // integers, e.g. 09:30:05 becomes '093005' and then 93005.
            using (var cmd = new NpgsqlCommand("SELECT CAST(TO_CHAR(NOW(), 'YYYYMMDD') AS INT), CAST(TO_CHAR(NOW(), 'HH24MISS') AS INT)", mcnnMate))
            using (var rdr = cmd.ExecuteReader()) {
                rdr.Read();
                mintSYSDATE = rdr.GetInt32(0);
                mintSYSDATE_Time = rdr.GetInt32(1);
            }
        }

        /// <summary>
        /// メッセージ番号 From～To の最初のメッセージを mstrMsg_1 へ。無ければ False。
        /// </summary>
        public bool FncGET_MSG(int intFrom, int intTo) {
            // Cleared first, so every false result leaves an empty message.
            mstrMsg_1 = "";
            try {
                // BETWEEN is inclusive and ORDER BY with LIMIT 1 picks the lowest number present;
                // with From 100, To 105 and rows 102 and 104, row 102's MSG1 is returned.
                using (var cmd = new NpgsqlCommand("SELECT MSG1 FROM MSGM WHERE MSG_NO BETWEEN @p0 AND @p1 ORDER BY MSG_NO LIMIT 1", mcnnMate)) {
                    cmd.Parameters.AddWithValue("p0", intFrom);
                    cmd.Parameters.AddWithValue("p1", intTo);
                    object objMsg = cmd.ExecuteScalar();
                    // No row gives null and a NULL MSG1 gives DBNull; both count as not found.
                    if (objMsg == null || objMsg is DBNull) {
                        return false;
                    }
                    mstrMsg_1 = (string)objMsg;
                    return true;
                }
            }
            catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// 保存ダイアログで書出しファイルを決める。
        /// mintCSV_Write_Status 0:OK 1:キャンセル 2:他で使用中 9:その他の失敗
        /// </summary>
        public void pfcCSV_Write_Main() {
            try {
                using (var dlg = new SaveFileDialog()) {
                    dlg.Title = mstrCSV_Write_Title;
                    dlg.InitialDirectory = mstrCSV_Write_Path;
                    dlg.FileName = mstrCSV_Write_Name;
                    dlg.Filter = mstrCSV_Write_Filter;
                    // With the overwrite prompt off, an existing file is instead checked below for
                    // being in use.
                    dlg.OverwritePrompt = false;
                    if (dlg.ShowDialog() != DialogResult.OK) {
                        mintCSV_Write_Status = 1;
                        return;
                    }
                    mstrCSV_Write_File_Name = dlg.FileName;
                }
                // Adds the extension only when the name does not already end with it, ignoring
                // case; with ".csv", "out" becomes "out.csv" and "OUT.CSV" is kept.
                if (!mstrCSV_Write_File_Name.EndsWith(mstrCSV_Write_Filter_Chk, StringComparison.OrdinalIgnoreCase)) {
                    mstrCSV_Write_File_Name += mstrCSV_Write_Filter_Chk;
                }
                // Remembered so the next dialog opens in the same folder.
                mstrCSV_Write_Path = Path.GetDirectoryName(mstrCSV_Write_File_Name);
                if (File.Exists(mstrCSV_Write_File_Name)) {
                    try {
                        // FileShare.None makes the open fail with IOException while another
                        // process holds the file; FileMode.Open leaves its contents untouched. A
                        // denied-access error is not an IOException and ends in status 9.
                        new FileStream(mstrCSV_Write_File_Name, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
                    }
                    catch (IOException) {
                        mintCSV_Write_Status = 2;
                        return;
                    }
                }
                // Reached only after the dialog was accepted and the lock check passed.
                mintCSV_Write_Status = 0;
            }
            catch (Exception) {
                mintCSV_Write_Status = 9;
            }
        }

        /// <summary>
        /// 書出しファイルへ書く。追加でなければ新規に作り text をそのまま、追加なら text と改行。
        /// </summary>
        public bool pfcCSV_Write_Item(string strPgmId, bool blnAppend, string strText) {
            try {
                using (var objStmWriter = new StreamWriter(mstrCSV_Write_File_Name, blnAppend, Shift_JIS)) {
                    // Without append the file is recreated and the text written as is; with append
                    // a CRLF follows, so writing "H\r\n" then appending "x" gives "H\r\nx\r\n".
                    objStmWriter.Write(blnAppend ? strText + "\r\n" : strText);
                }
                return true;
            }
            catch (Exception) {
                return false;
            }
        }
    }

    /// <summary>
    /// システムマスター (SYSTM)
    /// </summary>
    public class mClsシステム {
        public struct SYSTM {
            public int mintKAISYA;
            public int mintHAJIME;
            public int mintSIME;
        }

        public NpgsqlConnection mcnnMate;
        public mClsCommDB mobjcommDB;
        /// <summary>
        /// One element only; the caller sets mudtSYSTM[0].mintKAISYA, which fncシステム_get uses as the
        /// lookup key.
        /// </summary>
        public SYSTM[] mudtSYSTM = new SYSTM[1];

        public void subシステム_Clear_All() {
            // A new array resets every field to 0, the key included.
            mudtSYSTM = new SYSTM[1];
        }

        public bool fncシステム_get() {
            using (var cmd = new NpgsqlCommand("SELECT HAJIME, SIME FROM SYSTM WHERE KAISYA = @p0", mcnnMate)) {
                cmd.Parameters.AddWithValue("p0", mudtSYSTM[0].mintKAISYA);
                using (var rdr = cmd.ExecuteReader()) {
                    // No row for the company leaves HAJIME and SIME unchanged and returns false.
                    if (!rdr.Read()) {
                        return false;
                    }
                    mudtSYSTM[0].mintHAJIME = rdr.GetInt32(0);
                    mudtSYSTM[0].mintSIME = rdr.GetInt32(1);
                    return true;
                }
            }
        }
    }

    /// <summary>
    /// マスター (コード, 名称) の名称取得
    /// </summary>
    public class mClsマスター {
        private string mstrTable;
        private string mstrKey;
        public NpgsqlConnection mcnnMate;
        public mClsCommDB mobjcommDB;

        /// <summary>
        /// Table and key column names are placed directly into the SQL text of fnc名称取得.
        /// </summary>
        public mClsマスター(string strTable = null, string strKey = null) {
            mstrTable = strTable;
            mstrKey = strKey;
        }

        public string fnc名称取得(int intCd) {
            using (var cmd = new NpgsqlCommand("SELECT NM FROM " + mstrTable + " WHERE " + mstrKey + " = @p0", mcnnMate)) {
                cmd.Parameters.AddWithValue("p0", intCd);
                object objNm = cmd.ExecuteScalar();
                // A missing row and a NULL name both give "", the same as an empty name.
                return objNm == null || objNm is DBNull ? "" : (string)objNm;
            }
        }
    }
}
