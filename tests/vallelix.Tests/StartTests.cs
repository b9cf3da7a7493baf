using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vallelix.Tests
{
    [Collection("app")]
    public class StartTests
    {
        private static string[] columns(string db, string table)
        {
            return App.Query(db, "PRAGMA table_info(" + table + ")").Rows.Cast<DataRow>().Select(r => r["name"].ToString()).ToArray();
        }

        // J1: 初回起動で両データベースが作られ、DBVer でバージョン2になる
        [Fact]
        public void FirstStartCreatesBothDatabasesAtVersion2()
        {
            Assert.StartsWith("vallelix　ver", App.form.Text);
            // Version 2 under BaseKey 0 shows that start-up has already brought the database to
            // the current version.
            Assert.Equal(2L, App.Scalar("SELECT Version FROM VERSION_MST WHERE BaseKey = 0"));
            Assert.Contains("Kuikae", columns("pairon.db", "KAISEN_TBL"));
            Assert.Contains("KaisaiKbn", columns("pairon.db", "RIREKI_TBL"));
            Assert.Contains("Gasitu", columns("pairon.db", "TAKU_G_TBL"));
            Assert.Contains("Gasitu", columns("pairon.db", "RIREKI_G_TBL"));
            Assert.Contains("Gasitu", columns("senreki.db", "RIREKI_G_TBL"));
            Assert.Equal("", App.Get<ComboBox>("kaisaiCmb").Items[0]);
        }

        // DBVer：バージョン0のＤＢは既存画像を画質1にしてバージョン2へ、バージョン2はそのまま、壊れたＤＢはエラー表示
        [Fact]
        public void DBVerUpgradesVersion0LeavesVersion2AndReportsFailure()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dbver_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The live connections are kept here so finally can restore them even when an
            // assertion fails.
            SQLiteConnection main = SqlMng.dbConn, rireki = SqlMng.dbRirekiConn;
            try
            {
                SqlMng.dbConn = new SQLiteConnection("Data Source=" + Path.Combine(dir, "pairon.db"));
                SqlMng.dbRirekiConn = new SQLiteConnection("Data Source=" + Path.Combine(dir, "senreki.db"));
                // Both temporary databases are built from the schema scripts in DB under
                // init.c_Current, which this case treats as version 0. The extra TAKU_G_TBL row
                // has no Gasitu value; the upgrade must set it to 1.
                exec(SqlMng.dbConn, File.ReadAllText(Path.Combine(init.c_Current, "DB", "pairon.sql")) +
                    "INSERT INTO TAKU_G_TBL (BaseId, KaisenNo, TakuId, GazoDt) VALUES (1, 1, 1, x'00');");
                exec(SqlMng.dbRirekiConn, File.ReadAllText(Path.Combine(init.c_Current, "DB", "senreki.sql")));

                App.Answer();
                // initDbVer runs twice: the first run upgrades, and the second must find version 2
                // and change nothing. No dialog may appear either time.
                App.Run(() => DBVer.initDbVer());
                App.Run(() => DBVer.initDbVer());
                Assert.Empty(App.shown);
                // scalar returns text, so the version is compared as "2".
                Assert.Equal("2", scalar(SqlMng.dbConn, "SELECT Version FROM VERSION_MST"));
                Assert.Equal("1", scalar(SqlMng.dbConn, "SELECT Gasitu FROM TAKU_G_TBL"));

                // テーブルのないＤＢはバージョンアップできない
                SqlMng.dbConn = new SQLiteConnection("Data Source=" + Path.Combine(dir, "empty.db"));
                // A database file with no tables must make the upgrade fail with one message and
                // must not create VERSION_MST.
                App.Answer(App.Result(DialogResult.OK));
                App.Run(() => DBVer.initDbVer());
                Assert.Equal(new[] { "ＤＢバージョンアップエラー" }, App.shown);
                Assert.Equal("0", scalar(SqlMng.dbConn, "SELECT count(*) FROM sqlite_master WHERE name = 'VERSION_MST'"));
            }
            finally
            {
                SqlMng.dbConn = main;
                SqlMng.dbRirekiConn = rireki;
                // Runs initDbVer again on the restored connections; at version 2 this changes
                // nothing, as the double run above shows.
                App.Run(() => DBVer.initDbVer());
            }
        }

        /// <summary>
        /// Opens the connection, runs the whole script as one command and closes it again, so the
        /// connection is left closed for the code under test that uses the same object.
        /// </summary>
        private static void exec(SQLiteConnection c, string sql)
        {
            c.Open();
            new SQLiteCommand(sql, c).ExecuteNonQuery();
            c.Close();
        }

        /// <summary>
        /// Returns the result as text so checks do not depend on the stored column type.
        /// </summary>
        private static string scalar(SQLiteConnection c, string sql)
        {
            c.Open();
            string s = new SQLiteCommand(sql, c).ExecuteScalar().ToString();
            c.Close();
            return s;
        }

        // J2: 自動保存なら閉じるときに設定ファイルを書き、次の起動で読み戻す
        [Fact]
        public void SettingsAreSavedOnCloseAndReadBack()
        {
            // The folder texts are built by appending to the temp path with any trailing '/'
            // trimmed, and they must come back exactly.
            string dir = Path.GetTempPath().TrimEnd('/');
            App.Run(() =>
            {
                App.Get<TextBox>("readFolder").Text = dir + "/in";
                App.Get<TextBox>("writeFolder").Text = dir + "/out";
                App.Get<TextBox>("gazoOutDir").Text = dir + "/gazo";
                App.Get<RadioButton>("gazo_M").Checked = true;
                App.Get<CheckBox>("auto_rec").Checked = true;
            });
            // With auto_rec checked, closing writes the file without asking: no dialog is shown
            // and Cancel stays false.
            FormClosingEventArgs e = new FormClosingEventArgs(CloseReason.UserClosing, false);
            App.Answer();
            App.Call("MainFormClosing", null, e);
            Assert.False(e.Cancel);
            Assert.Empty(App.shown);

            // Every value is changed before reading, so each assertion proves that it came from
            // the file.
            App.Run(() =>
            {
                App.Get<TextBox>("readFolder").Text = "x";
                App.Get<RadioButton>("gazo_L").Checked = true;
                App.Get<CheckBox>("auto_rec").Checked = false;
                init.p_gazoFile = "";
                init.ReadSettingFile();
            });
            Assert.Equal(dir + "/in", App.Get<TextBox>("readFolder").Text);
            Assert.Equal(dir + "/gazo", init.p_gazoFile);
            // The value 1 is the one stored for gazo_M, checked as a setting and as the radio
            // button.
            Assert.Equal(1, init.p_gasitu);
            Assert.True(App.Get<RadioButton>("gazo_M").Checked);
            Assert.True(App.Get<CheckBox>("auto_rec").Checked);
        }

        // J2: 自動保存でなければ尋ね、キャンセルなら閉じず、いいえなら書かない
        [Fact]
        public void ClosingWithoutAutoSaveAsks()
        {
            // Deleting the file first lets the final check prove that neither close wrote it.
            string ini = Path.Combine(init.c_Current, "vallelix.ini");
            File.Delete(ini);
            App.Run(() => App.Get<CheckBox>("auto_rec").Checked = false);
            FormClosingEventArgs cancel = new FormClosingEventArgs(CloseReason.UserClosing, false);
            FormClosingEventArgs no = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // Cancel answers the first close, which is then cancelled. No answers the second,
            // which closes without writing.
            App.Answer(App.Result(DialogResult.Cancel), App.Result(DialogResult.No));
            App.Call("MainFormClosing", null, cancel);
            App.Call("MainFormClosing", null, no);
            Assert.True(cancel.Cancel);
            Assert.False(no.Cancel);
            Assert.Equal(2, App.shown.Count);
            Assert.False(File.Exists(ini));
        }

        // 設定ファイルの画質は 0～2 に収める
        [Fact]
        public void SettingFileClampsImageQuality()
        {
            string ini = Path.Combine(init.c_Current, "vallelix.ini");
            // 5 is clamped to 2 and -3 to 0, and each read also checks the matching radio button.
            File.WriteAllText(ini, "p_gasitu=5\n");
            App.Run(() => init.ReadSettingFile());
            Assert.Equal(2, init.p_gasitu);
            Assert.True(App.Get<RadioButton>("gazo_H").Checked);
            File.WriteAllText(ini, "p_gasitu=-3\n");
            App.Run(() => init.ReadSettingFile());
            Assert.Equal(0, init.p_gasitu);
            Assert.True(App.Get<RadioButton>("gazo_L").Checked);
            // Removes the file so it does not carry the clamped value into later starts.
            File.Delete(ini);
        }

        // J18: 画像フォルダーがなければ尋ねて作り、エクスプローラー（代役）で開く
        [Fact]
        public void OpenImageFolderCreatesItWhenTheUserAgrees()
        {
            // A unique folder name guarantees the folder does not exist yet.
            string dir = Path.Combine(Path.GetTempPath(), "gazo_" + Guid.NewGuid().ToString("N"));
            App.Run(() => App.Get<TextBox>("gazoOutDir").Text = dir);
            // Yes agrees to create the missing folder.
            App.Answer(App.Result(DialogResult.Yes));
            App.Call("opDir_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "指定フォルダーなし" }, App.shown);
            Assert.True(Directory.Exists(dir));
            Assert.Equal(dir, App.Get<TextBox>("gazoOutDir").Text);

            // 作らないと答えると警告し、出力先はベースフォルダーに戻る
            App.Run(() => App.Get<TextBox>("gazoOutDir").Text = dir + "_none");
            // No declines creation and OK closes the warning. The output folder falls back to
            // init.c_Current and nothing is created.
            App.Answer(App.Result(DialogResult.No), App.Result(DialogResult.OK));
            App.Call("opDir_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "指定フォルダーなし", "警告" }, App.shown);
            Assert.Equal(init.c_Current, App.Get<TextBox>("gazoOutDir").Text);
            Assert.False(Directory.Exists(dir + "_none"));
        }
    }
}
