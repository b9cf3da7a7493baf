/*
 * Data access for the app's two SQLite database files, plus CSV import and export, file dialogs
 * and building score summary tables. Every static method opens the shared connection, runs SQL
 * built from strings, and closes it again. Methods taking a bOp or b_dbOpCl flag instead reuse a
 * connection the caller has already opened, so larger deletes can chain them without opening
 * twice. The maintenance screen depends on shared state and a call order: fillDatatbl records the
 * table name and adapter, csvToDataTable sets csvRead, then delAllTableData and instUpdateTbl
 * write back through that adapter. The list methods also replace the one shared adapter.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace vallelix
{
    /// <summary>
    /// Static-only holder. Its fields are initialized in textual order, so each path and array
    /// below may use only fields declared above it.
    /// </summary>
    class SqlMng
    {

        /// <summary>
        /// Root folder for both database files, their .sql schema scripts and the backup path. It
        /// must be declared before those paths because static initializers run top to bottom.
        /// </summary>
        public static string g_dbFolder = init.c_Current + "\\DB";

        // DB設置場所
        static string paironDb = g_dbFolder + "\\pairon.db";
        /// <summary>
        /// Personal-history database file. Only dbRirekiConn points at it.
        /// </summary>
        static string senrekiDb = g_dbFolder + "\\senreki.db";
        static string paironDbBak = g_dbFolder + "\\backup";

        // データベース接続インスタンス
        public static SQLiteConnection dbConn = new SQLiteConnection(@"Data Source=" + paironDb);
        /// <summary>
        /// Connection to the history file, used by createDb and vaccumRirekiTbl. Every other method
        /// here, including those that read RIREKI_TBL and RIREKI_G_TBL, goes through dbConn.
        /// </summary>
        public static SQLiteConnection dbRirekiConn = new SQLiteConnection(@"Data Source=" + senrekiDb);

        // メンテナンス用テーブル
        public enum menteTbl
        {
            /// <summary>
            /// Each member's integer value (0 to 8) is the index into tableNm and tableNmRon, so
            /// the enum and both arrays must keep the same order.
            /// </summary>
            GROUP_MST,      // コミュ・グループマスター
            MEMBER_MST,     // メンバーマスター
            KAISAI_MST,     // 開催マスター
            HEADER_TBL,     // ヘッダーテーブル
            KAISEN_TBL,     // 回戦テーブル
            TAKU_TBL,       // 卓テーブル
            TAKU_G_TBL,     // 卓画像テーブル
            RIREKI_TBL,     // 個人履歴テーブル
            RIREKI_G_TBL    // 個人履歴画像テーブル
        }
        // 履歴テーブルのみの列挙型
        public enum menteRirekiTbl
        {
            /// <summary>
            /// These values (0 and 1) index rirekiTableNm and rirekiTableNmRon, not tableNm.
            /// Casting RIREKI_TBL from this enum to menteTbl would give GROUP_MST.
            /// </summary>
            RIREKI_TBL,     // 個人履歴テーブル
            RIREKI_G_TBL    // 個人履歴画像テーブル
        }
        // テーブル名
        static string[] tableNm = 
        {
            "GROUP_MST",    // コミュ・グループマスター
            "MEMBER_MST",   // メンバーマスター
            "KAISAI_MST",   // 開催マスター
            "HEADER_TBL",   // ヘッダーテーブル
            "KAISEN_TBL",   // 回戦テーブル
            "TAKU_TBL",     // 卓テーブル
            "TAKU_G_TBL",   // 卓画像テーブル
            "RIREKI_TBL",   // 個人履歴テーブル
            "RIREKI_G_TBL"  // 個人履歴画像テーブル
        };
        // テーブル名
        static string[] tableNmRon = 
        {
            "コミュ・グループマスター",     // コミュ・グループマスター
            "メンバーマスター",             // メンバーマスター
            "開催マスター",                 // 開催マスター
            "ヘッダーテーブル",             // ヘッダーテーブル
            "回戦テーブル",                 // 回戦テーブル
            "卓テーブル",                   // 卓テーブル
            "卓画像テーブル",               // 卓画像テーブル
            "対戦履歴テーブル",             // 個人履歴テーブル
            "対戦履歴画像テーブル"          // 個人履歴画像テーブル
        };
        // テーブル(RIREKI_TBL、RIREKI_G_TBL)
        static string[] rirekiTableNm =
        {
            tableNm[(int)menteTbl.RIREKI_TBL],        // 個人履歴テーブル
            tableNm[(int)menteTbl.RIREKI_G_TBL]       // 個人履歴画像テーブル
        };

        /// <summary>
        /// Japanese display names for the two history tables, copied by index from tableNmRon. That
        /// array must already be initialized, which the textual order guarantees.
        /// </summary>
        static string[] rirekiTableNmRon =
        {
            tableNmRon[(int)menteTbl.RIREKI_TBL],     // 個人履歴テーブル
            tableNmRon[(int)menteTbl.RIREKI_G_TBL]    // 個人履歴画像テーブル
        };

        // SQL処理用
        static System.Data.SQLite.SQLiteDataAdapter dbAdapter = null;

        // メイン画面メンテナンス対象中のテーブル名
        static string menteTblNm = "";
        /// <summary>
        /// Written as a side effect of getTableNm, so it always holds the display name of the table
        /// whose physical name was fetched last.
        /// </summary>
        public static string menteTblNmRon = "";

        // CSV読込済みフラグ
        static bool csvRead = false;

        // ファイルフィルターのヘッダーメニュー
        static string[] fileFilterMenu = 
        {
            "CSVファイル(*.csv;*.txt)|*.csv;*.txt|すべてのファイル(*.*)|*.*",
            "エクセルファイル(*.xls;*.xlsx)|*.xls;*.xlsx|すべてのファイル(*.*)|*.*",
            "画像ファイル(*.png;*.PNG)|*.png;*.PNG",
            "画像ファイル(*.jpg;*.JPG)|*.jpg;*.JPG"
        };

        // ファイル拡張子
        public static string[] kakuchoshi = 
        {
            ".csv",
            ".xlsx",
            ".png",
            ".jpg"
        };

        // ファイルフィルター列挙型
        public enum fileFilter
        {
            /// <summary>
            /// Each value indexes both fileFilterMenu and kakuchoshi. For example, XLS_F (1)
            /// selects the Excel filter string and the ".xlsx" extension.
            /// </summary>
            CSV_F,
            XLS_F,
            PNG_F,
            JPG_F
        };


        // *********************************** 卓ヘッダーデータ *************************************

        public struct HeaderData
        {
            /// <summary>
            /// readHeaderData leaves this at -1 when no row matches, so callers can test it for
            /// "not found".
            /// </summary>
            public int BaseId;
            public string BaseTitle;
            /// <summary>
            /// Written through an SQL parameter; a null value is stored as an empty string.
            /// </summary>
            public string KaisaiKbn;
            /// <summary>
            /// Stored through SQLite datetime() as "yyyy-MM-dd HH:mm:ss" text and read back with
            /// DateTime.Parse.
            /// </summary>
            public DateTime KaisaiDtFrom;
            public DateTime KaisaiDtTo;
            public string Biko;
        }

        // *********************************** 回戦データ *************************************
        public struct KaisenData
        {
            /// <summary>
            /// BaseId and KaisenNo together identify a round row. readKaisenData sets both to -1
            /// when nothing matches.
            /// </summary>
            public int BaseId;
            public int KaisenNo;
            /// <summary>
            /// Stored as '1' or '0'. Reading yields true only when the stored text is exactly "1".
            /// </summary>
            public bool TagFlg;
            /// <summary>
            /// Read back with int.Parse, so a NULL in the stored column makes readKaisenData throw.
            /// </summary>
            public int BlockNum;
            public DateTime KaisenDt;
            public string SubTitle;
            /// <summary>
            /// These four rule settings are stored as plain integers and parsed back the same way.
            /// </summary>
            public int Tonpu;
            public int Kuitan;
            public int Akaari;
            public int Kuikae;
        }

        // *********************************** 対戦データ *************************************
        public struct TakuData
        {
            /// <summary>
            /// BaseId, KaisenNo and TakuId together identify one table row. readTakuData returns
            /// all three as -1 when nothing matches.
            /// </summary>
            public int BaseId;
            public int KaisenNo;
            public int TakuId;
            /// <summary>
            /// Written through an SQL parameter, so a null becomes an empty string instead of
            /// throwing in ConvStr.
            /// </summary>
            public string BlockNm;
            public string TakuNm;
            /// <summary>
            /// In team mode TeamNm_1 groups players 1 and 2 and TeamNm_2 groups players 3 and 4.
            /// Both taisenTakuItiran and addRowFromTaku pair them this way.
            /// </summary>
            public string TeamNm_1;
            public string TeamNm_2;
            /// <summary>
            /// The suffix 1 to 4 is a seat. Tokuten_n, Katiten_n and Jun_n all belong to the player
            /// in PaironNm_n.
            /// </summary>
            public string PaironNm_1;
            public string PaironNm_2;
            public string PaironNm_3;
            public string PaironNm_4;
            /// <summary>
            /// readTakuData parses these from text, so a stored NULL throws FormatException.
            /// </summary>
            public int Tokuten_1;
            public int Tokuten_2;
            public int Tokuten_3;
            public int Tokuten_4;
            /// <summary>
            /// Summed into the 合計 column when a points table is built.
            /// </summary>
            public int Katiten_1;
            public int Katiten_2;
            public int Katiten_3;
            public int Katiten_4;
            /// <summary>
            /// makeToukei counts a history row only when its Jun_1 is above zero.
            /// </summary>
            public int Jun_1;
            public int Jun_2;
            public int Jun_3;
            public int Jun_4;
            public string Biko;
        }

        // *********************************** 対戦図データ *************************************
        public struct TakuGData
        {
            /// <summary>
            /// Key fields copied from the TakuData that was looked up. Only BaseId is set to -1 on
            /// a miss; the others stay 0.
            /// </summary>
            public int BaseId;
            public int KaisenNo;
            public int TakuId;
            /// <summary>
            /// The image's encoded bytes, stored as a BLOB in column GazoDt and bound through a
            /// Binary parameter.
            /// </summary>
            public byte[] Gazo;
            /// <summary>
            /// The GazoConvert methods compare this with a target value and re-encode every image
            /// whose value differs.
            /// </summary>
            public int Gasitu;
        }

        // *********************************** 個人成績データ *************************************
        public struct SenrekiData
        {
            /// <summary>
            /// Stored with the time forced to 00:00:00. Queries compare the text "yyyy-MM-dd
            /// 00:00:00", so any other time portion would never match.
            /// </summary>
            public DateTime RirekiDt;
            public DateTime KaisenDt;
            /// <summary>
            /// The personal-record lookups (readKojinData, getkaisenNo_kojin) search only rows with
            /// BaseId 0 and TakuId 1.
            /// </summary>
            public int BaseId;
            public int KaisenNo;
            public int TakuId;
            public string BlockNm;
            public bool TagFlg;
            public string SubTitle;
            public string TakuNm;
            public string TeamNm_1;
            public string TeamNm_2;
            public string PaironNm_1;
            public string PaironNm_2;
            public string PaironNm_3;
            public string PaironNm_4;
            public int Tokuten_1;
            public int Tokuten_2;
            public int Tokuten_3;
            public int Tokuten_4;
            public int Katiten_1;
            public int Katiten_2;
            public int Katiten_3;
            public int Katiten_4;
            public int Jun_1;
            public int Jun_2;
            public int Jun_3;
            public int Jun_4;
            public string Biko;
            /// <summary>
            /// Written through a parameter, with null stored as an empty string.
            /// </summary>
            public string KaisaiKbn;
            public int Tonpu;
            public int Kuitan;
            public int Akaari;
            public int Kuikae;
        }
        // *********************************** 個人成績図データ *************************************
        public struct SenrekiGData
        {
            /// <summary>
            /// The five key fields match the RIREKI_TBL row the image belongs to, and readGazoData
            /// copies them from that row. KaisenNo is -1 on a miss.
            /// </summary>
            public DateTime RirekiDt;
            public DateTime KaisenDt;
            public int BaseId;
            public int KaisenNo;
            public int TakuId;
            public byte[] Gazo;
            public int Gasitu;
        }

        /// <summary>
        /// Startup entry point. It creates any missing database file before DBVer.initDbVer runs,
        /// so that call always finds both files on disk.
        /// </summary>
        public static void initSqlMng()
        {
            // データベースがなければスキーマファイルから作成
            createDb(paironDb, dbConn);
            // The history file is created the same way, from its own senreki.sql script.
            createDb(senrekiDb, dbRirekiConn);
            // データベースバージョン確認
            DBVer.initDbVer();
        }

        // データベースファイルを同名の .sql ファイル（バージョン0のスキーマ）から作成
        private static void createDb(string dbFile, SQLiteConnection conn)
        {
            // An existing file is left untouched even if its schema is older than the script. Only
            // brand-new files are built from the .sql text.
            if (File.Exists(dbFile))
            {
                return;
            }
            // Does nothing if the folder already exists. It is needed because opening the
            // connection creates the database file but not its folder.
            Directory.CreateDirectory(g_dbFolder);
            using (SQLiteCommand cmd = new SQLiteCommand(conn))
            {
                conn.Open();
                // The script sits next to the target with a .sql extension, for example
                // ...\DB\pairon.db uses ...\DB\pairon.sql. The whole file is executed as one
                // command text.
                cmd.CommandText = File.ReadAllText(Path.ChangeExtension(dbFile, ".sql"));
                cmd.ExecuteNonQuery();
                // Closed here so later methods can call Open again; each method expects the
                // connection to start closed.
                conn.Close();
            }
        }
        // 開催区分の取得
        public static void makeKaisaiKbn(ComboBox cb)
        {
            // コンボボックスの選択肢を初期化
            cb.Items.Clear();
            // A blank first entry at index 0 means "nothing chosen"; real entries start at index
            // 1.
            cb.Items.Add("");
            cb.SelectedIndex = 0;

            // Takes every row of KAISAI_MST in whatever order SQLite returns them.
            string sql = "SELECT * FROM " + SqlMng.tableNm[(int)SqlMng.menteTbl.KAISAI_MST];

            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();
                cmd.CommandText = sql;
                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        // Each item is the first two columns joined by " | ". A row (1, X) becomes
                        // "1 | X", so callers can split on that separator to recover the key.
                        cb.Items.Add(sdr[0].ToString() + " | " + sdr[1].ToString());
                    }
                }
                // Skipped if reading throws, which leaves dbConn open and makes the next Open
                // fail.
                SqlMng.dbConn.Close();
            }
        }

        // テーブル名の取得
        public static string getTableNm(menteTbl num)
        {
            // Side effect: the display name is cached in menteTblNmRon for the screen title.
            menteTblNmRon = tableNmRon[(int)num];

            // Returns the physical table name used to build SQL text.
            return tableNm[(int)num];
        }

        // データテーブルにデータ取得
        public static void fillDatatbl(DataTable dataTbl, menteTbl menteNum)
        {
            // テーブル名の取得
            menteTblNm = getTableNm(menteNum);

            // すでにアクセスしている場合
            if (dbAdapter != null)
            {
                // The one static adapter is shared by every list method. Disposing and replacing
                // it means instUpdateTbl always writes through whichever query filled last.
                dbAdapter.Dispose();
                dbAdapter = null;
            }

            // SELECT * gives the command builder in instUpdateTbl every column, so it can generate
            // INSERT, UPDATE and DELETE. Updates and deletes also need the table's primary key.
            dbAdapter = new SQLiteDataAdapter("SELECT * FROM " + menteTblNm, dbConn);
            SqlMng.dbConn.Open();
            // 失敗しても接続は閉じる（開いたままだと以後の Open がすべて失敗する）
            try
            {
                // Rows are appended to dataTbl, so callers pass an empty table to avoid
                // duplicates.
                dbAdapter.Fill(dataTbl);
            }
            finally
            {
                // Always closed, even when Fill throws. Otherwise every later Open on dbConn would
                // fail because the connection is already open.
                SqlMng.dbConn.Close();
            }
            // Freshly loaded database rows are not CSV data, so delAllTableData stays disabled
            // until csvToDataTable runs again.
            csvRead = false;
        }

        // データ書き換え実行可能かどうか
        private static bool dataChangeEnable()
        {
            // テーブルを操作していない場合は終わり
            if (menteTblNm.Trim() == "")
            {
                // Blank until fillDatatbl has run, so no bulk write can happen before a
                // maintenance table is chosen.
                return false;
            }
            // データテーブル読込が行われていない場合は終わり
            if (dbAdapter == null)
            {
                // The list methods also replace dbAdapter, so this only confirms that an adapter
                // exists, not that it was built for menteTblNm.
                return false;
            }

            return true;
        }

        // テーブルの全データを削除
        public static void delAllTableData()
        {
            // データ書き換え実行可能かどうか
            if (!dataChangeEnable())
            {
                // Refuses unless fillDatatbl has set both the table name and the adapter.
                return;
            }
            // The whole table is wiped only after a CSV has been loaded into the grid. The
            // intended sequence is: load CSV, delete all, then instUpdateTbl inserts the loaded
            // rows.
            if (!csvRead)
            {
                return;
            }
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();
                // No WHERE clause, so every row of the current maintenance table is removed.
                cmd.CommandText = "DELETE FROM " + menteTblNm;
                cmd.ExecuteNonQuery();
                // Must be closed before the call below, because vaccumTbl with bOp true opens the
                // connection itself.
                SqlMng.dbConn.Close();
            }
            // テーブルのvaccum実行
            vaccumTbl(menteTblNm, true);
        }

        // 追加と更新
        public static void instUpdateTbl(DataTable dataTbl)
        {
            // データ書き換え実行可能かどうか
            if (!dataChangeEnable())
            {
                return;
            }
            // The builder generates INSERT, UPDATE and DELETE commands from the adapter's SELECT.
            // It must exist before Update, or Update has no commands for changed rows.
            SQLiteCommandBuilder sqlbuilder = new SQLiteCommandBuilder(dbAdapter);
            SqlMng.dbConn.Open();
            // キー重複などで失敗しても接続は閉じる
            try
            {
                // Each row is applied by its RowState: Added rows are inserted, Modified rows
                // updated, Deleted rows deleted. Rows loaded by csvToDataTable are all Added, so
                // after delAllTableData they are inserted fresh.
                dbAdapter.Update(dataTbl);
            }
            finally
            {
                SqlMng.dbConn.Close();
            }
            // Disposed only after a successful Update. If Update throws, the exception leaves the
            // method before this point.
            sqlbuilder.Dispose();
            // Cleared after writing, so a second delete-all needs a new CSV load.
            csvRead = false;
            // テーブルのvaccum実行
            vaccumTbl(menteTblNm, true);
            // 完了メッセージ表示
            MessageBox.Show("書き換え完了");
        }

        // DB保存、取得用に文字列変換を行う
        public static string ConvStr(string str)
        {
            // 「'」を「’」に変換する
            if (str.IndexOf("'") >= 0)
            {
                // Every ASCII apostrophe becomes a full-width ’, so values spliced into quoted SQL
                // literals keep the quotes balanced. "O'Neil" is stored and later shown as
                // "O’Neil"; the change is never reversed. A null argument throws.
                return str.Replace("'", "’");
            }

            // Strings with no apostrophe are returned unchanged.
            return str;
        }

        // テーブルのvaccum実行
        public static void vaccumTbl(string tbl, bool bOp)
        {
            // With bOp true the method opens and closes dbConn itself. With false the caller must
            // already have it open and keeps ownership of closing it.
            if (bOp)
            {
                SqlMng.dbConn.Open();
            }
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                // Both branches run the same database-wide VACUUM, so tbl does not narrow what is
                // compacted. VACUUM cannot run inside an open transaction, so callers invoke this
                // only after committing.
                if (tbl.Trim() != "")
                {
                    cmd.CommandText = "VACUUM;";  // SQLite 3.15以降はテーブル名を付けられない
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "VACUUM;";
                    cmd.ExecuteNonQuery();
                }
            }
            // Matches the Open above, so a caller-opened connection stays open.
            if (bOp)
            {
                SqlMng.dbConn.Close();
            }
        }

        // 対戦履歴データベースの最適化
        public static void vaccumRirekiTbl(string tbl, bool all)
        {
            // 対戦履歴データベースに接続
            dbRirekiConn.Open();

            using (SQLiteCommand cmd = new SQLiteCommand(dbRirekiConn))
            {

                // all=true, or a non-blank tbl, compacts the history file. With all=false and a
                // blank tbl nothing runs, but the connection is still opened and closed.
                if (all)
                {
                    cmd.CommandText = "VACUUM;";
                    cmd.ExecuteNonQuery();
                }
                else if (tbl.Trim() != "")
                {
                    cmd.CommandText = "VACUUM;";  // SQLite 3.15以降はテーブル名を付けられない
                    cmd.ExecuteNonQuery();
                }
            }
            // Unlike vaccumTbl, this method has no flag; it always opens and closes dbRirekiConn
            // itself.
            dbRirekiConn.Close();
        }

        // データテーブルをCSVファイルへ出力
        static string c_delimStr = ",";
        /// <summary>
        /// Overwrites filePath (append is false) and writes Shift_JIS text. It returns true
        /// whenever it finishes; any I/O failure surfaces as an exception instead.
        /// </summary>
        public static bool dataTableToCsv(string filePath, DataTable dt, bool header)
        {
            // Empty before the first field and a comma after it, so no line begins with a
            // separator.
            string delim = string.Empty;
            List<int> listObject = new List<int>();
            using (var sw = new StreamWriter(filePath, false, Encoding.GetEncoding("Shift_JIS")))
            {
                // オブジェクト判定
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // Every listed type and the default case share one branch, so listObject ends
                    // up holding every column index and all columns are written.
                    switch (dt.Columns[i].DataType.ToString())
                    {
                        case "System.Boolean":
                        case "System.Byte":
                        case "System.Char":
                        case "System.DateTime":
                        case "System.Decimal":
                        case "System.Double":
                        case "System.Int16":
                        case "System.Int32":
                        case "System.Int64":
                        case "System.SByte":
                        case "System.Single":
                        case "System.String":
                        case "System.TimeSpan":
                        case "System.UInt16":
                        case "System.UInt32":
                        case "System.UInt64":
                        default:
                            listObject.Add(i);
                            break;
                    }
                }
                // 列名を出力
                if (header)
                {
                    // Header cells go through csvField as well, so a column name containing a
                    // comma or quote stays a single field.
                    foreach (DataColumn col in dt.Columns)
                    {
                        sw.Write(delim + csvField(col.ToString()));
                        delim = c_delimStr;
                    }
                    sw.WriteLine();
                }
                // データを出力
                foreach (DataRow row in dt.Rows)
                {
                    // Reset for each row, so every line starts without a leading comma.
                    delim = string.Empty;
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        // listObject.Exists scans the list for each cell, so the cost grows with
                        // columns times rows.
                        if (listObject.Exists(t => t == i))
                        {
                            // DBNull becomes an empty field. Dates and numbers are written with
                            // the current culture's default ToString format.
                            sw.Write(delim + csvField(row[i].ToString()));
                        }
                        delim = c_delimStr;
                    }
                    // Every row ends with the stream's newline, including the last one.
                    sw.WriteLine();
                }
            }
            return true;
        }

        // CSVの１項目：引用符は二重にし、区切り・引用符・改行を含むときは引用符で囲む
        private static string csvField(string str)
        {
            // Quotes are doubled first, then the value is wrapped if needed. For example, a"b
            // becomes a""b, which contains a quote and so is written as "a""b". The value x,y
            // becomes "x,y", and abc stays abc.
            str = str.Replace("\"", "\"\"");
            // Only commas, quotes, CR and LF trigger wrapping. Leading or trailing spaces are
            // written without quotes.
            return (str.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0) ? str : "\"" + str + "\"";
        }

        /// <summary>
        /// dt must already have its columns; values are assigned by position, not by header name.
        /// quote selects whether quoted fields are unwrapped. It returns false, after showing a
        /// message, only when the file does not exist.
        /// </summary>
        public static bool csvToDataTable(string filepath, DataTable dt, bool header, bool quote)
        {

            // ファイル存在しない場合は上がる
            if (!File.Exists(filepath))
            {
                MessageBox.Show("読み込むファイルが見つかりませんでした。\r\n" + filepath + "\r\n 処理を中断します。");
                return false;
            }
            // 途中で例外になってもファイルを閉じるよう using で宣言する
            using TextFieldParser parser = new TextFieldParser(filepath, Encoding.GetEncoding("Shift_JIS"));
            parser.TextFieldType = FieldType.Delimited;
            parser.SetDelimiters(c_delimStr);
            parser.HasFieldsEnclosedInQuotes = quote;
            // Removes existing rows but keeps the columns. Cleared rows are not marked Deleted, so
            // a later adapter Update sends no DELETE for them; emptying the database table is
            // delAllTableData's job.
            dt.Clear();
            bool firstLine = true;
            while (!parser.EndOfData)
            {
                // Each call returns one logical record. A quoted field containing a line break
                // counts as one record when quote is true.
                string[] values = parser.ReadFields();
                // Read on each pass, so the row width always matches the current column count.
                int clm = dt.Columns.Count;   

                // ヘッダー行は読み飛ばす
                if (header && firstLine)
                {
                    firstLine = false;
                    continue;
                }
                firstLine = false;
                DataRow row = dt.NewRow();
                // 項目の足りない行は、ない項目を空のままにする
                for (int i = 0; i < clm && i < values.Length; i++)
                {
                    row[i] = values[i];
                }
                dt.Rows.Add(row);
            }
            // Enables delAllTableData for the table now held in the grid.
            csvRead = true;
            return true;
        }

        // ******************** メンバーマスター表示設定 ********************
        public static void memberItiran(DataTable dataTbl)
        {
            // すでにアクセスしている場合
            if (dbAdapter != null)
            {
                // Read-only list for display. The aliases become the grid headers, and rows are
                // sorted by member name.
                dbAdapter.Dispose();
                dbAdapter = null;
            }
            string strSql =
                "SELECT " +
                "PaironNm As 'メンバー名', " +
                "BetuNm As '別\x3000名', " +
                "GroupNm As 'コミュ・グループ' " +
                " FROM " + tableNm[(int)menteTbl.MEMBER_MST] +
                " ORDER BY PaironNm ASC;";
            // Replaces the shared adapter, so a following instUpdateTbl would write through this
            // aliased query instead of the maintenance table.
            dbAdapter = new SQLiteDataAdapter(strSql, SqlMng.dbConn);
            SqlMng.dbConn.Open();
            dbAdapter.Fill(dataTbl);
            SqlMng.dbConn.Close();
        }

        // ******************** ヘッダー一覧表示設定 ********************
        public static void headerItiran(DataTable dataTbl)
        {
            // すでにアクセスしている場合
            if (dbAdapter != null)
            {
                dbAdapter.Dispose();
                dbAdapter = null;
            }
            // The SQL concatenates Form1.c_IdFormat with BaseId and keeps the rightmost six
            // characters, so IDs show at a fixed width. This matches getNewBaseId's cap of 999999.
            // DATE() drops the time portion from both dates.
            string strSql =
                "SELECT " +
                "SUBSTR('" + Form1.c_IdFormat + "'||HEADER_TBL.BaseId, -6) As '基本ID', " +
                "DATE(HEADER_TBL.KaisaiDtFrom) As '開催日F', " +
                "DATE(HEADER_TBL.KaisaiDtTo) As '開催日T', " +
                "HEADER_TBL.BaseTitle As 'タイトル' " +
                "FROM " + tableNm[(int)menteTbl.HEADER_TBL] + " " +
                "ORDER BY HEADER_TBL.BaseId ASC;";

            dbAdapter = new SQLiteDataAdapter(strSql, SqlMng.dbConn);
            SqlMng.dbConn.Open();
            dbAdapter.Fill(dataTbl);
            SqlMng.dbConn.Close();

        }

        // ******************** ヘッダーデータのインスタンス内テーブルの存在チェック ********************
        public static bool headerExist(int baseid)
        {
            // Returns true when at least one HEADER_TBL row has this BaseId.
            bool bHit = false;
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();
                cmd.CommandText = "SELECT count(*) " +
                    "FROM " + tableNm[(int)menteTbl.HEADER_TBL] +
                    " WHERE BaseId = " + baseid + ";";
                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        // count(*) always returns exactly one row, so this loop body runs once.
                        int cnt = int.Parse(sdr[0].ToString());
                        if (cnt > 0)
                        {
                            bHit = true;
                        }
                    }
                }
                SqlMng.dbConn.Close();
            }
            return bHit;
        }

        // ******************** 新規登録用のBaseID取得 ********************
        public static int getNewBaseId()
        {
            // MAX over an empty table returns NULL, which reads as an empty string. maxId then
            // stays 0 and the first ID issued is 1.
            int maxId = 0;
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();
                cmd.CommandText = "SELECT MAX(BaseId) FROM " + tableNm[(int)menteTbl.HEADER_TBL] + ";";
                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        string strMaxId = sdr[0].ToString();
                        if (strMaxId.Trim() != "")
                        {
                            maxId = int.Parse(strMaxId);
                        }
                    }
                }
                SqlMng.dbConn.Close();
            }
            // After 999999 the counter restarts at 1. That ID may already be taken, and
            // instupdateHeaderData's INSERT OR REPLACE would then overwrite the existing header.
            if (maxId >= 999999)
            {
                maxId = 0;
            }
            return maxId + 1;
        }

        // ******************** ヘッダーデータをDBから読み込んで、構造体に代入 *****************
        public static HeaderData readHeaderData(int baseid)
        {
            // BaseId -1 signals "not found". The other fields keep their defaults (null strings,
            // DateTime.MinValue).
            HeaderData headerData = new HeaderData();
            headerData.BaseId = -1;

            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();
                cmd.CommandText = "SELECT * " +
                    "FROM " + tableNm[(int)menteTbl.HEADER_TBL] +
                    " WHERE BaseId = " + baseid + ";";

                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        // Columns are read by position (1 to 5), so this depends on HEADER_TBL's
                        // column order in the schema script.
                        headerData.BaseId = baseid;
                        headerData.BaseTitle = sdr[1].ToString();
                        headerData.KaisaiKbn = sdr[2].ToString();
                        // DateTime.Parse on stored text; a NULL date makes this throw
                        // FormatException.
                        headerData.KaisaiDtFrom = DateTime.Parse(sdr[3].ToString());
                        headerData.KaisaiDtTo = DateTime.Parse(sdr[4].ToString());
                        headerData.Biko = sdr[5].ToString();
                    }
                }
                SqlMng.dbConn.Close();
            }
            return headerData;
        }

        // ******************** ヘッダーデータのDB書き込み ********************
        public static void instupdateHeaderData(HeaderData hd)
        {
            // INSERT OR REPLACE replaces the whole row for an existing BaseId, so this one method
            // both creates and updates. Text fields go through ConvStr, which throws if BaseTitle
            // or Biko is null.
            SqlMng.dbConn.Open();
            using (SQLiteTransaction tran = dbConn.BeginTransaction())
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {

                cmd.CommandText = "INSERT OR REPLACE INTO " +
                    tableNm[(int)menteTbl.HEADER_TBL] +
                    "(BaseId, BaseTitle, KaisaiKbn, KaisaiDtFrom, KaisaiDtTo, Biko) " +
                    "VALUES (" +
                    hd.BaseId + ", " +
                    "'" + SqlMng.ConvStr(hd.BaseTitle) + "', " +
                    "@KaisaiKbn, " +
                    "datetime('" + hd.KaisaiDtFrom.ToString("yyyy-MM-dd HH:mm:ss") + "'), " +
                    "datetime('" + hd.KaisaiDtTo.ToString("yyyy-MM-dd HH:mm:ss")+ "'), " +
                    "'" + ConvStr(hd.Biko) + "');";
                // The parameter binds the value as data, and null is sent as an empty string.
                cmd.Parameters.AddWithValue("@KaisaiKbn", hd.KaisaiKbn ?? "");
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            SqlMng.dbConn.Close();
        }

        // ******************** ヘッダーデータの削除 ********************
        public static void deleteHeaderDataDb(int baseId)
        {
            // Opens once and passes false to both helpers so they reuse this connection. Order:
            // table rows (with their images), then rounds, then the header itself.
            SqlMng.dbConn.Open();
            // With kaisenNo and takuId both 0, every table row and image under this BaseId is
            // removed.
            deleteTakuDataDb(baseId, 0, 0, false);  // 卓データの削除
            // kaisenNo 0 deletes every round for the BaseId. The helper's own table delete runs
            // only when kaisenNo > 0, so nothing is deleted twice.
            deleteKaisenDataDb(baseId, 0, false);   // 回戦データの削除

            using (SQLiteTransaction tran = dbConn.BeginTransaction())
            {
                using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
                {
                    cmd.CommandText =
                        "DELETE FROM " + tableNm[(int)menteTbl.HEADER_TBL] +
                        " WHERE BaseId = " + baseId +
                        ";";
                    cmd.ExecuteNonQuery();
                }
                tran.Commit();
            }
            SqlMng.dbConn.Close();
        }


        // ******************** 回戦コンボボックス一覧表示設定 ********************
        public static void makeKaisenCmb(int baseId, int kaisenNo, ComboBox cb)
        {
            // コンボボックスの選択肢を初期化
            cb.Items.Clear();
            // The blank item at index 0 stays selected when kaisenNo does not match any round.
            cb.Items.Add("");
            cb.SelectedIndex = 0;

            int i = 0;

            // Lowered while the items are rebuilt and raised again after. If a read throws, it
            // stays false.
            Form1.kaisenCmb = false;
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                cmd.CommandText =
                    "SELECT * " +
                    "FROM " + tableNm[(int)menteTbl.KAISEN_TBL] +
                    " WHERE BaseId = " + baseId +
                    " ORDER BY BaseId,KaisenNo ASC;";
                SqlMng.dbConn.Open();
                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        // i follows each item's position after the blank entry. For rounds 1, 2
                        // and 3 with kaisenNo 2, the items are "", 1, 2, 3 and SelectedIndex
                        // becomes 2.
                        i++;
                        cb.Items.Add(sdr[1].ToString());
                        // Uses the KaisenNo column (index 1); int.Parse throws if that column
                        // holds non-numeric text.
                        if (int.Parse(sdr[1].ToString()) == kaisenNo)
                        {
                            cb.SelectedIndex = i;
                        }
                    }
                }
                SqlMng.dbConn.Close();
            }
            Form1.kaisenCmb = true;
        }

        // ******************** 指定ヘッダー内の最高回戦NO取得 ********************
        public static int getTopKaisenNo(int baseId)
        {
            // The query returns the smallest KaisenNo for the header. With no rounds the MIN is
            // NULL, TryParse fails and sets 0, so 0 means "no round".
            int kaisenNo = 0;
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                cmd.CommandText =
                    "SELECT MIN(KaisenNo) " +
                    "FROM " + tableNm[(int)menteTbl.KAISEN_TBL] +
                    " WHERE BaseId = " + baseId +
                    ";";
                SqlMng.dbConn.Open();
                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        int.TryParse(sdr[0].ToString(), out kaisenNo);
                    }
                }
                SqlMng.dbConn.Close();
            }
            return kaisenNo;
        }

        // ******************** 回戦データの存在チェック ********************
        public static bool kaisenTblExist(int baseId, int kaisenNo, int cnt = 0)
        {
            // kaisenNo 0 or less asks whether the header has any round at all; a positive value
            // checks that one round.
            bool bHit = false;
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                string wh;
                if (kaisenNo > 0)
                {
                    wh = "BaseId = " + baseId +
                        " AND KaisenNo = " + kaisenNo + ";";
                }
                else
                {
                    wh = "BaseId = " + baseId + ";";
                }

                SqlMng.dbConn.Open();
                cmd.CommandText = "SELECT count(*) " +
                    "FROM " + tableNm[(int)menteTbl.KAISEN_TBL] +
                    " WHERE " + wh;
                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        // cnt is a plain value parameter, so the count written here stays local
                        // and never reaches the caller.
                        cnt = int.Parse(sdr[0].ToString());
                        if (cnt > 0)
                        {
                            bHit = true;
                        }
                    }
                }
                SqlMng.dbConn.Close();
            }
            return bHit;
        }


        // ******************** 回戦データテーブルのカラムを追加 ********************
        private static List<string> addColFromKaisen(int baseId, DataTable dt)
        {
            // Adds one Int32 column "N 回戦" per round in KaisenNo order, and returns the KaisenNo
            // strings in that same order. addRowFromTaku relies on this order to put round k into
            // column k + 1.
            List<string> colNm = new List<string>();

            string wh = "BaseId = " + baseId + " ORDER BY BaseId,KaisenNo ASC;";
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();
                cmd.CommandText =
                    "SELECT * " +
                    "FROM " + tableNm[(int)menteTbl.KAISEN_TBL] +
                    " WHERE " + wh;
                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        // Two rounds with the same number would give duplicate column names and
                        // throw DuplicateNameException; the round key prevents that within one
                        // BaseId.
                        dt.Columns.Add(sdr[1].ToString() + " 回戦", Type.GetType("System.Int32"));
                        colNm.Add(sdr[1].ToString());
                    }
                }
                SqlMng.dbConn.Close();
            }
            return colNm;
        }
        // ******************** 新規登録用のKaisenNo取得 ********************
        public static int getNewKaisenNo(int baseId)
        {
            // Returns -1 when the header does not exist. Otherwise it returns MAX + 1, which is 1
            // for a header with no rounds.
            if (!headerExist(baseId))
            {
                return -1;
            }
            int kaisenNo = 0;
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();
                cmd.CommandText =
                    "SELECT MAX(KaisenNo) " +
                    "FROM " + tableNm[(int)menteTbl.KAISEN_TBL] +
                    " WHERE BaseId = " + baseId +
                    ";";

                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        string strKaisenNo = sdr[0].ToString();
                        if (strKaisenNo.Trim() != "")
                        {
                            kaisenNo = int.Parse(strKaisenNo);
                        }
                    }
                }
                SqlMng.dbConn.Close();
            }
            // The counter wraps after 999999, just like getNewBaseId.
            if (kaisenNo >= 999999)
            {
                kaisenNo = 0;
            }
            return kaisenNo + 1;
        }

        // ******************** 回戦データをDBから読み込んで、構造体に代入 *****************
        public static KaisenData readKaisenData(int baseid, int kaisenNo)
        {
            // Both keys start at -1, and only a matching row overwrites them.
            KaisenData kaisenData = new KaisenData();
            kaisenData.BaseId = -1;
            kaisenData.KaisenNo = -1;

            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();
                cmd.CommandText = "SELECT * " +
                    "FROM " + tableNm[(int)menteTbl.KAISEN_TBL] + 
                    " WHERE BaseId = " + baseid +
                    " AND KaisenNo = " + kaisenNo + ";";

                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        kaisenData.BaseId = baseid;
                        kaisenData.KaisenNo = kaisenNo;
                        // Same "1" test as the struct comment: anything other than "1" reads as
                        // false.
                        kaisenData.TagFlg = sdr[2].ToString() == "1";
                        // Columns 3 to 9 are parsed by position and must be non-NULL integers in
                        // the schema's order.
                        kaisenData.BlockNum = int.Parse(sdr[3].ToString());
                        kaisenData.KaisenDt = DateTime.Parse(sdr[4].ToString());
                        kaisenData.SubTitle = sdr[5].ToString();
                        kaisenData.Tonpu = int.Parse(sdr[6].ToString());
                        kaisenData.Kuitan = int.Parse(sdr[7].ToString());
                        kaisenData.Akaari = int.Parse(sdr[8].ToString());
                        kaisenData.Kuikae = int.Parse(sdr[9].ToString());
                    }
                }
                SqlMng.dbConn.Close();
            }
            return kaisenData;
        }


        // ******************** 回戦データのDB書き込み ********************
        public static void instupdateKaisenData(KaisenData ka)
        {
            // Replaces any existing round with the same BaseId and KaisenNo. SubTitle goes through
            // ConvStr, so it must not be null.
            SqlMng.dbConn.Open();
            using (SQLiteTransaction tran = dbConn.BeginTransaction())
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {

                cmd.CommandText = "INSERT OR REPLACE INTO " +
                    tableNm[(int)menteTbl.KAISEN_TBL] +
                    "(BaseId, KaisenNo, TagFlg, BlockNum, KaisenDt, SubTitle, Tonpu, Kuitan, Akaari, Kuikae) " +
                    "VALUES (" +
                    ka.BaseId + ", " +
                    ka.KaisenNo + ", " +
                    "'" + (ka.TagFlg ? 1 : 0) + "', " +
                    ka.BlockNum + ", " +
                    "datetime('" + ka.KaisenDt.ToString("yyyy-MM-dd HH:mm:ss") + "'), " +
                    "'" + ConvStr(ka.SubTitle) + "', " +
                    ka.Tonpu + ", " +
                    ka.Kuitan + ", " +
                    ka.Akaari + ", " +
                    ka.Kuikae + ");";
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            SqlMng.dbConn.Close();
        }
        // ******************** 対戦一覧リスト取得 ********************
        public static void taisenTakuItiran(int baseId, int kaisenNo, bool tagFlg, DataTable dt)
        {
            // すでにアクセスしている場合
            if (dbAdapter != null)
            {
                // Replaces the shared adapter. Only the tagFlg branch selects team names, so the
                // columns differ by mode.
                dbAdapter.Dispose();
                dbAdapter = null;
            }
            string fields = "*";
            if (tagFlg)
            {
                // Team order: team 1, its two players, team 2, its two players. This matches the
                // seat pairing used in addRowFromTaku.
                fields = "TakuId,TakuNm," +                             // 卓ID、卓NM
                    "TeamNm_1,PaironNm_1,PaironNm_2," +                 // チーム１、卓１メンバー１～２
                    "TeamNm_2,PaironNm_3,PaironNm_4";                   // チーム２、卓２メンバー１～２
            }
            else
            {
                fields = "TakuId,TakuNm," +                             // 卓ID、卓NM
                    "PaironNm_1,PaironNm_2,PaironNm_3,PaironNm_4";      // 卓メンバー１～４
                
            }
            // SQLite identifiers ignore case, so the lowercase kaisenNo still matches the KaisenNo
            // column.
            string strSql =
                "SELECT " + fields +
                " FROM " +

                tableNm[(int)menteTbl.TAKU_TBL] +
                " WHERE BaseId = " + baseId +
                 " AND kaisenNo = " + kaisenNo +
                " ORDER BY BaseId,KaisenNo,TakuId ASC;";

            dbAdapter = new SQLiteDataAdapter(strSql, SqlMng.dbConn);
            SqlMng.dbConn.Open();
            dbAdapter.Fill(dt);
            SqlMng.dbConn.Close();

            // Fill created columns named like the SELECT list, and they are renamed here to
            // Japanese headers. dt must start without columns; an existing "ID" column would make
            // this rename throw DuplicateNameException.
            dt.Columns["TakuId"].ColumnName = "ID";
            dt.Columns["TakuNm"].ColumnName = "卓 名";
            if (tagFlg)
            {
                dt.Columns["TeamNm_1"].ColumnName = "チーム１";        // チーム１、卓１メンバー１～２
                dt.Columns["PaironNm_1"].ColumnName = "Ｔ１メンバー１";        // チーム１、卓１メンバー１～２
                dt.Columns["PaironNm_2"].ColumnName = "Ｔ１メンバー２";        // チーム１、卓１メンバー１～２
                dt.Columns["TeamNm_2"].ColumnName = "チーム２";        // チーム２、卓２メンバー１～２
                dt.Columns["PaironNm_3"].ColumnName = "Ｔ２メンバー１";        // チーム２、卓２メンバー１～２
                dt.Columns["PaironNm_4"].ColumnName = "Ｔ２メンバー２";        // チーム２、卓２メンバー１～２
            }
            else
            {
                dt.Columns["PaironNm_1"].ColumnName = "メンバー１";
                dt.Columns["PaironNm_2"].ColumnName = "メンバー２";
                dt.Columns["PaironNm_3"].ColumnName = "メンバー３";
                dt.Columns["PaironNm_4"].ColumnName = "メンバー４";

            }
        }

        // ******************** 新規登録用の卓Id取得 ********************
        public static int getNewTakuId(int baseId, int kaisenNo)
        {
            // A table can be added only to an existing round, so -1 is returned when the round is
            // missing.
            if (!kaisenTblExist(baseId, kaisenNo))
            {
                return -1;
            }
            int TakuID = 0;
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();
                cmd.CommandText =
                    "SELECT MAX(TakuId) " +
                    "FROM " + tableNm[(int)menteTbl.TAKU_TBL] +
                    " WHERE BaseId = " + baseId +
                    " AND KaisenNo = " + kaisenNo +
                 ";";

                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        string strTakuId = sdr[0].ToString();
                        if (strTakuId.Trim() != "")
                        {
                            TakuID = int.Parse(strTakuId);
                        }
                    }
                }
                SqlMng.dbConn.Close();
            }
            // Table IDs wrap after 9999, a smaller cap than the header and round counters.
            if (TakuID >= 9999)
            {
                TakuID = 0;
            }
            return TakuID + 1;

        }
        /// <summary>
        /// Values start at 1. addRowFromTakuMember reads memData[value + 1], so Tokuten picks index
        /// 2, Katiten index 3 and Jun index 4 of the [team, name, tokuten, katiten, jun] array.
        /// </summary>
        public enum hyoType
        {
            Tokuten = 0x01,
            Katiten = 0x02,
            Jun = 0x03
        }
        /// <summary>
        /// Listed in the same order as hyoType's members.
        /// </summary>
        public static string[] hyotypeNm = new string[]
        {
            "得点集計表",
            "勝ち点集計表",
            "順位集計表"
        };
        /// <summary>
        /// makeHyoDatatable and addRowFromTaku test this field for Katiten but test their htype
        /// parameter for Tokuten. Whether the spacer and 合計 columns appear therefore depends on
        /// both.
        /// </summary>
        public static hyoType hyotype;

        /// <summary>
        /// Fills the table built by makeHyoDatatable. For each round it reads every table row and
        /// adds or updates up to four player rows keyed by team and name, writing the chosen score
        /// into that round's column.
        /// </summary>
        private static void addRowFromTaku(int baseId, DataTable dt, hyoType htype, List<string> lst)
        {
            // 回戦数以下は終わり
            if (lst.Count <= 0)
            {
                return;
            }
            // Pre-incremented in the loop, so the first round goes to column 2, just after チーム and
            // 出場者.
            int col = 1;
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();

                foreach (string val in lst)
                {
                    col++;
                    cmd.CommandText =
                        "SELECT * " +
                        "FROM " + tableNm[(int)menteTbl.TAKU_TBL] +
                        " WHERE BaseId = " + baseId +
                        " AND KaisenNo = " + val +
                        " ORDER BY BaseId,KaisenNo,BlockNm,TakuId ASC;";

                    using (SQLiteDataReader sdr = cmd.ExecuteReader())
                    {
                        while (sdr.Read())
                        {
                            // Reader positions: 5 and 6 are team names, 7 to 10 players, 11 to 14
                            // Tokuten, 15 to 18 Katiten, 19 to 22 Jun. Seats 1 and 2 take team 5;
                            // seats 3 and 4 take team 6.
                            string[] mem1 = new string[] { sdr[5].ToString(), sdr[7].ToString(), sdr[11].ToString(), sdr[15].ToString(), sdr[19].ToString() };
                            string[] mem2 = new string[] { sdr[5].ToString(), sdr[8].ToString(), sdr[12].ToString(), sdr[16].ToString(), sdr[20].ToString() };
                            string[] mem3 = new string[] { sdr[6].ToString(), sdr[9].ToString(), sdr[13].ToString(), sdr[17].ToString(), sdr[21].ToString() };
                            string[] mem4 = new string[] { sdr[6].ToString(), sdr[10].ToString(), sdr[14].ToString(), sdr[18].ToString(), sdr[22].ToString() };

                            // チーム名１＋カラムが運か値がある場合
                            if ((sdr[5].ToString().Trim() != "") || (sdr[7].ToString().Trim() != ""))
                            {
                                addRowFromTakuMember(dt, mem1, htype, col);
                            }
                            // チーム名１＋カラムが運か値がある場合
                            if ((sdr[5].ToString().Trim() != "") || (sdr[8].ToString().Trim() != ""))
                            {
                                addRowFromTakuMember(dt, mem2, htype, col);
                            }
                            // チーム名２＋カラムが運か値がある場合
                            if ((sdr[6].ToString().Trim() != "") || (sdr[9].ToString().Trim() != ""))
                            {
                                addRowFromTakuMember(dt, mem3, htype, col);
                            }
                            // チーム名２＋カラムが運か値がある場合
                            if ((sdr[6].ToString().Trim() != "") || (sdr[10].ToString().Trim() != ""))
                            {
                                addRowFromTakuMember(dt, mem4, htype, col);
                            }
                        }
                    }
                }
                SqlMng.dbConn.Close();
            }
            // 合計列を後ろに持ってきて計算する
            if ((htype == hyoType.Tokuten) || (hyotype == hyoType.Katiten))
            {
                int forClm = dt.Columns.Count;
                int clmval = 0;

                foreach (DataRow row in dt.Rows)
                {
                    // Reset to 0 first, so rerunning the calculation does not double the totals.
                    row[forClm - 1] = 0;
                    for (int i = 2; i < forClm-2; i++)
                    {
                        clmval = 0;
                        // Empty cells (a player missing from a round) fail TryParse and count as
                        // 0.
                        int.TryParse(row[i].ToString(), out clmval);
                        row[forClm - 1] = (int)row[forClm - 1] + clmval;
                    }
                }
            }
        }
        /// <summary>
        /// If the same team and name appear twice in one round, the later table overwrites the
        /// earlier value instead of adding to it.
        /// </summary>
        private static void addRowFromTakuMember(DataTable dt, string[] memData,hyoType hyoT, int col)
        {
            string teamStr = memData[0].Trim();
            string memStr = memData[1].Trim();

            // 対象のチーム／メンバー行を検索
            int rowNo = searchRow(dt, teamStr, memStr);
            // 検索で当たった場合は値をセート
            if (rowNo >= 0)
            {
                // 追加ではなく正しい値を指定する
                dt.Rows[rowNo][col] = memData[(int)hyoT + 1];
            }
            else
            {
                // 新しい行を追加する
                DataRow row = dt.NewRow();
                // Trimmed names are stored, so searchRow's trimmed comparison finds this row in
                // later rounds.
                row[0] = teamStr;
                row[1] = memStr;
                row[col] = memData[(int)hyoT + 1];
                dt.Rows.Add(row);
            }
        }

        // チーム名、メンバー名から行を検索
        private static int searchRow(DataTable dt, string teamStr, string memStr)
        {
            // 行カウンタ
            int i = -1;
            // Linear scan comparing trimmed team and name. It returns the first match's index, or
            // -1 when none matches.
            foreach (DataRow row in dt.Rows)
            {
                i++;
                if ((row[0].ToString().Trim() == teamStr.Trim()) && (row[1].ToString().Trim() == memStr.Trim()))
                {
                    return i;
                }
            }
            return -1;
        }

        // ******************** 卓データをDBから読み込んで、構造体に代入 *****************
        public static TakuData readTakuData(int baseid, int kaisenNo, int takuId)
        {
            // All three keys start at -1 and stay there when no row matches.
            TakuData takuData = new TakuData();
            takuData.BaseId = -1;
            takuData.KaisenNo = -1;
            takuData.TakuId = -1;

            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();
                cmd.CommandText = "SELECT * " +
                    "FROM " + tableNm[(int)menteTbl.TAKU_TBL] +
                    " WHERE BaseId = " + baseid +
                    " AND KaisenNo = " + kaisenNo +
                    " AND TakuId = " + takuId + ";";

                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        takuData.BaseId = baseid;
                        takuData.KaisenNo = kaisenNo;
                        takuData.TakuId = takuId;
                        // Read by position: 3 is BlockNm and 4 is TakuNm. The INSERT names its
                        // columns, so its order differs without harm.
                        takuData.BlockNm = sdr[3].ToString();
                        takuData.TakuNm = sdr[4].ToString();
                        takuData.TeamNm_1 = sdr[5].ToString();
                        takuData.TeamNm_2 = sdr[6].ToString();
                        takuData.PaironNm_1 = sdr[7].ToString();
                        takuData.PaironNm_2 = sdr[8].ToString();
                        takuData.PaironNm_3 = sdr[9].ToString();
                        takuData.PaironNm_4 = sdr[10].ToString();
                        // Any NULL score column makes int.Parse throw FormatException.
                        takuData.Tokuten_1 = int.Parse(sdr[11].ToString());
                        takuData.Tokuten_2 = int.Parse(sdr[12].ToString());
                        takuData.Tokuten_3 = int.Parse(sdr[13].ToString());
                        takuData.Tokuten_4 = int.Parse(sdr[14].ToString());
                        takuData.Katiten_1 = int.Parse(sdr[15].ToString());
                        takuData.Katiten_2 = int.Parse(sdr[16].ToString());
                        takuData.Katiten_3 = int.Parse(sdr[17].ToString());
                        takuData.Katiten_4 = int.Parse(sdr[18].ToString());
                        takuData.Jun_1 = int.Parse(sdr[19].ToString());
                        takuData.Jun_2 = int.Parse(sdr[20].ToString());
                        takuData.Jun_3 = int.Parse(sdr[21].ToString());
                        takuData.Jun_4 = int.Parse(sdr[22].ToString());
                        takuData.Biko = sdr[23].ToString();
                    }
                }
                SqlMng.dbConn.Close();
            }
            return takuData;
        }

        // *********************************** 卓画像読み込み *************************************
        public static TakuGData readTakuGazoData(TakuData td)
        {
            // Only BaseId is set as the miss marker. Gazo stays null when no image row exists.
            TakuGData gazoData = new TakuGData();
            gazoData.BaseId = -1;

            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();
                cmd.CommandText = "SELECT * " +
                    "FROM " + tableNm[(int)menteTbl.TAKU_G_TBL] +
                    " WHERE BaseId = " + td.BaseId +
                    " AND KaisenNo = " + td.KaisenNo +
                    " AND TakuId = " + td.TakuId +
                    ";";

                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        gazoData.BaseId = td.BaseId;
                        gazoData.KaisenNo = td.KaisenNo;
                        gazoData.TakuId = td.TakuId;
                        // A NULL GazoDt cannot be cast to byte[] and throws InvalidCastException.
                        gazoData.Gazo = (byte[])sdr[3];
                        gazoData.Gasitu = int.Parse(sdr[4].ToString());
                    }
                }
                SqlMng.dbConn.Close();
            }
            return gazoData;
        }

        // ******************** 卓画像書込 ********************
        public static void instupdateTakuGazoData(TakuGData gd)
        {
            // Replaces the image of an existing table key. The blob goes through a Binary
            // parameter because raw bytes cannot be spliced into the SQL text.
            SqlMng.dbConn.Open();
            using (SQLiteTransaction tran = dbConn.BeginTransaction())
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                cmd.CommandText = "INSERT OR REPLACE INTO " +
                    tableNm[(int)menteTbl.TAKU_G_TBL] +
                    "(BaseId, KaisenNo, TakuId, GazoDt, Gasitu) VALUES (" +
                    gd.BaseId + ", " +
                    gd.KaisenNo + ", " +
                    gd.TakuId + ", " +
                    "(@0), " +
                    gd.Gasitu + ");";
                SQLiteParameter par = new SQLiteParameter("@0", System.Data.DbType.Binary);
                par.Value = gd.Gazo;
                cmd.Parameters.Add(par);
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            SqlMng.dbConn.Close();
        }

        // ******************** 卓画像削除 ********************
        public static void delTakuGazoData(int baseId, int kaisenNo, int takuId, bool bOp = true)
        {
            // Scope: kaisenNo 0 or less deletes every image under the BaseId and ignores takuId.
            // kaisenNo > 0 with takuId 0 or less deletes that whole round. Both positive deletes
            // one table. For example, (5, 2, 0) removes every image of round 2 in header 5.
            string wh = "";
            // 削除対象の条件
            if (kaisenNo > 0)
            {
                if (takuId > 0)
                {
                    wh = " AND KaisenNo = " + kaisenNo + " AND TakuId = " + takuId;
                }
                else
                {
                    wh = " AND KaisenNo = " + kaisenNo;
                }
            }
            if (bOp)
            {
                SqlMng.dbConn.Open();
            }

            using (SQLiteTransaction tran = SqlMng.dbConn.BeginTransaction())
            {
                using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
                {
                    cmd.CommandText =
                        "DELETE FROM " + tableNm[(int)menteTbl.TAKU_G_TBL] +
                        " WHERE BaseId = " + baseId +
                        wh +
                        ";";
                    cmd.ExecuteNonQuery();
                }
                tran.Commit();
            }
            if (bOp)
            {
                SqlMng.dbConn.Close();
            }
            // Runs after the commit because VACUUM cannot run inside a transaction. bOp is passed
            // through, so a caller-owned open connection is reused.
            vaccumTbl(tableNm[(int)menteTbl.TAKU_G_TBL], bOp);
        }

        // ******************** 卓データのDB書き込み ********************
        public static void instupdateTakuData(TakuData ta)
        {
            // Replaces the whole table row on a matching key. Every text field except BlockNm goes
            // through ConvStr and must not be null.
            SqlMng.dbConn.Open();
            using (SQLiteTransaction tran = dbConn.BeginTransaction())
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                cmd.CommandText = "INSERT OR REPLACE INTO " +
                    tableNm[(int)menteTbl.TAKU_TBL] +
                    "(BaseId, KaisenNo, TakuId, TakuNm, BlockNm, TeamNm_1, TeamNm_2, " +
                    " PaironNm_1, PaironNm_2, PaironNm_3, PaironNm_4, " +
                    " Tokuten_1, Tokuten_2, Tokuten_3, Tokuten_4, Katiten_1, Katiten_2, Katiten_3, Katiten_4, " +
                    " Jun_1, Jun_2, Jun_3, Jun_4, Biko) VALUES (" +
                    ta.BaseId + ", " +
                    ta.KaisenNo + ", " +
                    ta.TakuId + ", " +
                    "'" + ConvStr(ta.TakuNm) + "', " +
                    "@BlockNm," +
                    "'" + ConvStr(ta.TeamNm_1) + "'," +
                    "'" + ConvStr(ta.TeamNm_2) + "', " +
                    "'" + ConvStr(ta.PaironNm_1) + "'," +
                    "'" + ConvStr(ta.PaironNm_2) + "'," +
                    "'" + ConvStr(ta.PaironNm_3) + "'," +
                    "'" + ConvStr(ta.PaironNm_4) + "', " +
                    ta.Tokuten_1 + ", " +
                    ta.Tokuten_2 + ", " +
                    ta.Tokuten_3 + ", " +
                    ta.Tokuten_4 + ", " +
                    ta.Katiten_1 + ", " +
                    ta.Katiten_2 + ", " +
                    ta.Katiten_3 + ", " +
                    ta.Katiten_4 + ", " +
                    ta.Jun_1 + ", " +
                    ta.Jun_2 + ", " +
                    ta.Jun_3 + ", " +
                    ta.Jun_4 + ", " +
                    "'" + ConvStr(ta.Biko) + "');";
                cmd.Parameters.AddWithValue("@BlockNm", ta.BlockNm ?? "");
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            SqlMng.dbConn.Close();
        }

        // ******************** 未登録メンバーをメンバーマスターに登録 ********************
        public static void instupdateMember_4(string[] mem)
        {
            // Opens once and passes false so the count query reuses the connection. Exactly four
            // entries are checked, so mem needs at least four elements.
            int[] cnt = new int[mem.Length];
            SqlMng.dbConn.Open();
            getEntriedMemerCnt(mem, ref cnt, false);
            using (SQLiteTransaction tran = dbConn.BeginTransaction())
            {
                using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
                {
                    for (int i = 0; i < 4; i++)
                    {
                        // Skips blank names and names already found as PaironNm or BetuNm, so an
                        // alias also counts as registered.
                        if ((mem[i].Trim() != "") && (cnt[i] == 0))
                        {
                            try
                            {
                                cmd.CommandText = "INSERT INTO " + tableNm[(int)menteTbl.MEMBER_MST] +
                                    "(PaironNm) VALUES ('" + ConvStr(mem[i]) + "');";
                                // A failed insert is swallowed, and the other names are still
                                // committed with the transaction.
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception)
                            {
                                // 登録エラーは無視する
                            }
                        }
                    }
                }
                tran.Commit();
            }
            SqlMng.dbConn.Close();
        }

        // ******************** メンバーの登録件数取得 ********************
        private static void getEntriedMemerCnt(string[] mem, ref int[] cnt, bool bOp = true)
        {
            // Fills cnt[i] with the number of members whose PaironNm or BetuNm equals mem[i]. cnt
            // must be at least as long as mem.
            int memCnt = mem.Length;
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                if (bOp)
                {
                    SqlMng.dbConn.Open();
                }
                for (int i = 0; i < memCnt; i++)
                {
                    cnt[i] = 0;
                    // Blank entries keep count 0 and send no query.
                    if (mem[i].Trim() == "")
                    {
                        continue;
                    }
                    cmd.CommandText = "SELECT count(*) " +
                        "FROM " + tableNm[(int)menteTbl.MEMBER_MST] +
                        " WHERE PaironNm = '" + ConvStr(mem[i]) + "'" +
                        " OR BetuNm = '" + ConvStr(mem[i]) + "';";
                    using (SQLiteDataReader sdr = cmd.ExecuteReader())
                    {
                        while (sdr.Read())
                        {
                            cnt[i] = int.Parse(sdr[0].ToString());
                        }
                    }
                }
                if (bOp)
                {
                    SqlMng.dbConn.Close();
                }
            }
        }

        // ******************** 集計表データテーブル作成 ********************
        public static void makeHyoDatatable(int baseId, DataTable dt, hyoType htype)
        {
            // Layout: チーム, 出場者, one column per round, then a spacer and 合計 under the same
            // condition that addRowFromTaku uses to fill the total. dt should start empty.
            dt.Columns.Add("チーム", Type.GetType("System.String"));
            dt.Columns.Add("出場者", Type.GetType("System.String"));
            List<string> lst = addColFromKaisen(baseId, dt);
            if ((htype == hyoType.Tokuten) || (hyotype == hyoType.Katiten))
            {
                dt.Columns.Add("\u3000", Type.GetType("System.String"));
                dt.Columns.Add("合計", Type.GetType("System.Int32"));
            }
            addRowFromTaku(baseId, dt, htype, lst);
        }

        // 回戦・卓のデータの削除
        public static void deleteKaisenDataDb(int baseId, int kaisenNo, bool b_dbOpCl)
        {
            // A BaseId of 0 or less is a no-op, and the check runs before anything is opened.
            if (baseId <= 0)
            {
                return;
            }
            if (b_dbOpCl)
            {
                SqlMng.dbConn.Open();
            }
            string wh = "";
            // 削除対象が回戦の場合は２度削除処理をしないように対戦データの削除処理を先に実施
            if (kaisenNo > 0)
            {
                // A positive kaisenNo deletes that round's tables and images first. With kaisenNo
                // 0, table rows are left to the caller, as deleteHeaderDataDb does.
                deleteTakuDataDb(baseId, kaisenNo, 0, false);
                wh = " AND KaisenNo = " + kaisenNo;
            }

            // The connection is open here in both modes: opened above, or by the caller when
            // b_dbOpCl is false.
            using (SQLiteTransaction tran = SqlMng.dbConn.BeginTransaction())
            {
                using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
                {
                    cmd.CommandText =
                        "DELETE FROM " + tableNm[(int)menteTbl.KAISEN_TBL] +
                        " WHERE BaseId = " + baseId +
                        wh +
                        ";";
                    cmd.ExecuteNonQuery();
                }
                tran.Commit();
            }
            if (b_dbOpCl)
            {
                SqlMng.dbConn.Close();
            }
        }

        // 卓データの削除
        public static void deleteTakuDataDb(int baseId, int kaisenNo, int takuId, bool b_dbOpCl)
        {
            // Same guard as deleteKaisenDataDb: a BaseId of 0 or less deletes nothing.
            if (baseId <= 0)
            {
                return;
            }
            // 画像データも削除しておく
            delTakuGazoData(baseId, kaisenNo, takuId, b_dbOpCl);

            // Same scope rules as delTakuGazoData, so the table rows and images removed always
            // match.
            string wh = "";
            // 削除対象の条件
            if (kaisenNo > 0)
            {
                if (takuId > 0)
                {
                    wh = " AND KaisenNo = " + kaisenNo + " AND TakuId = " + takuId;
                }
                else
                {
                    wh = " AND KaisenNo = " + kaisenNo;
                }
            }
            if (b_dbOpCl)
            {
                SqlMng.dbConn.Open();
            }

            using (SQLiteTransaction tran = SqlMng.dbConn.BeginTransaction())
            {
                using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
                {
                    cmd.CommandText =
                        "DELETE FROM " + tableNm[(int)menteTbl.TAKU_TBL] +
                        " WHERE BaseId = " + baseId +
                        wh +
                        ";";
                    cmd.ExecuteNonQuery();
                }
                tran.Commit();
            }
            if (b_dbOpCl)
            {
                SqlMng.dbConn.Close();
            }
        }


        // ******************** ファイルダイアログ ***************************
        public static bool readFileDialog(ref string baseFileNm, fileFilter fl, ref string fileDir, bool update=false)
        {
            // Returns true only when the user clicks OK. baseFileNm then holds the full chosen
            // path, and fileDir is updated only when update is true. On cancel both ref arguments
            // are unchanged.
            bool fileSelect = false;

            // 初期ディレクトリの決定
            string dirPath = fileDir.Trim() == "" ? init.p_inputfile : fileDir;

            OpenFileDialog openFileDlg = new OpenFileDialog();

            // 初期選択中のファイル
            openFileDlg.FileName = baseFileNm + kakuchoshi[(int)fl];

            // 初期ディレクトリ
            openFileDlg.InitialDirectory = dirPath;

            // ファイルフィルター
            openFileDlg.Filter = fileFilterMenu[(int)fl];

            // フィルター初期状態
            openFileDlg.FilterIndex =  1;

            // ダイアログのタイトル
            openFileDlg.Title = "開くファイルを選択してください";

            // 前回フォルダを補完表示する
            openFileDlg.RestoreDirectory = true;

            // 存在しないファイル名の場合はエラー
            openFileDlg.CheckFileExists = true;

            // 存在しないパスからの読込もエラー
            openFileDlg.CheckPathExists = true;

            // 保存ダイアログの結果
            if (openFileDlg.ShowDialog() == DialogResult.OK) {
                fileSelect = true;
                baseFileNm = openFileDlg.FileName;
            }
            // ディレクトリの修正が必要な場合は処理
            if (fileSelect)
            {
                if (update)
                {
                    fileDir = Path.GetDirectoryName(baseFileNm);
                }
            }
            return fileSelect;
        }

        /// <summary>
        /// Mirror of readFileDialog for saving. It falls back to init.p_outputfile and asks for
        /// confirmation before overwriting an existing file.
        /// </summary>
        public static bool saveFileDialog(ref string baseFileNm, fileFilter fl, ref string fileDir, bool update = false)
        {
            bool fileSelect = false;

            // 初期ディレクトリの決定
            string dirPath = fileDir.Trim() == "" ? init.p_outputfile : fileDir;

            SaveFileDialog saveFileDlg = new SaveFileDialog();

            // 初期選択中のファイル
            saveFileDlg.FileName = baseFileNm + kakuchoshi[(int)fl];

            // 初期ディレクトリ
            saveFileDlg.InitialDirectory = dirPath;

            // ファイルフィルター
            saveFileDlg.Filter = fileFilterMenu[(int)fl];

            // フィルター初期状態
            saveFileDlg.FilterIndex = 1;

            // ダイアログのタイトル
            saveFileDlg.Title = "保存先のファイルを選択してください";

            // 前回フォルダを補完表示する
            saveFileDlg.RestoreDirectory = true;

            // ファイル上書きが発生した場合は、警告を行う
            saveFileDlg.OverwritePrompt = true;

            // 存在しないパスからの保存はエラー
            saveFileDlg.CheckPathExists = true;


            // 保存ダイアログの結果
            if (saveFileDlg.ShowDialog() == DialogResult.OK)
            {
                fileSelect = true;
                baseFileNm = saveFileDlg.FileName;
            }

            // ディレクトリの修正が必要な場合は処理
            if (fileSelect)
            {
                if (update)
                {
                    fileDir = Path.GetDirectoryName(baseFileNm);
                }
            }
            return fileSelect;
        }

        // ******************************履歴登録用の回戦NO取得 ********************
        public static int getkaisenNo_kojin(DateTime dt)
        {
            // Next round number for a personal record on the given day. It counts only rows whose
            // dates equal that day at midnight with BaseId 0 and TakuId 1, the same keys
            // readKojinData uses. It reads RIREKI_TBL through dbConn.
            int kaisenNo = 0;
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();
                cmd.CommandText =
                    "SELECT MAX(KaisenNo) " +
                    "FROM " + tableNm[(int)menteTbl.RIREKI_TBL] +
                    " WHERE RirekiDt = '" + dt.ToString("yyyy-MM-dd") +" 00:00:00' " +
                    "AND KaisenDt = '" + dt.ToString("yyyy-MM-dd") + " 00:00:00' " +
                    "AND BaseId = 0 AND TakuId = 1;";

                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        string strKaisenNo = sdr[0].ToString();
                        if (strKaisenNo.Trim() != "")
                        {
                            kaisenNo = int.Parse(strKaisenNo);
                        }
                    }
                }
                SqlMng.dbConn.Close();
            }
            // Wraps after 999999, and a day with no records starts at 1.
            if (kaisenNo >= 999999)
            {
                kaisenNo = 0;
            }
            return kaisenNo + 1;
        }

        /// <summary>
        /// Returns the first day of the current month, moved back range - 1 months. A range of 1 or
        /// less gives this month. In March, range 3 gives January 1, and range 5 gives November 1
        /// of the previous year.
        /// </summary>
        public static DateTime getRangeDate(int range)
        {
            DateTime dt;
            DateTime stDt = System.DateTime.Now;

            dt = new DateTime(stDt.Year, System.DateTime.Now.Month, 1);
            if (range > 1)
            {
                dt = dt.AddMonths((range - 1) * -1);
            }
            return dt;
        }

        // ******************** 個人成績一覧設定 ********************
        public static void kojinItiran(bool bAsc, int disp, DataTable dt)
        {
            // すでにアクセスしている場合
            if (dbAdapter != null)
            {
                dbAdapter.Dispose();
                dbAdapter = null;
            }

            string bo = "ASC";
            // 降順
            if (!bAsc)
            {
                bo = "DESC";
            }
            string strWhere;
            // disp 0 shows every record. Otherwise only records from the first day of the range
            // returned by getRangeDate are shown.
            if (disp == 0)
            {
                strWhere = "";
            }
            else
            {
                DateTime fromDate = getRangeDate(disp);
                strWhere = " WHERE RirekiDt >= '" + fromDate.ToString("yyyy-MM-dd 00:00:00") + "'";
            }
            string strSql =
                "SELECT " +
                "RirekiDt, kaisenNo, PaironNm_1, Tokuten_1, Katiten_1, Jun_1, PaironNm_2, PaironNm_3, PaironNm_4, SubTitle " +
                "FROM " + tableNm[(int)menteTbl.RIREKI_TBL] +
                 strWhere +
                " ORDER BY RirekiDt " + bo + ", KaisenNo " + bo + ";";

            // Replaces the shared adapter with this read-only query.
            dbAdapter = new SQLiteDataAdapter(strSql, SqlMng.dbConn);
            SqlMng.dbConn.Open();
            dbAdapter.Fill(dt);
            SqlMng.dbConn.Close();

            // カラム名の変更
            dt.Columns["RirekiDt"].ColumnName = "　対戦日";
            // The SELECT says kaisenNo, but this lookup finds it because DataColumnCollection
            // falls back to a case-insensitive match.
            dt.Columns["KaisenNo"].ColumnName = "回戦";
            dt.Columns["PaironNm_1"].ColumnName = "   対  象  者";
            dt.Columns["Tokuten_1"].ColumnName = " 得 点";
            dt.Columns["Katiten_1"].ColumnName = "勝ち点";
            dt.Columns["Jun_1"].ColumnName = "順位";
            dt.Columns["PaironNm_2"].ColumnName = " 他メンバー";
            // Column names must be unique within a DataTable, so the two blank-looking headers
            // differ by their number of spaces.
            dt.Columns["PaironNm_3"].ColumnName = " ";
            dt.Columns["PaironNm_4"].ColumnName = "  ";
            dt.Columns["SubTitle"].ColumnName = "  備    考";

            // 一覧の最後に行番目を付加させる
            dt.Columns.Add("No", Type.GetType("System.Int32"));

            // Index of the No column that was just added as the last column.
            int forClm = dt.Columns.Count-1;

            int rowNo = 1;
            if (!bAsc)
            {
                // When sorted descending, numbering counts down from the row count. Four rows get
                // 4, 3, 2, 1, so each record keeps the same number in either sort order.
                rowNo = dt.Rows.Count;
            }
            foreach (DataRow row in dt.Rows)
            {
                row[forClm] = rowNo;
                if (!bAsc)
                {
                    rowNo--;
                }
                else
                {
                    rowNo++;
                }
            }
        }

        // ******************** 個人成績読込 ********************
        public static SenrekiData readKojinData(DateTime date, int kaisenNo)
        {
            // KaisenNo -1 marks a miss. The other fields keep their defaults.
            SenrekiData senrekiData = new SenrekiData();
            senrekiData.KaisenNo = -1;

            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();
                cmd.CommandText = "SELECT * " +
                    "FROM " + tableNm[(int)menteTbl.RIREKI_TBL] +
                    " WHERE RirekiDt = '" + date.ToString("yyyy-MM-dd") + " 00:00:00' " +
                    " AND KaisenDt = '" + date.ToString("yyyy-MM-dd") + " 00:00:00' " +
                    " AND BaseId = 0 AND KaisenNo = " + kaisenNo + " AND TakuId = 1;";

                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        // Columns 0 to 32 are read by position, and every numeric column must be
                        // non-NULL or int.Parse throws.
                        senrekiData.RirekiDt = DateTime.Parse(sdr[0].ToString());
                        senrekiData.KaisenDt = DateTime.Parse(sdr[1].ToString());
                        senrekiData.BaseId = int.Parse(sdr[2].ToString());
                        senrekiData.KaisenNo = int.Parse(sdr[3].ToString());
                        senrekiData.TakuId = int.Parse(sdr[4].ToString());
                        senrekiData.BlockNm = sdr[5].ToString();
                        senrekiData.TagFlg = sdr[6].ToString() == "1";
                        senrekiData.SubTitle = sdr[7].ToString();
                        senrekiData.TakuNm = sdr[8].ToString();
                        senrekiData.TeamNm_1 = sdr[9].ToString();
                        senrekiData.TeamNm_2 = sdr[10].ToString();
                        senrekiData.PaironNm_1 = sdr[11].ToString();
                        senrekiData.PaironNm_2 = sdr[12].ToString();
                        senrekiData.PaironNm_3 = sdr[13].ToString();
                        senrekiData.PaironNm_4 = sdr[14].ToString();
                        senrekiData.Tokuten_1 = int.Parse(sdr[15].ToString());
                        senrekiData.Tokuten_2 = int.Parse(sdr[16].ToString());
                        senrekiData.Tokuten_3 = int.Parse(sdr[17].ToString());
                        senrekiData.Tokuten_4 = int.Parse(sdr[18].ToString());
                        senrekiData.Katiten_1 = int.Parse(sdr[19].ToString());
                        senrekiData.Katiten_2 = int.Parse(sdr[20].ToString());
                        senrekiData.Katiten_3 = int.Parse(sdr[21].ToString());
                        senrekiData.Katiten_4 = int.Parse(sdr[22].ToString());
                        senrekiData.Jun_1 = int.Parse(sdr[23].ToString());
                        senrekiData.Jun_2 = int.Parse(sdr[24].ToString());
                        senrekiData.Jun_3 = int.Parse(sdr[25].ToString());
                        senrekiData.Jun_4 = int.Parse(sdr[26].ToString());
                        senrekiData.Biko = sdr[27].ToString();
                        senrekiData.KaisaiKbn = sdr[28].ToString();
                        senrekiData.Tonpu = int.Parse(sdr[29].ToString());
                        senrekiData.Kuitan = int.Parse(sdr[30].ToString());
                        senrekiData.Akaari = int.Parse(sdr[31].ToString());
                        senrekiData.Kuikae = int.Parse(sdr[32].ToString());
                    }

                }
                SqlMng.dbConn.Close();
            }
            return senrekiData;
        }

        // ******************** 個人成績書込 ********************
        public static void instupdateKojinData(SenrekiData kj)
        {
            // Both dates are written as midnight, so the key matches the text comparisons in the
            // lookup and delete methods. BlockNm and KaisaiKbn go through parameters; other text
            // goes through ConvStr and must not be null.
            SqlMng.dbConn.Open();
            using (SQLiteTransaction tran = dbConn.BeginTransaction())
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {

                cmd.CommandText = "INSERT OR REPLACE INTO " +
                    tableNm[(int)menteTbl.RIREKI_TBL] +
                    "(RirekiDt, KaisenDt, BaseId, KaisenNo, TakuId, BlockNm, TagFlg, SubTitle, TakuNm, " +
                    " TeamNm_1, TeamNm_2, PaironNm_1, PaironNm_2, PaironNm_3, PaironNm_4, " + 
                    " Tokuten_1, Tokuten_2, Tokuten_3, Tokuten_4, Katiten_1, Katiten_2, Katiten_3, Katiten_4, " +
                    " Jun_1, Jun_2, Jun_3, Jun_4, Biko, KaisaiKbn, Tonpu, Kuitan, Akaari, Kuikae) VALUES (" +
                    "datetime('" + kj.RirekiDt.ToString("yyyy-MM-dd 00:00:00") + "'), " +
                    "datetime('" + kj.KaisenDt.ToString("yyyy-MM-dd 00:00:00") + "'), " +
                    kj.BaseId + ", " +
                    kj.KaisenNo + ", " +
                    kj.TakuId + ", " +
                    "@BlockNm," +
                    "'" + (kj.TagFlg ? 1 : 0) + "'," +
                    "'" + ConvStr(kj.SubTitle) + "', " +
                    "'" + ConvStr(kj.TakuNm) + "'," +
                    "'" + ConvStr(kj.TeamNm_1) + "'," +
                    "'" + ConvStr(kj.TeamNm_2) + "', " +
                    "'" + ConvStr(kj.PaironNm_1) + "'," +
                    "'" + ConvStr(kj.PaironNm_2) + "'," +
                    "'" + ConvStr(kj.PaironNm_3) + "'," +
                    "'" + ConvStr(kj.PaironNm_4) + "', " +
                    kj.Tokuten_1 + ", " +
                    kj.Tokuten_2 + ", " +
                    kj.Tokuten_3 + ", " +
                    kj.Tokuten_4 + ", " +
                    kj.Katiten_1 + ", " +
                    kj.Katiten_2 + ", " +
                    kj.Katiten_3 + ", " +
                    kj.Katiten_4 + ", " +
                    kj.Jun_1 + ", " +
                    kj.Jun_2 + ", " +
                    kj.Jun_3 + ", " +
                    kj.Jun_4 + ", " +
                    "'" + ConvStr(kj.Biko) + "', " +
                    "@KaisaiKbn, " +
                    kj.Tonpu + ", " +
                    kj.Kuitan + ", " +
                    kj.Akaari + ", " +
                    kj.Kuikae + ");";
                cmd.Parameters.AddWithValue("@BlockNm", kj.BlockNm ?? "");
                cmd.Parameters.AddWithValue("@KaisaiKbn", kj.KaisaiKbn ?? "");
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            SqlMng.dbConn.Close();
        }

        // ******************** 個人成績削除 ********************
        public static void deleteKojinData(DateTime rirekiDt, DateTime kaisenDt, int baseId, int kaisenNo, int takuId)
        {
            // Opens once, deletes the record's image without closing the connection, deletes the
            // record, closes, then vacuums again, this time opening the connection inside
            // vaccumTbl.
            SqlMng.dbConn.Open();
            // With bOp false, the image delete also runs VACUUM on this open connection after its
            // own commit.
            delKoGazoData(rirekiDt, kaisenDt, baseId, kaisenNo, takuId, false);
            using (SQLiteTransaction tran = SqlMng.dbConn.BeginTransaction())
            {
                using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
                {
                    cmd.CommandText =
                        "DELETE FROM " + tableNm[(int)menteTbl.RIREKI_TBL] +
                        " WHERE RirekiDt = '" + rirekiDt.ToString("yyyy-MM-dd") + " 00:00:00' " +
                        " AND KaisenDt = '" + kaisenDt.ToString("yyyy-MM-dd") + " 00:00:00' " +
                        " AND BaseId = " + baseId +
                        " AND KaisenNo = " + kaisenNo + 
                        " AND TakuId = " + takuId +
                        ";";
                    cmd.ExecuteNonQuery();
                }
                tran.Commit();
            }
            SqlMng.dbConn.Close();
            vaccumTbl(tableNm[(int)menteTbl.RIREKI_TBL], true);
        }


        // *********************************** 個人成績画像読み込み *************************************
        public static SenrekiGData readGazoData(SenrekiData kj)
        {
            // KaisenNo -1 marks a miss. The blob is at column 5 and Gasitu at column 6.
            SenrekiGData gazoData = new SenrekiGData();
            gazoData.KaisenNo = -1;

            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();
                cmd.CommandText = "SELECT * " +
                    "FROM " + tableNm[(int)menteTbl.RIREKI_G_TBL] +
                    " WHERE RirekiDt = '" + kj.RirekiDt.ToString("yyyy-MM-dd 00:00:00") + "'" +
                    " AND KaisenDt = '" + kj.KaisenDt.ToString("yyyy-MM-dd 00:00:00") + "'" +
                    " AND BaseId = " + kj.BaseId +
                    " AND KaisenNo = " + kj.KaisenNo +
                    " AND TakuId = " + kj.TakuId +
                    ";";

                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        gazoData.RirekiDt = kj.RirekiDt;
                        gazoData.KaisenDt = kj.KaisenDt;
                        gazoData.BaseId = kj.BaseId;
                        gazoData.KaisenNo = kj.KaisenNo;
                        gazoData.TakuId = kj.TakuId;
                        gazoData.Gazo = (byte[])sdr[5];
                        gazoData.Gasitu = int.Parse(sdr[6].ToString());

                    }
                }
                SqlMng.dbConn.Close();
            }
            return gazoData;
        }

        // ******************** 個人成績画像書込 ********************
        public static void instupdateKoGazoData(SenrekiGData gd)
        {
            // Replaces any image with the same five-part key. The bytes are bound as a Binary
            // parameter.
            SqlMng.dbConn.Open();
            using (SQLiteTransaction tran = dbConn.BeginTransaction())
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                cmd.CommandText = "INSERT OR REPLACE INTO " +
                    tableNm[(int)menteTbl.RIREKI_G_TBL] +
                    "(RirekiDt, KaisenDt, BaseId, KaisenNo, TakuId, GazoDt, Gasitu) VALUES (" +
                    "datetime('" + gd.RirekiDt.ToString("yyyy-MM-dd 00:00:00") + "'), " +
                    "datetime('" + gd.KaisenDt.ToString("yyyy-MM-dd 00:00:00") + "'), " +
                    gd.BaseId + ", " +
                    gd.KaisenNo + ", " +
                    gd.TakuId + ", " +
                    "(@0), " +
                    gd.Gasitu + ");";
                SQLiteParameter par = new SQLiteParameter("@0", System.Data.DbType.Binary);
                par.Value = gd.Gazo;
                cmd.Parameters.Add(par);
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            SqlMng.dbConn.Close();
        }

        // ******************** 個人成績画像削除 ********************
        public static void delKoGazoData(DateTime rirekiDt, DateTime kaisenDt, int baseId, int kaisenNo, int takuId, bool bOp = true)
        {
            // 画像格納テーブル削除処理
            if (bOp)
            {
                // Deletes only the image with exactly this date, round and table key; no wider
                // scope is offered.
                SqlMng.dbConn.Open();
            }
            using (SQLiteTransaction tran = SqlMng.dbConn.BeginTransaction())
            {
                using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
                {
                    cmd.CommandText =
                        "DELETE FROM " + tableNm[(int)menteTbl.RIREKI_G_TBL] +
                        " WHERE RirekiDt = '" + rirekiDt.ToString("yyyy-MM-dd") + " 00:00:00' " +
                        " AND KaisenDt = '" + kaisenDt.ToString("yyyy-MM-dd") + " 00:00:00' " +
                        " AND BaseId = " + baseId +
                        " AND KaisenNo = " + kaisenNo +
                        " AND TakuId = " + takuId +
                        ";";
                    cmd.ExecuteNonQuery();
                }
                tran.Commit();
            }
            if (bOp)
            {
                SqlMng.dbConn.Close();
            }
            vaccumTbl(tableNm[(int)menteTbl.RIREKI_G_TBL], bOp);
        }





        // 得点が100点単位でない場合は100倍する
        public static int convTokuten(int tokuten)
        {
            // A score that is not a multiple of 100 is multiplied by 100. 250 becomes 25000, 300
            // stays 300, -25 becomes -2500 because Abs is taken first, and 0 stays 0.
            int fig = Math.Abs(tokuten) % 100;
            int newval = tokuten;
            if (fig > 0)
            {
                newval = tokuten * 100;
            }
            return newval;
        }
        // ******************** DBへ保存されている画像のサイズ変更処理 ********************
        public static void GazoConvert(DateTime date, int gasitu)
        {
            // 卓テーブル
            GazoConvert_Taku(date, gasitu);
            // 対戦履歴テーブル
            GazoConvert_Kojin(date, gasitu);
        }
        // ********** 卓テーブルのDB内画像変換
        private static void GazoConvert_Taku(DateTime date, int gasitu)
        {
            // 新用バイト文字列に対応する画像用
            System.Drawing.ImageConverter ict = new System.Drawing.ImageConverter();
            
            // Every image to convert is collected first. The reader is closed before the
            // transaction and the REPLACE statements reuse the same connection, but the whole
            // batch is held in memory.
            List<TakuGData> gds = new List<TakuGData>();
            TakuGData gd;
            // 自分で決めたクエリを走らせる
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();

                // Joins each image to its round and keeps those with KaisenDt up to the end of the
                // given day whose Gasitu differs from the target. Images already at the target are
                // skipped.
                cmd.CommandText =
                    "SELECT G.BaseId, G.KaisenNo, G.TakuId, G.GazoDt, G.Gasitu " +
                    "FROM " + tableNm[(int)menteTbl.KAISEN_TBL] + " As K, " + tableNm[(int)menteTbl.TAKU_G_TBL] + " As G " +
                    "WHERE K.KaisenDt <= '" + date.ToString("yyyy-MM-dd 23:59:59") + "'" +
                    " AND G.BaseId = K.BaseId AND G.KaisenNo = K.KaisenNo AND G.Gasitu != " + gasitu + ";";

                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        gd = new TakuGData();
                        gd.BaseId = int.Parse(sdr[0].ToString());
                        gd.KaisenNo = int.Parse(sdr[1].ToString());
                        gd.TakuId = int.Parse(sdr[2].ToString());
                        gd.Gazo = (byte[])sdr[3];
                        gd.Gasitu = int.Parse(sdr[4].ToString());

                        Image img = (Image)ict.ConvertFrom(gd.Gazo);
                        System.IO.MemoryStream mst = new System.IO.MemoryStream();
                        // gd.Gasitu is passed by ref, so the value init.saveGazoData leaves there
                        // is what gets written back with the new bytes.
                        init.saveGazoData("", mst, ref gd.Gasitu, img, true, gasitu);
                        img.Dispose();
                        gd.Gazo = mst.ToArray();
                        mst.Dispose();
                        mst = null;
                        gds.Add(gd);
                    }
                }
                using (SQLiteTransaction tran = SqlMng.dbConn.BeginTransaction())
                {
                    foreach (TakuGData gd2 in gds)
                    {
                        using (SQLiteCommand cmd3 = new SQLiteCommand(SqlMng.dbConn))
                        {
                            // REPLACE INTO overwrites the existing row with the same key.
                            cmd3.CommandText = "REPLACE INTO " + tableNm[(int)menteTbl.TAKU_G_TBL] + 
                                "(BaseId, KaisenNo, TakuId, GazoDt, Gasitu) VALUES ("+
                                gd2.BaseId + ", " + gd2.KaisenNo + ", " + gd2.TakuId + ", (@0), " + gd2.Gasitu + ");";

                            SQLiteParameter par = new SQLiteParameter("@0", System.Data.DbType.Binary);
                            par.Value = gd2.Gazo;
                            cmd3.Parameters.Add(par);

                            cmd3.ExecuteNonQuery();
                        }
                    }
                    // One transaction covers all rewrites, so either every converted image is
                    // committed or none is.
                    tran.Commit();
                }
                // false because the connection is still open; it is closed right after.
                vaccumTbl(tableNm[(int)menteTbl.TAKU_G_TBL], false);
                SqlMng.dbConn.Close();
            }
            gds.Clear();
            gds = null;
            ict = null;
            // Forces a collection after the image byte arrays are released.
            GC.Collect();
        }
        // ********** 対戦履歴テーブルのDB内画像変換
        private static void GazoConvert_Kojin(DateTime date, int gasitu)
        {
            // 新用バイト文字列に対応する画像用
            System.Drawing.ImageConverter ict = new System.Drawing.ImageConverter();

            List<SenrekiGData> gds = new List<SenrekiGData>();
            SenrekiGData gd;
            // 自分で決めたクエリを走らせる
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();
                // Same two-phase conversion as the table images. Here the filter is on RirekiDt up
                // to the end of the given day, with no join.
                cmd.CommandText = "SELECT * " +
                    "FROM " + tableNm[(int)menteTbl.RIREKI_G_TBL] +
                    " WHERE RirekiDt <= '" + date.ToString("yyyy-MM-dd 23:59:59") + "'" +
                    " AND Gasitu != " + gasitu + ";";


                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        gd = new SenrekiGData();
                        gd.RirekiDt = DateTime.Parse(sdr[0].ToString());
                        gd.KaisenDt = DateTime.Parse(sdr[1].ToString());
                        gd.BaseId = int.Parse(sdr[2].ToString());
                        gd.KaisenNo = int.Parse(sdr[3].ToString());
                        gd.TakuId = int.Parse(sdr[4].ToString());
                        gd.Gazo = (byte[])sdr[5];
                        gd.Gasitu = int.Parse(sdr[6].ToString());
                        Image img = (Image)ict.ConvertFrom(gd.Gazo);
                        System.IO.MemoryStream mst = new System.IO.MemoryStream();
                        init.saveGazoData("", mst, ref gd.Gasitu, img, true, gasitu);
                        img.Dispose();
                        gd.Gazo = mst.ToArray();
                        mst.Dispose();
                        mst = null;
                        gds.Add(gd);
                    }
                }
                using (SQLiteTransaction tran = SqlMng.dbConn.BeginTransaction())
                {
                    foreach (SenrekiGData gd2 in gds)
                    {
                        using (SQLiteCommand cmd3 = new SQLiteCommand(SqlMng.dbConn))
                        {
                            // The dates are rewritten at midnight, which keeps the key equal to
                            // the row that was read.
                            cmd3.CommandText = "REPLACE INTO " + tableNm[(int)menteTbl.RIREKI_G_TBL] + 
                                "(RirekiDt, KaisenDt, BaseId, KaisenNo, TakuId, GazoDt, Gasitu) VALUES " +
                                "(datetime('" + gd2.RirekiDt.ToString("yyyy-MM-dd 00:00:00") + "'), " +
                                "datetime('" + gd2.KaisenDt.ToString("yyyy-MM-dd 00:00:00") + "'), " + 
                                gd2.BaseId + ", " + gd2.KaisenNo + ", " + gd2.TakuId + ", (@0), " + gd2.Gasitu + ");";

                            SQLiteParameter par = new SQLiteParameter("@0", System.Data.DbType.Binary);
                            par.Value = gd2.Gazo;
                            cmd3.Parameters.Add(par);

                            cmd3.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                }
                vaccumTbl(tableNm[(int)menteTbl.RIREKI_G_TBL], false);
                SqlMng.dbConn.Close();
            }
            gds.Clear();
            gds = null;
            ict = null;
            GC.Collect();
        }


        // 履歴からの統計情報作成
        public static void makeToukei(Toukei toukei)
        {
            // Resets the accumulator before adding. The empty wh means the query covers the whole
            // history table.
            toukei.clrToukei();
            // 抽出条件
            string wh = "";

            // ********** 履歴の得点・勝ち点・順位を取得
            using (SQLiteCommand cmd = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();
                cmd.CommandText =
                    "SELECT Tokuten_1, Katiten_1, Jun_1 " +
                    "FROM " + tableNm[(int)menteTbl.RIREKI_TBL] + wh + ";";

                using (SQLiteDataReader sdr = cmd.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        // 対戦に出ていない場合は無視する
                        if (int.Parse(sdr[2].ToString()) > 0)
                        {
                            // Each score is added together with its rank. For Jun_1 = 2 and
                            // Tokuten_1 = 30000, this calls addTokuten(2, 30000).
                            toukei.addTokuten(int.Parse(sdr[2].ToString()), int.Parse(sdr[0].ToString()));
                            toukei.addKatiten(int.Parse(sdr[2].ToString()), int.Parse(sdr[1].ToString()));
                        }
                    }
                }
                SqlMng.dbConn.Close();
            }
        }
    }
}
