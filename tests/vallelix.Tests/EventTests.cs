/*
 * End-to-end tests that drive Form1 and the dialogs it opens on the shared App instance, checking
 * results on screen and directly in pairon.db. Each test queues dialog steps with App.Answer
 * before the handler call that opens the dialogs. A step either fills a dialog's controls and
 * calls its handlers, or closes a message box with a fixed result. Most tests create their own
 * header with a new id, so they do not rely on rows left by other tests, even though the database
 * persists for the whole run.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vallelix.Tests
{
    [Collection("app")]
    public class EventTests
    {
        /// <summary>
        /// Passed as the EventArgs argument wherever a handler does not read it.
        /// </summary>
        private static readonly EventArgs none = EventArgs.Empty;

        private static long count(string sql, params object[] args)
        {
            // The argument is a table name plus an optional WHERE clause. SQLite's count comes
            // back as a 64-bit integer, hence the long.
            return (long)App.Scalar("SELECT count(*) FROM " + sql, args);
        }

        // J7: 新規ヘッダーを登録・更新し、一覧（Form2）から読み戻し、回戦・卓・画像ごと削除する
        [Fact]
        public void HeaderIsSavedReadBackAndDeletedWithItsRounds()
        {
            // Resets the screen to a new header before the fields are typed.
            App.Call("sinkiBtn_Click", null, none);
            App.Run(() =>
            {
                App.Get<TextBox>("baseTitle").Text = "春季大会";
                App.Get<TextBox>("baseBiko").Text = "O'Neil杯";
            });
            // The single dialog that updateBtn_Click shows is closed with OK.
            App.Answer(App.Result(DialogResult.OK));
            App.Call("updateBtn_Click", null, none);
            int id = int.Parse(App.Get<Button>("baseIdBtn").Text);
            // The straight apostrophe is expected back as the full-width ’, so the note is
            // converted before it is saved.
            Assert.Equal("O’Neil杯", App.Scalar("SELECT Biko FROM HEADER_TBL WHERE BaseId = @0", id));

            App.Run(() => App.Get<TextBox>("baseTitle").Text = "春季大会２");
            App.Answer(App.Result(DialogResult.OK));
            App.Call("updateBtn_Click", null, none);
            // A second save with the same id must update the row, leaving exactly one.
            Assert.Equal(1L, count("HEADER_TBL WHERE BaseId = @0", id));
            Assert.Equal("春季大会２", App.Scalar("SELECT BaseTitle FROM HEADER_TBL WHERE BaseId = @0", id));

            App.NewRound(id, 1, DateTime.Now);
            App.NewTaku(id, 1, 1, new[] { "a", "b", "c", "d" }, new int[4], new int[4], new int[4]);
            // Adds an image row so that the deletion below can be checked to remove it too.
            App.Run(() => SqlMng.instupdateTakuGazoData(new SqlMng.TakuGData { BaseId = id, KaisenNo = 1, TakuId = 1, Gazo = new byte[] { 1 }, Gasitu = 0 }));

            // Resets to new first, so the values checked afterwards can only come from reading the
            // header back through the list.
            App.Call("sinkiBtn_Click", null, none);
            App.Answer(f =>
            {
                // The list's first column shows the id in c_IdFormat, so the key is formatted the
                // same way.
                App.Select(App.Get<DataGridView>(f, "headerItiran_grid"), id.ToString(Form1.c_IdFormat));
                App.CallOn(f, "selectBtn_Click", null, none);
            });
            App.Call("baseIdBtn_Click", null, none);
            Assert.Equal(new[] { "ヘッダー一覧" }, App.shown);
            Assert.Equal(id.ToString(Form1.c_IdFormat), App.Get<Button>("baseIdBtn").Text);
            Assert.Equal("春季大会２", App.Get<TextBox>("baseTitle").Text);
            // Reading a header back also selects its round 1 and shows its one table row.
            Assert.Equal("1", App.Get<ComboBox>("kaisen_cmb").SelectedItem);
            Assert.Equal(1, App.Get<DataGridView>("taisen_datagrid").RowCount);

            // Yes confirms the deletion.
            App.Answer(App.Result(DialogResult.Yes));
            App.Call("delBtn_Click", null, none);
            Assert.Equal("新規", App.Get<Button>("baseIdBtn").Text);
            // The sum of the four counts is zero only when the header, its round, its table and
            // its image are all gone.
            Assert.Equal(0L, count("HEADER_TBL WHERE BaseId = @0", id) + count("KAISEN_TBL WHERE BaseId = @0", id)
                + count("TAKU_TBL WHERE BaseId = @0", id) + count("TAKU_G_TBL WHERE BaseId = @0", id));
        }

        // 新規ID は最大値の次で 1 に戻り、ヘッダーのない回戦・回戦のない卓には番号を出さない
        [Fact]
        public void NewIdsWrapAfterTheirMaximum()
        {
            App.Run(() =>
            {
                // The test expects 999999 to be the largest header id, so that the next new id
                // wraps around to 1.
                SqlMng.instupdateHeaderData(new SqlMng.HeaderData { BaseId = 999999, BaseTitle = "", KaisaiKbn = "", Biko = "" });
                // finally removes the header even when an assertion fails, so later tests do not
                // see id 999999.
                try
                {
                    Assert.Equal(1, SqlMng.getNewBaseId());
                    SqlMng.instupdateKaisenData(new SqlMng.KaisenData { BaseId = 999999, KaisenNo = 1, SubTitle = "" });
                    // NewTaku calls Run inside this Run. Invoke made from the owning thread runs
                    // at once, so the nesting does not deadlock.
                    App.NewTaku(999999, 1, 9999, new[] { "", "", "", "" }, new int[4], new int[4], new int[4]);
                    // Table id 9999 wraps around to 1 in the same way.
                    Assert.Equal(1, SqlMng.getNewTakuId(999999, 1));
                    // -1 comes back for a round that has no KAISEN_TBL row.
                    Assert.Equal(-1, SqlMng.getNewTakuId(999999, 2));
                    Assert.Equal(2, SqlMng.getNewKaisenNo(999999));
                    // -1 also comes back for a header that does not exist.
                    Assert.Equal(-1, SqlMng.getNewKaisenNo(999998));
                }
                finally
                {
                    SqlMng.deleteHeaderDataDb(999999);
                }
            });
        }

        // J8: 回戦を個人戦・タッグ戦で追加し、更新し、切り替え、卓ごと削除する
        [Fact]
        public void RoundsAreAddedUpdatedSwitchedAndDeleted()
        {
            int id = App.NewHeader("回戦テスト");
            App.Run(() =>
            {
                App.Get<ComboBox>("tonpuCmb").SelectedIndex = 1;
                App.Get<ComboBox>("akaCmb").SelectedIndex = 1;
                App.Get<TextBox>("subTitle").Text = "一回戦";
            });
            // kaisai_entryBtn_Click shows two dialogs in turn. No at the first gives an individual
            // round (TagFlg "0"), and Yes gives a tag round, as the second entry below shows. The
            // next dialog is closed with OK.
            App.Answer(App.Result(DialogResult.No), App.Result(DialogResult.OK));
            App.Call("kaisai_entryBtn_Click", null, none);
            DataRow r = App.Query("pairon.db", "SELECT * FROM KAISEN_TBL WHERE BaseId = @0 AND KaisenNo = 1", id).Rows[0];
            // TagFlg comes back as the text "0" or "1", while Tonpu, Kuitan and Akaari come back
            // as integers. Kuitan is 0 because it was left unset.
            Assert.Equal("0", r["TagFlg"]);
            Assert.Equal("一回戦", r["SubTitle"]);
            Assert.Equal(1L, r["Tonpu"]);
            Assert.Equal(0L, r["Kuitan"]);
            Assert.Equal(1L, r["Akaari"]);
            Assert.False(App.Get<Label>("kaisai_tagLabel").Visible);

            App.Run(() => App.Get<ComboBox>("tonpuCmb").SelectedIndex = 0);
            App.Answer(App.Result(DialogResult.Yes), App.Result(DialogResult.OK));
            App.Call("kaisai_entryBtn_Click", null, none);
            Assert.Equal("1", App.Scalar("SELECT TagFlg FROM KAISEN_TBL WHERE BaseId = @0 AND KaisenNo = 2", id));
            Assert.True(App.Get<Label>("kaisai_tagLabel").Visible);
            // A newly entered round becomes the selected round.
            Assert.Equal("2", App.Get<ComboBox>("kaisen_cmb").SelectedItem);

            App.Run(() => App.Get<TextBox>("subTitle").Text = "決勝");
            App.Answer(App.Result(DialogResult.OK));
            App.Call("kaisai_upBtn_Click", null, none);
            Assert.Equal("決勝", App.Scalar("SELECT SubTitle FROM KAISEN_TBL WHERE BaseId = @0 AND KaisenNo = 2", id));

            // The table goes only into round 1, so deleting round 1 should take it away.
            App.NewTaku(id, 1, 1, new[] { "a", "b", "c", "d" }, new int[4], new int[4], new int[4]);
            // Switching the round combo reloads that round's fields, so the subtitle and tonpu
            // return to round 1's values.
            App.Run(() => App.Get<ComboBox>("kaisen_cmb").SelectedItem = "1");
            Assert.Equal("一回戦", App.Get<TextBox>("subTitle").Text);
            Assert.Equal(1, App.Get<ComboBox>("tonpuCmb").SelectedIndex);
            Assert.Equal(1, App.Get<DataGridView>("taisen_datagrid").RowCount);

            App.Answer(App.Result(DialogResult.Yes));
            App.Call("kaisai_delBtn_Click", null, none);
            // Round 1 and its table are gone, while round 2 is left untouched.
            Assert.Equal(0L, count("KAISEN_TBL WHERE BaseId = @0 AND KaisenNo = 1", id) + count("TAKU_TBL WHERE BaseId = @0", id));
            Assert.Equal(1L, count("KAISEN_TBL WHERE BaseId = @0 AND KaisenNo = 2", id));
        }

        // J9: 卓を Form3 で入力（メンバーは Form4 から選ぶ）し、詳細に表示し、削除する
        [Fact]
        public void TableIsEnteredWithAPickedMemberShownAndDeleted()
        {
            int id = App.NewHeader("卓テスト");
            App.NewRound(id, 1, DateTime.Now);
            // Puts round 1 of this header on Form1, which the table dialog and the grid checks
            // below work on.
            App.Call("taisenhyoDisp", id, 1, true);
            // Registers a member beforehand so that Form4's list contains it.
            App.Run(() => SqlMng.instupdateMember_4(new[] { "登録済み一郎", "", "", "" }));
            // The first step runs on Form3. Its double-click on memNm_1 opens Form4 and blocks
            // inside ShowDialog while the timer applies the second step to Form4. After Form4
            // closes, the first step continues with updBtn_Click, which saves the table.
            App.Answer(f =>
            {
                App.Get<TextBox>(f, "takuNm").Text = "Ａ卓";
                App.Get<TextBox>(f, "memNm_2").Text = "新人二郎";
                App.Get<TextBox>(f, "memNm_3").Text = "新人三郎";
                App.Get<TextBox>(f, "memNm_4").Text = "新人四郎";
                int[] tokuten = { 35000, 25000, -10000, 50000 }, katiten = { 20, 5, -35, 10 }, jun = { 2, 3, 4, 1 };
                for (int i = 0; i < 4; i++)
                {
                    App.Get<NumericUpDown>(f, "tokuten_" + (i + 1)).Value = tokuten[i];
                    App.Get<NumericUpDown>(f, "katiten_" + (i + 1)).Value = katiten[i];
                    App.Get<NumericUpDown>(f, "jun_" + (i + 1)).Value = jun[i];
                }
                App.CallOn(f, "memNm_1_MouseDoubleClick", null, null);
                App.CallOn(f, "updBtn_Click", null, none);
            }, f =>
            {
                App.Select(App.Get<DataGridView>(f, "memItiran_grid"), "登録済み一郎");
                App.CallOn(f, "selectBtn_Click", null, none);
            });
            App.Call("taku_entryBtn_Click", null, none);
            // Exactly two dialogs were handled.
            Assert.Equal(new[] { "結果入力", "メンバー一覧" }.Length, App.shown.Count);
            DataRow r = App.Query("pairon.db", "SELECT * FROM TAKU_TBL WHERE BaseId = @0", id).Rows[0];
            // The name picked in Form4 ends up in seat 1.
            Assert.Equal("登録済み一郎", r["PaironNm_1"]);
            Assert.Equal(-10000L, r["Tokuten_3"]);
            Assert.Equal(-35L, r["Katiten_3"]);
            Assert.Equal(1L, r["Jun_4"]);
            // Saving the table adds the three new names to MEMBER_MST.
            Assert.Equal(3L, count("MEMBER_MST WHERE PaironNm LIKE '新人%'"));
            Assert.Equal(1, App.Get<DataGridView>("taisen_datagrid").RowCount);
            // Form1's detail fields show the saved row. There, tokuten_4 is a TextBox.
            Assert.Equal("登録済み一郎", App.Get<TextBox>("memNm_1").Text);
            Assert.Equal("50000", App.Get<TextBox>("tokuten_4").Text);

            App.Answer(App.Result(DialogResult.Yes));
            // Yes confirms deleting the table.
            App.Call("taku_delBtn_Click", null, none);
            Assert.Equal(0L, count("TAKU_TBL WHERE BaseId = @0", id));
            Assert.Equal(0, App.Get<DataGridView>("taisen_datagrid").RowCount);
        }

        // 得点は100点単位：100点未満の端数は100倍し、それでも端数のある得点は登録しない
        [Fact]
        public void ScoresFollowTheHundredPointRule()
        {
            // 250 becomes 25000 and -123 becomes -12300, while 32000 is already in hundreds and
            // stays as it is.
            Assert.Equal(25000, SqlMng.convTokuten(250));
            Assert.Equal(-12300, SqlMng.convTokuten(-123));
            Assert.Equal(32000, SqlMng.convTokuten(32000));

            int id = App.NewHeader("得点テスト");
            App.NewRound(id, 1, DateTime.Now);
            App.Call("taisenhyoDisp", id, 1, true);
            // These locals carry values out of the dialog step so they can be asserted on the test
            // thread afterwards.
            decimal left = 0, typedValue = 0;
            App.Answer(f =>
            {
                NumericUpDown t2 = App.Get<NumericUpDown>(f, "tokuten_2");
                t2.Value = 250;
                // Leave converts 250 to 25000 with the same rule as convTokuten.
                App.CallOn(f, "numeric_tokutenLeave", t2, none);
                left = t2.Value;
                // キーで 25000 と打つ（１文字ごとに TextChanged）
                NumericUpDown t3 = App.Get<NumericUpDown>(f, "tokuten_3");
                foreach (string typed in new[] { "2", "25", "250", "2500", "25000" })
                {
                    // Each assignment to the inner TextBox raises TextChanged as typing would.
                    // After Leave the value must still be 25000, not multiplied again.
                    t3.Controls.OfType<TextBox>().First().Text = typed;
                }
                App.CallOn(f, "numeric_tokutenLeave", t3, none);
                typedValue = t3.Value;
                // Set without a Leave, so 12345 stays unconverted and makes updBtn_Click refuse
                // the save.
                App.Get<NumericUpDown>(f, "tokuten_1").Value = 12345;
                App.CallOn(f, "updBtn_Click", null, none);
                // Closes Form3 after the refusal.
                App.CallOn(f, "canBtn_Click", null, none);
            }, App.Result(DialogResult.OK));
            App.Call("taku_entryBtn_Click", null, none);
            Assert.Equal(25000m, left);
            Assert.Equal(25000m, typedValue);
            Assert.Equal("得点入力エラー", App.shown[1]);
            // Nothing was saved for this header.
            Assert.Equal(0L, count("TAKU_TBL WHERE BaseId = @0", id));
        }

        // J10: キャプチャーした画像が画質とともに保存され、開き直すと表示され、クリアで消える
        [Fact]
        public void CapturedTableImageIsStoredShownAgainAndCleared()
        {
            int id = App.NewHeader("画像テスト");
            App.NewRound(id, 1, DateTime.Now);
            App.NewTaku(id, 1, 1, new[] { "a", "b", "c", "d" }, new int[4], new int[4], new int[4]);
            App.Call("taisenhyoDisp", id, 1, true);
            // The quality chosen here is expected back as Gasitu 2.
            App.Run(() => App.Get<RadioButton>("gazo_H").Checked = true);
            // gazoBtn_Click opens a capture dialog, which the second step answers with
            // shotBtn_Click. The first step then saves the table with updBtn_Click.
            App.Answer(f =>
            {
                App.Get<TextBox>(f, "f3_txtComm").Text = "トップ";
                App.CallOn(f, "gazoBtn_Click", null, none);
                App.CallOn(f, "updBtn_Click", null, none);
            }, f => App.CallOn(f, "shotBtn_Click", null, none));
            // Double-clicking the table grid opens Form3 for the existing table.
            App.Call("taisen_datagrid_MouseDoubleClick", null, null);
            DataRow g = App.Query("pairon.db", "SELECT * FROM TAKU_G_TBL WHERE BaseId = @0", id).Rows[0];
            Assert.Equal(2L, g["Gasitu"]);
            Assert.Equal(0x89, ((byte[])g["GazoDt"])[0]);   // PNG

            bool had = false;
            App.Answer(f =>
            {
                // Records whether the saved image is shown when the table is reopened.
                had = App.Get<PictureBox>(f, "taisenGazo").BackgroundImage != null;
                App.CallOn(f, "gazoClrBtn_Click", null, none);
                App.CallOn(f, "updBtn_Click", null, none);
            });
            App.Call("taisen_datagrid_MouseDoubleClick", null, null);
            Assert.True(had);
            // Clearing the image and saving removes its TAKU_G_TBL row.
            Assert.Equal(0L, count("TAKU_G_TBL WHERE BaseId = @0", id));
        }

        // J10: 画像フォーム（GazoForm）や卓の画面に落としたファイルは、キャプチャーを取り消しても適用で卓の画像になる
        [Fact]
        public void FileDroppedOnTheImageFormBecomesTheTableImage()
        {
            int id = App.NewHeader("ドロップテスト");
            App.NewRound(id, 1, DateTime.Now);
            App.NewTaku(id, 1, 1, new[] { "a", "b", "c", "d" }, new int[4], new int[4], new int[4]);
            App.Call("taisenhyoDisp", id, 1, true);
            // Three dialogs are answered in turn: Form3, then GazoForm, opened by double-clicking
            // the picture, and then the capture dialog that capBtn_Click opens, which is
            // cancelled. upBtn_Click then applies the dropped 40 by 30 file.
            App.Answer(f =>
            {
                App.CallOn(f, "taisenGazo_MouseDoubleClick", null, null);
                App.CallOn(f, "updBtn_Click", null, none);
            }, f =>
            {
                App.CallOn(f, "kekkaGazo_DragDrop", null, App.Drop(40, 30));
                App.CallOn(f, "capBtn_Click", null, none);
                App.CallOn(f, "upBtn_Click", null, none);
            }, f => App.CallOn(f, "cancelBtn_Click", null, none));
            App.Call("taisen_datagrid_MouseDoubleClick", null, null);
            Assert.Equal(new Size(40, 30), gazoSize(id));

            // The file is dropped on Form3's own picture this time. The capture dialog from
            // gazoBtn_Click is cancelled, and the save keeps the 50 by 20 file.
            App.Answer(f =>
            {
                App.CallOn(f, "taisenGazo_DragDrop", null, App.Drop(50, 20));
                App.CallOn(f, "gazoBtn_Click", null, none);
                App.CallOn(f, "updBtn_Click", null, none);
            }, f => App.CallOn(f, "cancelBtn_Click", null, none));
            App.Call("taisen_datagrid_MouseDoubleClick", null, null);
            Assert.Equal(new Size(50, 20), gazoSize(id));
        }

        private static Size gazoSize(int id)
        {
            byte[] gazo = (byte[])App.Scalar("SELECT GazoDt FROM TAKU_G_TBL WHERE BaseId = @0", id);
            // Decodes the stored bytes to read back the image's size.
            return Image.FromStream(new MemoryStream(gazo)).Size;
        }
    }
}
