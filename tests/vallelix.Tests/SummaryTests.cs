/*
 * Checks the summary table and the ways a new round arrives. A round can come from the draw
 * program through remoting, from a ClassFileInfo event raised in another application domain, or
 * from a tab-separated draw result file. Rounds and tables are prepared with App.NewHeader,
 * NewRound and NewTaku. Results are read from the grids' DataSource tables or with SQL on the
 * shared database.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RemoteTranceObject;
using Xunit;

namespace vallelix.Tests
{
    [Collection("app")]
    public class SummaryTests
    {
        private static readonly EventArgs none = EventArgs.Empty;

        /// <summary>
        /// Finds the summary row whose 出場者 is name; First throws when the player is missing, which
        /// fails the case.
        /// </summary>
        private static DataRow row(string name)
        {
            DataTable dt = (DataTable)App.Get<DataGridView>("itiran_datagrid").DataSource;
            return dt.Rows.Cast<DataRow>().First(r => r["出場者"].ToString() == name);
        }

        private static string[] columns()
        {
            return ((DataTable)App.Get<DataGridView>("itiran_datagrid").DataSource).Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
        }

        // J11: 集計表は出場者・回戦ごとの得点／勝ち点に合計、順位は合計なし、チーム列は切り替え、CSV に出力
        [Fact]
        public void SummaryTableShowsEachRoundWithTotals()
        {
            int id = App.NewHeader("集計テスト");
            App.NewRound(id, 1, DateTime.Now);
            App.NewRound(id, 2, DateTime.Now);
            // 甲 plays both rounds and 戊 only round 2, so the totals and an empty cell can be
            // traced. 甲 gets 30 + 10 = 40 points and 戊 gets -30.
            App.NewTaku(id, 1, 1, new[] { "甲", "乙", "丙", "丁" }, new[] { 30000, 20000, -10000, -40000 }, new[] { 30, 20, -10, -40 }, new[] { 1, 2, 3, 4 });
            App.NewTaku(id, 2, 1, new[] { "甲", "乙", "丙", "戊" }, new[] { 10000, 10000, 10000, -30000 }, new[] { 10, 10, 10, -30 }, new[] { 2, 1, 3, 4 });

            App.Run(() =>
            {
                App.Get<CheckBox>("TeamVis").Checked = false;
                App.Get<RadioButton>("radio_katiten").Checked = true;
            });
            // The points view has one column per round, an ideographic-space column as a blank
            // separator, then 合計.
            Assert.Equal(new[] { "出場者", "1 回戦", "2 回戦", "\u3000", "合計" }, columns());
            Assert.Equal(40, row("甲")["合計"]);
            Assert.Equal(-30, row("戊")["合計"]);
            // A round the player did not play is DBNull, not 0.
            Assert.Equal(DBNull.Value, row("戊")["1 回戦"]);

            App.Run(() => App.Get<RadioButton>("radio_Jun").Checked = true);
            // The placing view has neither separator nor total; 甲 placed 2 in round 2.
            Assert.Equal(new[] { "出場者", "1 回戦", "2 回戦" }, columns());
            Assert.Equal(2, row("甲")["2 回戦"]);

            App.Run(() =>
            {
                App.Get<RadioButton>("radio_Tokuten").Checked = true;
                App.Get<CheckBox>("TeamVis").Checked = true;
            });
            // With teams shown the team column comes first; 甲's score total is 30000 + 10000 =
            // 40000.
            Assert.Equal("チーム", columns()[0]);
            Assert.Equal(40000, row("甲")["合計"]);

            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            App.Run(() => App.Get<RadioButton>("radio_csv").Checked = true);
            // The save dialog receives file, and No answers the question that follows.
            App.Answer(App.FileName(file), App.Result(DialogResult.No));
            App.Call("fileOutBtn_Click", null, none);
            string[] lines = File.ReadAllLines(file, Encoding.GetEncoding("Shift_JIS"));
            Assert.Equal("チーム,出場者,1 回戦,2 回戦,\u3000,合計", lines[0]);
            // The empty team and separator cells leave empty fields in the order team, name, two
            // rounds, separator, total.
            Assert.Contains(",甲,30000,10000,,40000", lines);
        }

        // J13: 抽選プログラムから IPC で届いた抽選が新しい回戦と卓になり、メンバーも登録される
        [Fact]
        public void DrawSentOverIpcBecomesANewRound()
        {
            int id = App.NewHeader("");
            // kumi has 32 slots. Only the first two are filled, each as group, table name and four
            // players.
            string[] kumi = new string[32];
            kumi[0] = "A,1卓,抽甲,抽乙,抽丙,抽丁";
            kumi[1] = "A,2卓,抽戊,抽己,抽庚,抽辛";
            // The proxy is obtained through .NET Remoting over IPC. DataTrance on it reaches the
            // running application, whose results are checked below.
            ClassFileInfo shuffleToKakusa = (ClassFileInfo)Activator.GetObject(typeof(ClassFileInfo), "ipc://galvovan_ShuffleToKakusa/message");
            App.Answer(App.Result(DialogResult.OK));
            shuffleToKakusa.DataTrance(id, "抽選大会", false, 1, 2, kumi);

            Assert.Equal(new[] { "データ取得" }, App.shown);
            Assert.Equal("抽選大会", App.Scalar("SELECT BaseTitle FROM HEADER_TBL WHERE BaseId = @0", id));
            Assert.Equal("抽選大会", App.Scalar("SELECT SubTitle FROM KAISEN_TBL WHERE BaseId = @0 AND KaisenNo = 1", id));
            // The third player of 2卓 is the fifth field of its entry.
            Assert.Equal("抽庚", App.Scalar("SELECT PaironNm_3 FROM TAKU_TBL WHERE BaseId = @0 AND TakuNm = '2卓'", id));
            // The two entries hold eight distinct names, and all of them are registered as
            // members.
            Assert.Equal(8L, App.Scalar("SELECT count(*) FROM MEMBER_MST WHERE PaironNm LIKE '抽%'"));
            Assert.Equal(2, App.Get<DataGridView>("taisen_datagrid").RowCount);
        }

        // J13: 抽選のイベント引数は、別のドメインで購読している相手にも値で届く
        [Fact]
        public void DrawEventReachesASubscriberInAnotherDomain()
        {
            // The other domain loads assemblies from the test directory so it can create
            // ClassFileInfo there.
            AppDomain other = AppDomain.CreateDomain("shuffle", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(typeof(Uketori).Assembly.Location) });
            try
            {
                ClassFileInfo info = (ClassFileInfo)other.CreateInstanceAndUnwrap(typeof(ClassFileInfo).Assembly.FullName, typeof(ClassFileInfo).FullName);
                Uketori uke = new Uketori();
                // uke derives from MarshalByRefObject, so the other domain calls On through a
                // proxy back into this domain. The event argument must cross the boundary for
                // e.Title to arrive.
                info.OnTrance += uke.On;
                info.DataTrance(7, "別ドメイン", false, 1, 1, new string[32]);
                Assert.Equal("別ドメイン", uke.title);
            }
            finally
            {
                // Unloads the domain even when the assertion fails.
                AppDomain.Unload(other);
            }
        }

        /// <summary>
        /// Receives the event in the test domain and keeps only the title for the assertion.
        /// </summary>
        public class Uketori : MarshalByRefObject
        {
            public string title;

            public void On(ClassFileInfo.ClassFileInfoEventArg e)
            {
                title = e.Title;
            }
        }

        // J13: 抽選プログラムが動いていなければチケットの送信失敗を知らせ、ヘッダーは確保しない
        [Fact]
        public void TicketWithoutTheDrawProgramIsReported()
        {
            // A new header is prepared first. With no draw program listening, the ticket send
            // fails with one message.
            App.Call("sinkiBtn_Click", null, none);
            App.Answer(App.Result(DialogResult.OK));
            App.Call("ticketBtn_Click", null, none);
            Assert.Single(App.shown);
            int id = int.Parse(App.Get<Button>("baseIdBtn").Text);
            // The id shown on baseIdBtn must not have been written to HEADER_TBL.
            Assert.Equal(0L, App.Scalar("SELECT count(*) FROM HEADER_TBL WHERE BaseId = @0", id));
        }

        // J14: 抽選結果ファイル（Shift_JIS、タブ区切り）を読むと、新規ヘッダーにタッグ戦の回戦と卓ができる
        [Fact]
        public void DrawResultFileBecomesANewRound()
        {
            string file = Path.Combine(Path.GetTempPath(), "ちっぱい_" + Guid.NewGuid().ToString("N") + ".csv");
            // The line holds id, title, True for a tag round, two numbers, then one entry per
            // table. Teams sit in player slots 1 and 3, with "-" in slots 2 and 4.
            File.WriteAllText(file, "0\tファイル大会\tTrue\t1\t2\tA,1卓,チーム赤,-,チーム青,-\tA,2卓,チーム白,-,チーム黒,-", Encoding.GetEncoding("Shift_JIS"));
            App.Call("sinkiBtn_Click", null, none);
            App.Answer(App.FileName(file), App.Result(DialogResult.OK));
            App.Call("readKekkaBtn_Click", null, none);

            // The header is looked up by the id on baseIdBtn, not by the 0 at the start of the
            // file.
            int id = int.Parse(App.Get<Button>("baseIdBtn").Text);
            Assert.Equal("ファイル大会", App.Scalar("SELECT BaseTitle FROM HEADER_TBL WHERE BaseId = @0", id));
            // TagFlg holds "1" for the True in the file, and the tag label becomes visible.
            Assert.Equal("1", App.Scalar("SELECT TagFlg FROM KAISEN_TBL WHERE BaseId = @0 AND KaisenNo = 1", id));
            Assert.Equal("チーム黒", App.Scalar("SELECT TeamNm_2 FROM TAKU_TBL WHERE BaseId = @0 AND TakuNm = '2卓'", id));
            Assert.True(App.Get<Label>("kaisai_tagLabel").Visible);
            Assert.Equal(2, App.Get<DataGridView>("taisen_datagrid").RowCount);
        }
    }
}
