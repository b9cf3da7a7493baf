/*
 * Brings the local SQLite databases up to the current schema. initDbVer reads the stored version
 * from VERSION_MST into the static c_dbVer, then chkVerupDb applies each upgrade step in order.
 * Each step advances c_dbVer only after all its statements succeed, so the next step can run in
 * the same call. The steps open and close SqlMng.dbConn and SqlMng.dbRirekiConn themselves, so
 * both connections must be closed when an upgrade starts. A failed step shows an error dialog and
 * leaves the version at its old value.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace vallelix
{
    // 'DBバージョンチェック用クラス
    class DBVer
    {
        /// <summary>
        /// Version last read from or written to VERSION_MST; 0 stands for a database without that
        /// table, and every upgrade step keys off this value.
        /// </summary>
        static private int c_dbVer = 0;

        // '初期化
        public static void  initDbVer()
        {
            // Order matters: the version must be read before the upgrade check picks its starting
            // step.
            getDbVer();
            chkVerupDb();
        }

        // 'DBバージョン取得
        private static void getDbVer()
        {
            using (SQLiteCommand command = new SQLiteCommand(SqlMng.dbConn))
            {
                SqlMng.dbConn.Open();
                command.CommandText = "SELECT Version FROM VERSION_MST WHERE BaseKey = 0";

                // A database without VERSION_MST makes the query throw, which lands in the catch
                // and is treated as version 0.
                try
                {
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        // If no row exists for BaseKey 0 the field keeps its previous value; with
                        // several rows the last one read wins.
                        while (reader.Read())
                        {
                            c_dbVer = System.Int32.Parse(reader[0].ToString());
                        }
                    }
                }
                catch
                {
                    c_dbVer = 0;
                }
                SqlMng.dbConn.Close();
            }
        }

        // 'DBバージョンアップチェック
        public static void chkVerupDb()
        {
            // Starts true so that a database already at version 2 or above runs no step and shows
            // no error.
            Boolean fRst = true;

            // 'ＤＢバージョンアップ処理
            if (c_dbVer == 0)
            {
                // A successful step sets c_dbVer to 1, so the next if also fires and a version 0
                // database reaches version 2 in one call.
                fRst = verup0To1();
            }

            if (c_dbVer == 1)
            {
                fRst = verup1To2();
            }

            // If 0→1 fails, c_dbVer stays 0, the 1→2 step is skipped and this dialog reports the
            // failure.
            if (fRst == false)
            {
                MessageBox.Show("データベースのバージョンアップに失敗しました。 \r\nデータベースがバージョン変更できない状態か破損しています。 \r\n正常もしくはバックアップから未使用のデータベースに差し替えてください。", "ＤＢバージョンアップエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 'データベースバージョンアップ処理 ver0 → ver1
        private static Boolean verup0To1()
        {
            Boolean fRst = false;

            SqlMng.dbConn.Open();
            // One transaction wraps the step, so a failing statement also takes back the columns
            // added before it and the step can run again on the next start.
            SQLiteTransaction tran = SqlMng.dbConn.BeginTransaction();
            using (SQLiteCommand command = new SQLiteCommand(SqlMng.dbConn))
            {
                command.CommandText = "ALTER TABLE KAISEN_TBL ADD COLUMN Tonpu  INTEGER DEFAULT 0;";
                // Each following statement runs only while every earlier one succeeded.
                fRst = execCommand(command);

                if (fRst == true)
                {
                    command.CommandText = "ALTER TABLE KAISEN_TBL ADD COLUMN Kuitan INTEGER DEFAULT 0;";
                    fRst = execCommand(command);
                }

                if (fRst == true)
                {
                    command.CommandText = "ALTER TABLE KAISEN_TBL ADD COLUMN Akaari INTEGER DEFAULT 0;";
                    fRst = execCommand(command);
                }

                if (fRst == true)
                {
                    command.CommandText = "ALTER TABLE KAISEN_TBL ADD COLUMN Kuikae INTEGER DEFAULT 0;";
                    fRst = execCommand(command);
                }

                if (fRst == true)
                {
                    command.CommandText = "ALTER TABLE RIREKI_TBL ADD COLUMN KaisaiKbn VARCHAR(4);";
                    fRst = execCommand(command);
                }

                if (fRst == true)
                {
                    command.CommandText = "ALTER TABLE RIREKI_TBL ADD COLUMN Tonpu  INTEGER DEFAULT 0;";
                    fRst = execCommand(command);
                }

                if (fRst == true)
                {
                    command.CommandText = "ALTER TABLE RIREKI_TBL ADD COLUMN Kuitan INTEGER DEFAULT 0;";
                    fRst = execCommand(command);
                }

                if (fRst == true)
                {
                    command.CommandText = "ALTER TABLE RIREKI_TBL ADD COLUMN Akaari INTEGER DEFAULT 0;";
                    fRst = execCommand(command);
                }

                if (fRst == true)
                {
                    command.CommandText = "ALTER TABLE RIREKI_TBL ADD COLUMN Kuikae INTEGER DEFAULT 0;";
                    fRst = execCommand(command);
                }

                if (fRst == true)
                {
                    // VERSION_MST is created here, so a version 0 database and one without this
                    // table are the same state for getDbVer.
                    command.CommandText = "CREATE TABLE [VERSION_MST] ([BaseKey]  INTEGER NOT NULL UNIQUE DEFAULT 0, [Version]  INTEGER NOT NULL UNIQUE DEFAULT 0, [Biko] VARCHAR(20), PRIMARY KEY(BaseKey));";
                    fRst = execCommand(command);
                }

                if (fRst == true)
                {
                    // The row at BaseKey 0 is the one getDbVer reads back.
                    command.CommandText = "INSERT INTO VERSION_MST (BaseKey, Version) VALUES (0, 1);";
                    fRst = execCommand(command);
                    if (fRst == true)
                    {
                        // '最後にバージョン情報を更新する
                        c_dbVer = 1;
                    }
                }
            }
            if (fRst == true)
            {
                tran.Commit();
            }
            else
            {
                tran.Rollback();
            }
            SqlMng.dbConn.Close();

            return fRst;
        }

        // 'データベースバージョンアップ処理 ver1 → ver2
        private static Boolean verup1To2()
        {
            Boolean fRst = false;

            // The rireki database is changed first; the main database is touched only if this
            // ALTER succeeded.
            SqlMng.dbRirekiConn.Open();
            using (SQLiteCommand command = new SQLiteCommand(SqlMng.dbRirekiConn))
            {
                command.CommandText = "ALTER TABLE RIREKI_G_TBL ADD COLUMN Gasitu INTEGER DEFAULT 0;";
                fRst = execCommand(command);
            }
            SqlMng.dbRirekiConn.Close();

            if (fRst == true)
            {
                SqlMng.dbConn.Open();
                using (SQLiteCommand command = new SQLiteCommand(SqlMng.dbConn))
                {
                    command.CommandText = "ALTER TABLE TAKU_G_TBL ADD COLUMN Gasitu INTEGER DEFAULT 0;";
                    fRst = execCommand(command);

                    if (fRst == true)
                    {
                        // Adds the same column to RIREKI_G_TBL in the main database, apart from
                        // the rireki database's table altered above.
                        command.CommandText = "ALTER TABLE RIREKI_G_TBL ADD COLUMN Gasitu INTEGER DEFAULT 0;";
                        fRst = execCommand(command);
                    }

                    if (fRst == true)
                    {
                        // Rows that existed before the upgrade are marked 1, while rows inserted
                        // later get the column default of 0 unless the insert sets it.
                        command.CommandText = "UPDATE TAKU_G_TBL SET Gasitu = 1;";
                        fRst = execCommand(command);
                    }

                    if (fRst == true)
                    {
                        command.CommandText = "UPDATE RIREKI_G_TBL SET Gasitu = 1;";
                        fRst = execCommand(command);
                    }

                    if (fRst == true)
                    {
                        // REPLACE overwrites the BaseKey 0 row written by the 0→1 step instead of
                        // adding a second row.
                        command.CommandText = "REPLACE INTO VERSION_MST (BaseKey, Version) VALUES (0, 2);";
                        fRst = execCommand(command);
                        if (fRst == true)
                        {
                            // '最後にバージョン情報を更新する
                            c_dbVer = 2;
                        }
                    }
                }
                SqlMng.dbConn.Close();
            }

            return fRst;
        }

        // 'コマンド実行
        private static Boolean execCommand(SQLiteCommand command)
        {
            // Any exception from the statement is caught and reported only as false, so callers
            // cannot tell which error occurred.
            try
            {
                command.ExecuteNonQuery();
                return true;
            }
            catch
            {
            }

            return false;
        }

    }
}
