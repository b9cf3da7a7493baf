/*
 * Exercises the table-maintenance screen. A table button loads a master table into dbGrid, rows
 * are edited in the DataTable held in the form's dataTable field, and instUpdate_Click writes them
 * back after a confirmation. CSV export and import use Shift_JIS. Imported rows replace the shown
 * table and reach the database only through the same write-back. The last two cases call SqlMng
 * helpers directly.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace vallelix.Tests
{
    [Collection("app")]
    public class MaintenanceTests
    {
        private static readonly Encoding sjis = Encoding.GetEncoding("Shift_JIS");

        /// <summary>
        /// Reads KAISAI_MST back from pairon.db as "KaisaiKbn:KaisaiNm" strings in key order, so
        /// the whole table can be compared with one array.
        /// </summary>
        private static string[] kaisaiRows()
        {
            return App.Query("pairon.db", "SELECT KaisaiKbn || ':' || KaisaiNm FROM KAISAI_MST ORDER BY KaisaiKbn")
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        /// <summary>
        /// Returns the table under maintenance, taken from the form's dataTable field; the edits
        /// below go through it.
        /// </summary>
        private static DataTable shown()
        {
            return App.Get<DataTable>("dataTable");
        }

        // メンテ中テーブルをＤＢへ反映（確認・完了メッセージに答える）
        private static void writeBack()
        {
            // Yes confirms the rewrite and OK closes the completion message, whose caption is
            // empty.
            App.Answer(App.Result(DialogResult.Yes), App.Result(DialogResult.OK));
            App.Call("instUpdate_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "テーブル書き換え", "" }, App.shown);
        }

        // J3: テーブルのボタンでその行が dbGrid に、名前が nowMenteTbl に出る
        [Fact]
        public void TableButtonShowsItsRows()
        {
            App.Run(() => SqlMng.instupdateMember_4(new[] { "メンテ太郎", "", "", "" }));
            App.Call("memberMst_Click", null, EventArgs.Empty);
            Assert.Equal("メンバーマスター", App.Get<Label>("nowMenteTbl").Text);
            DataTable dt = (DataTable)App.Get<DataGridView>("dbGrid").DataSource;
            Assert.Contains(dt.Rows.Cast<DataRow>(), r => r["PaironNm"].ToString() == "メンテ太郎");
        }

        // J4: 追加・変更・削除した行がＤＢに届く
        [Fact]
        public void EditedGridIsWrittenBack()
        {
            App.Call("kaisaiMst_Click", null, EventArgs.Empty);
            App.Run(() =>
            {
                // Deleting every row and then adding two leaves exactly K1 and K2, whatever
                // earlier cases stored.
                foreach (DataRow r in shown().Rows) r.Delete();
                shown().Rows.Add("K1", "定例会");
                shown().Rows.Add("K2", "大会");
            });
            writeBack();
            Assert.Equal(new[] { "K1:定例会", "K2:大会" }, kaisaiRows());

            App.Call("kaisaiMst_Click", null, EventArgs.Empty);
            App.Run(() =>
            {
                // One change, one delete and one insert go through the same write-back, so all
                // three kinds of edit are checked at once.
                shown().Rows[0]["KaisaiNm"] = "月例会";
                shown().Rows[1].Delete();
                shown().Rows.Add("K3", "交流戦");
            });
            writeBack();
            Assert.Equal(new[] { "K1:月例会", "K3:交流戦" }, kaisaiRows());
        }

        // J5: 表示中のテーブルを見出し付きの Shift_JIS の CSV に出す
        [Fact]
        public void ShownTableIsExportedAsShiftJisCsv()
        {
            App.Run(() => SqlMng.instupdateMember_4(new[] { "出力花子", "", "", "" }));
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            App.Call("memberMst_Click", null, EventArgs.Empty);
            // Three dialogs appear in order: the confirmation, the save dialog given file, and the
            // completion message. The count check confirms all three were shown.
            App.Answer(App.Result(DialogResult.Yes), App.FileName(file), App.Result(DialogResult.OK));
            App.Call("tblExport_Click", null, EventArgs.Empty);
            Assert.Equal(3, App.shown.Count);
            string[] lines = File.ReadAllLines(file, sjis);
            Assert.Equal("PaironNm,BetuNm,GroupNm", lines[0]);
            // Empty BetuNm and GroupNm give the two trailing commas.
            Assert.Contains("出力花子,,", lines);
        }

        // J6: CSV を読み込んでから反映すると、テーブルの中身がファイルの行に置き換わる
        [Fact]
        public void ImportedCsvReplacesTheTable()
        {
            App.Call("groupMst_Click", null, EventArgs.Empty);
            // Seeds a row that the import must remove.
            App.Run(() => shown().Rows.Add("旧グループ", ""));
            writeBack();

            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file, "GroupNm,Biko\r\n東京支部,関東\r\n大阪支部,関西\r\n", sjis);
            App.Call("groupMst_Click", null, EventArgs.Empty);
            App.Answer(App.Result(DialogResult.Yes), App.FileName(file), App.Result(DialogResult.OK));
            App.Call("tblImport_Click", null, EventArgs.Empty);
            // Two rows show that the import replaced the seeded row instead of appending to it.
            Assert.Equal(2, shown().Rows.Count);
            writeBack();
            // GroupNm is sorted by SQLite's text comparison, which puts 大阪支部 before 東京支部.
            Assert.Equal(new[] { "大阪支部:関西", "東京支部:関東" },
                App.Query("pairon.db", "SELECT GroupNm || ':' || Biko FROM GROUP_MST ORDER BY GroupNm").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        // 読み込むファイルがなければ知らせて中断する
        [Fact]
        public void MissingCsvIsReported()
        {
            DataTable dt = new DataTable();
            App.Answer(App.Result(DialogResult.OK));
            bool read = true;
            // read starts as true, so the assertion proves that the call returned false for the
            // missing file. It shows one message on the way.
            App.Run(() => read = SqlMng.csvToDataTable("/nonexistent/x.csv", dt, true, false));
            Assert.False(read);
            Assert.Single(App.shown);
        }

        // ＤＢ保存用の文字列変換は ' を ’ に置き換える
        [Fact]
        public void ConvStrReplacesQuotes()
        {
            Assert.Equal("O’Brien’s", SqlMng.ConvStr("O'Brien's"));
            Assert.Equal("普通", SqlMng.ConvStr("普通"));
        }
    }
}
