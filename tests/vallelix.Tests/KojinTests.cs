/*
 * Drives the personal-record screen and the image helpers through App. App.Run wraps direct access
 * to controls, App.Call invokes form handlers by name, and App.Answer is set up before each action
 * that opens dialogs. App.shown is then compared with the expected message captions. Each
 * KojinTests case fills the entry fields with fill, saves through ko_updateBtn_Click, and checks
 * RIREKI_TBL, RIREKI_G_TBL and kojinDataGrid. Several cases then delete what they added.
 * ImageTests checks how saveGazoData picks a format, how old stored images are rewritten, and that
 * a temporary capture leaves a file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vallelix.Tests
{
    /// <summary>
    /// The "app" collection makes these cases run one at a time with the other classes against the
    /// same application and database. Counts are therefore taken relative to a value read before
    /// the action, or filtered by a name used only in that case.
    /// </summary>
    [Collection("app")]
    public class KojinTests
    {
        private static readonly EventArgs none = EventArgs.Empty;

        /// <summary>
        /// Starts a fresh record with ko_sinkiBtn_Click and then sets every entry field, so values
        /// from an earlier case cannot carry over. The three opponents and the remark are fixed;
        /// only the person, score and placing vary.
        /// </summary>
        private static void fill(string me, int tokuten, int juni)
        {
            App.Run(() =>
            {
                App.Call("ko_sinkiBtn_Click", null, none);
                App.Get<TextBox>("ko_Tmem").Text = me;
                App.Get<TextBox>("ko_mem2").Text = "相手Ａ";
                App.Get<TextBox>("ko_mem3").Text = "相手Ｂ";
                App.Get<TextBox>("ko_mem4").Text = "相手Ｃ";
                App.Get<NumericUpDown>("ko_Ttokuten").Value = tokuten;
                App.Get<NumericUpDown>("ko_Tjuni").Value = juni;
                App.Get<TextBox>("ko_subTitle").Text = "練習会";
            });
        }

        /// <summary>
        /// Counts stored personal records whose PaironNm_1 equals me. SQLite returns count(*) as a
        /// 64-bit integer, hence the cast to long and the 1L and 0L in the assertions.
        /// </summary>
        private static long records(string me)
        {
            return (long)App.Scalar("SELECT count(*) FROM RIREKI_TBL WHERE PaironNm_1 = @0", me);
        }

        // J15: 個人戦績を登録して一覧（新しい順）と 1-2-3-4 の集計に出し、画像付きで保存し、削除する
        [Fact]
        public void PersonalRecordIsSavedListedWithItsImageAndDeleted()
        {
            // Chooses the list setting at index 1 before anything is saved; the grid and ko_gokei
            // assertions below are read under that choice.
            App.Run(() => App.Get<ComboBox>("ko_itiranCmb").SelectedIndex = 1);
            fill("戦績本人", 32000, 1);
            // Queues the reaction to the capture form that ko_gazoBtn_Click opens: shotBtn_Click
            // is called on it. The empty App.Answer afterwards expects the save to raise no
            // dialog, which the empty App.shown confirms.
            App.Answer(f => App.CallOn(f, "shotBtn_Click", null, none));
            App.Call("ko_gazoBtn_Click", null, none);
            App.Answer();
            App.Call("ko_updateBtn_Click", null, none);
            Assert.Empty(App.shown);
            Assert.Equal(1L, records("戦績本人"));
            // RIREKI_G_TBL is counted without a filter, so no other image row may exist at this
            // point; the delete at the end brings it back to zero.
            Assert.Equal(1L, App.Scalar("SELECT count(*) FROM RIREKI_G_TBL"));
            DataGridView grid = App.Get<DataGridView>("kojinDataGrid");
            Assert.Equal("戦績本人", grid.Rows[0].Cells["   対  象  者"].Value);
            // The list is newest first and numbered from the row count down. The record just saved
            // is therefore row 0 and carries No equal to RowCount; with 5 rows it has No 5.
            Assert.Equal(grid.RowCount, grid.Rows[0].Cells["No"].Value);
            // ko_gokei reads as four dash-separated counts for placings 1 to 4. With this single
            // first-place record the first count is 1.
            Assert.StartsWith("1-", App.Get<Label>("ko_gokei").Text);
            Assert.Equal(4, App.Get<Label>("ko_gokei").Text.Split('-').Length);

            // 選び直すと画像も読み戻す
            App.Run(() =>
            {
                // Clearing with ko_sinkiBtn_Click first means the name and image checked below can
                // only come from reloading the selected row in kojinDataGrid_SelectionChanged.
                App.Call("ko_sinkiBtn_Click", null, none);
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                App.Call("kojinDataGrid_SelectionChanged", null, none);
            });
            Assert.Equal("戦績本人", App.Get<TextBox>("ko_Tmem").Text);
            Assert.NotNull(App.Get<PictureBox>("ko_taisenGazo").BackgroundImage);

            // Yes answers the delete confirmation; both the record and its image row must
            // disappear.
            App.Answer(App.Result(DialogResult.Yes));
            App.Call("ko_delBtn_Click", null, none);
            Assert.Equal(0L, records("戦績本人"));
            Assert.Equal(0L, App.Scalar("SELECT count(*) FROM RIREKI_G_TBL"));
        }

        // J15: 対象者名のない記録と100点単位でない得点は、それぞれのメッセージで断る。
        // 断られた記録は新規のままで、直して保存すれば一度だけ登録されて一覧の先頭に出る
        [Fact]
        public void RefusedRecordIsSavedAsNewOnceCorrected()
        {
            DataGridView grid = App.Get<DataGridView>("kojinDataGrid");
            // The first pass sends an empty name with a valid score. The second sends a named
            // record with 32050, which is not a multiple of 100. Each is refused under its own
            // caption.
            foreach (string me in new[] { "訂正本人", "端数本人" })
            {
                bool noName = me == "訂正本人";
                fill(noName ? "" : me, noName ? 32000 : 32050, 4);
                // The row count before saving lets the later check prove that the corrected save
                // added exactly one row rather than updating an existing one.
                int rows = grid.RowCount;
                // OK dismisses the single error message each refusal is expected to show.
                App.Answer(App.Result(DialogResult.OK));
                App.Call("ko_updateBtn_Click", null, none);
                Assert.Equal(new[] { noName ? "入力エラー" : "得点入力エラー" }, App.shown);
                Assert.Equal(0L, records(me));

                // Only the name and score are corrected; the other fields stay as fill left them,
                // so the second save is the same record that was refused.
                App.Run(() =>
                {
                    App.Get<TextBox>("ko_Tmem").Text = me;
                    App.Get<NumericUpDown>("ko_Ttokuten").Value = 32000;
                });
                App.Answer();
                App.Call("ko_updateBtn_Click", null, none);
                Assert.Empty(App.shown);
                Assert.Equal(1L, records(me));
                Assert.Equal(rows + 1, grid.RowCount);
                Assert.Equal(me, grid.Rows[0].Cells["   対  象  者"].Value);
            }
            // Neither refusal may have stored a row under the empty name.
            Assert.Equal(0L, records(""));
        }

        // J15: 落とした画像は、キャプチャーを取り消しても記録とともに保存される
        [Fact]
        public void DroppedImageIsSavedAfterACancelledCapture()
        {
            // The image table is shared with other cases, so its count is read first and the later
            // check is relative.
            long gazo = (long)App.Scalar("SELECT count(*) FROM RIREKI_G_TBL");
            fill("画像本人", 32000, 4);
            // An image is dropped on ko_taisenGazo before the capture window is opened and closed
            // with cancelBtn_Click. The cancel must not discard the dropped image, so the save
            // adds exactly one image row.
            App.Call("ko_taisenGazo_DragDrop", null, App.Drop(40, 30));
            App.Answer(f => App.CallOn(f, "cancelBtn_Click", null, none));
            App.Call("ko_gazoBtn_Click", null, none);
            App.Answer();
            App.Call("ko_updateBtn_Click", null, none);
            Assert.Equal(gazo + 1, App.Scalar("SELECT count(*) FROM RIREKI_G_TBL"));

            // Yes confirms the delete, which removes the record so later counts by this name start
            // from zero.
            App.Answer(App.Result(DialogResult.Yes));
            App.Call("ko_delBtn_Click", null, none);
            Assert.Equal(0L, records("画像本人"));
        }

        // J15: 名前欄から Form4 でメンバーを、備考欄から BikoItiran で以前の備考を選ぶ
        [Fact]
        public void MemberAndRemarkArePickedFromTheirLists()
        {
            // Registers 名簿の人 in the member list so the selection form has a row to pick.
            App.Run(() => SqlMng.instupdateMember_4(new[] { "名簿の人", "", "", "" }));
            // Score 0 passes the multiple-of-100 rule. Saving this record stores 前回の備考, which the
            // remark list can then offer.
            fill("備考本人", 0, 2);
            App.Run(() => App.Get<TextBox>("ko_subTitle").Text = "前回の備考");
            App.Answer();
            App.Call("ko_updateBtn_Click", null, none);

            App.Call("ko_sinkiBtn_Click", null, none);
            // The two handlers answer the forms in the order they open. The first, for ko_mem3's
            // double-click, selects 名簿の人 in memItiran_grid. The second, for ko_subTitle's, picks
            // the remark in bikoItiran_lst.
            App.Answer(f =>
            {
                App.Select(App.Get<DataGridView>(f, "memItiran_grid"), "名簿の人");
                App.CallOn(f, "selectBtn_Click", null, none);
            }, f =>
            {
                App.Get<ListBox>(f, "bikoItiran_lst").SelectedItem = "前回の備考";
                App.CallOn(f, "selectBtn_Click", null, none);
            });
            // These handlers are called with null event arguments and still fill their fields.
            App.Call("ko_mem3_MouseDoubleClick", null, null);
            App.Call("ko_subTitle_MouseDoubleClick", null, null);
            Assert.Equal("名簿の人", App.Get<TextBox>("ko_mem3").Text);
            Assert.Equal("前回の備考", App.Get<TextBox>("ko_subTitle").Text);
        }

        // 個人一覧：期間 0 は全件、n は n-1 か月前の月初から。番号は新しい順に件数から振る
        [Fact]
        public void PersonalListFiltersByPeriodAndNumbersNewestFirst()
        {
            // Suppose getRangeDate(4) is the first day of the month three months back, as the
            // comment above says. Then old and the day after it lie inside period 4 but before the
            // start of period 3, which is a month later.
            DateTime old = SqlMng.getRangeDate(4).AddDays(3);
            foreach (DateTime dt in new[] { old, old.AddDays(1) })
            {
                // Two records one day apart, placing 3, are inserted directly through SqlMng
                // without using the form.
                App.Run(() => SqlMng.instupdateKojinData(new SqlMng.SenrekiData
                {
                    RirekiDt = dt, KaisenDt = dt, KaisenNo = 1, TakuId = 1, SubTitle = "", TakuNm = "", TeamNm_1 = "", TeamNm_2 = "",
                    PaironNm_1 = "期間本人", PaironNm_2 = "", PaironNm_3 = "", PaironNm_4 = "", Biko = "", Jun_1 = 3
                }));
            }
            DataTable all = new DataTable(), recent = new DataTable(), four = new DataTable();
            App.Run(() =>
            {
                // Period 0 reads every record; 3 and 4 are the two neighbouring periods around the
                // inserted dates.
                SqlMng.kojinItiran(false, 0, all);
                SqlMng.kojinItiran(false, 3, recent);
                SqlMng.kojinItiran(false, 4, four);
            });
            Assert.Contains(all.Rows.Cast<DataRow>(), r => r["   対  象  者"].ToString() == "期間本人");
            Assert.DoesNotContain(recent.Rows.Cast<DataRow>(), r => r["   対  象  者"].ToString() == "期間本人");
            // Within period 4 the inserted rows are expected to be the oldest. The last row is
            // therefore one of them and carries No 1, the end of the countdown.
            Assert.Equal("期間本人", four.Rows[four.Rows.Count - 1]["   対  象  者"]);
            Assert.Equal(1, four.Rows[four.Rows.Count - 1]["No"]);
            // In the full list the newest row carries the total count, e.g. 12 rows give it No 12.
            Assert.Equal(all.Rows.Count, all.Rows[0]["No"]);
            App.Run(() =>
            {
                // Removes both inserted records by the same dates, round 1 and table 1 used when
                // inserting.
                SqlMng.deleteKojinData(old, old, 0, 1, 1);
                SqlMng.deleteKojinData(old.AddDays(1), old.AddDays(1), 0, 1, 1);
            });
        }
    }

    [Collection("app")]
    public class ImageTests
    {
        /// <summary>
        /// Encodes a blank w by h bitmap as PNG bytes, used as stored image data that has not yet
        /// been recompressed.
        /// </summary>
        private static byte[] png(int w, int h)
        {
            MemoryStream ms = new MemoryStream();
            new Bitmap(w, h).Save(ms, ImageFormat.Png);
            return ms.ToArray();
        }

        // 画質 2 は PNG、0・1 は JPEG で保存し、使った画質を返す
        [Fact]
        public void ImageQualityChoosesTheFormat()
        {
            Bitmap img = new Bitmap(8, 8);
            int used = -1;
            MemoryStream ms = new MemoryStream();
            // With the flag true the explicit value 2 decides. The format is checked by the first
            // two bytes of the stream, and used becomes 2.
            init.saveGazoData("", ms, ref used, img, true, 2);
            Assert.Equal(new byte[] { 0x89, 0x50 }, ms.ToArray().Take(2));
            Assert.Equal(2, used);
            // The second call still passes 2, but with the flag false it saves with 1 from
            // init.p_gasitu. The flag therefore chooses between the argument and the setting.
            init.p_gasitu = 1;
            ms = new MemoryStream();
            init.saveGazoData("", ms, ref used, img, false, 2);
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, ms.ToArray().Take(2));
            Assert.Equal(1, used);
        }

        // J16: 前月末までの回戦・個人戦績の画像だけを低画質（JPEG）で保存し直す
        [Fact]
        public void OldImagesAreRecompressed()
        {
            // Round 1 is dated long before the current month and round 2 is now, so only round 1's
            // image lies before the end of the previous month.
            int id = App.NewHeader("圧縮テスト");
            App.NewRound(id, 1, new DateTime(2001, 1, 1));
            App.NewRound(id, 2, DateTime.Now);
            App.Run(() =>
            {
                foreach (int k in new[] { 1, 2 })
                {
                    SqlMng.instupdateTakuGazoData(new SqlMng.TakuGData { BaseId = id, KaisenNo = k, TakuId = 1, Gazo = png(16, 16), Gasitu = 2 });
                }
                SqlMng.instupdateKoGazoData(new SqlMng.SenrekiGData { RirekiDt = new DateTime(2001, 1, 1), KaisenDt = new DateTime(2001, 1, 1), KaisenNo = 1, TakuId = 1, Gazo = png(16, 16), Gasitu = 2 });
            });
            // Yes confirms the recompression and OK closes the completion message.
            App.Answer(App.Result(DialogResult.Yes), App.Result(DialogResult.OK));
            App.Call("gazopressBtn_Click", null, EventArgs.Empty);

            // The old round's image is rewritten with value 0 and its first byte becomes 0xFF,
            // while round 2 keeps value 2.
            Assert.Equal(0L, App.Scalar("SELECT Gasitu FROM TAKU_G_TBL WHERE BaseId = @0 AND KaisenNo = 1", id));
            Assert.Equal(0xFF, ((byte[])App.Scalar("SELECT GazoDt FROM TAKU_G_TBL WHERE BaseId = @0 AND KaisenNo = 1", id))[0]);
            Assert.Equal(2L, App.Scalar("SELECT Gasitu FROM TAKU_G_TBL WHERE BaseId = @0 AND KaisenNo = 2", id));
            Assert.Equal(0L, App.Scalar("SELECT Gasitu FROM RIREKI_G_TBL WHERE RirekiDt < '2002-01-01 00:00:00'"));
            // Removes the personal image added above; the table images stay under this case's own
            // header.
            App.Run(() => SqlMng.delKoGazoData(new DateTime(2001, 1, 1), new DateTime(2001, 1, 1), 0, 1, 1));
        }

        // J17: 一時キャプチャーは画像フォルダーに画像ファイルを残し、フォルダーを開く
        [Fact]
        public void TemporaryCaptureLeavesAFileInTheImageFolder()
        {
            // A fresh, uniquely named folder guarantees that any file found in it came from this
            // capture.
            string dir = Path.Combine(Path.GetTempPath(), "tmpgazo_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            App.Run(() => App.Get<TextBox>("gazoOutDir").Text = dir);
            App.Answer(f => App.CallOn(f, "shotBtn_Click", null, EventArgs.Empty));
            App.Call("tmpGazo_Click", null, EventArgs.Empty);
            // Exactly one file must appear, and it must load as an image.
            Assert.Single(Directory.GetFiles(dir));
            Assert.NotNull(Image.FromFile(Directory.GetFiles(dir)[0]));
        }
    }
}
