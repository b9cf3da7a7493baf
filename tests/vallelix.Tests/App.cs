/*
 * Shared xUnit fixture that starts the application once on its own STA UI thread, with no database
 * or settings file, and lets tests drive it by reflection. A WinForms timer on that thread polls
 * every 100 ms for the topmost unanswered modal dialog and applies the next queued step to it, so
 * a test queues steps with Answer before the call that opens the dialogs. Run marshals work onto
 * the UI thread and rethrows any failure on the test thread, and Call, CallOn and Get reach
 * private handlers and fields by name. Query and Scalar read the database files through their own
 * SQLite connection, while NewHeader, NewRound and NewTaku seed rows through SqlMng.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace vallelix.Tests
{
    /// <summary>
    /// Every test class marked with this collection shares one App, so the application starts once
    /// per run and database contents carry over from test to test.
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<App> { }

    /// <summary>
    /// 本体を Program.Main と同じく UI スレッドの Application.Run(new Form1()) で起動し、
    /// テストはそのスレッドで画面のハンドラを呼ぶ。モーダルのダイアログ（MessageBox、ファイルダイアログ、
    /// Form2～4 など）はテストが Answer で渡した手順で閉じ、手順のないものは3秒後にキャンセルする。
    /// </summary>
    public class App : IDisposable
    {
        public static Form1 form;
        /// <summary>
        /// answer appends each handled dialog's Text in the order the dialogs were handled,
        /// including those cancelled by default.
        /// </summary>
        public static readonly List<string> shown = new List<string>();   // 答えたダイアログの見出し
        private static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        /// <summary>
        /// A step runs later through BeginInvoke, so a dialog can still be open on the next tick;
        /// this set keeps it from getting a second step.
        /// </summary>
        private static readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// Counts ticks that a dialog has waited with no queued step. At 30 ticks of 100 ms, about
        /// three seconds, it is cancelled.
        /// </summary>
        private static int waited;
        /// <summary>
        /// Lets GetMethod and GetField find private designer fields and event handlers.
        /// </summary>
        private const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public App()
        {
            // 初回起動：データベースと設定ファイルのない状態から
            foreach (string f in new[] { "pairon.db", "senreki.db" })
            {
                // File.Delete ignores a missing file, so this works on the very first run, though
                // the DB folder itself must exist.
                File.Delete(Path.Combine(init.c_Current, "DB", f));
            }
            File.Delete(Path.Combine(init.c_Current, "vallelix.ini"));

            ManualResetEvent started = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                // The timer is created on the UI thread, so Tick runs there and keeps firing while
                // a ShowDialog loop is pumping messages. This is what lets nested dialogs be
                // answered.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => answer();
                timer.Start();
                form = new Form1();
                // The fixture constructor waits for Shown, when Form1's handle exists, so the
                // Invoke in Run works as soon as construction returns.
                form.Shown += (s, e) => started.Set();
                Application.Run(form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            // As a background thread, the UI thread does not keep the test process alive.
            ui.IsBackground = true;
            ui.Start();
            started.WaitOne();
        }

        /// <summary>
        /// Nothing is shut down. The background UI thread ends with the process.
        /// </summary>
        public void Dispose()
        {
        }

        // 一番手前のモーダルダイアログに次の手順を当てる
        private static void answer()
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
            // With no dialog open, waited is not advanced. With a dialog but no steps, ticks 1 to
            // 29 return, and on tick 30 the dialog falls through to a Cancel result.
            if (top == null || (answers.Count == 0 && ++waited < 30))
            {
                return;
            }
            waited = 0;
            answered.Add(top);
            shown.Add(top.Text);
            Action<Form> step = answers.Count > 0 ? answers.Dequeue() : Result(DialogResult.Cancel);
            // Posting the step lets the Tick handler return before the step, which may itself open
            // another modal dialog and block inside ShowDialog.
            top.BeginInvoke((MethodInvoker)(() => step(top)));
        }

        /// <summary>次に開くダイアログへの手順を順に渡す（前のテストの残りは捨てる）</summary>
        public static void Answer(params Action<Form>[] steps)
        {
            // Call this before the action that opens the dialogs. Steps are used in the order the
            // dialogs appear, one step per dialog.
            shown.Clear();
            answers.Clear();
            foreach (Action<Form> s in steps)
            {
                answers.Enqueue(s);
            }
        }

        public static Action<Form> Result(DialogResult r)
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog returns that value.
            return f => f.DialogResult = r;
        }

        /// <summary>ファイルダイアログにパスを入れて開く／保存する</summary>
        public static Action<Form> FileName(string path)
        {
            return f =>
            {
                // Searches all nested controls and takes the first control whose exact type is
                // ComboBox with the editable DropDown style as the file name box, then submits
                // through the form's AcceptButton.
                ComboBox name = Controls(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = path;
                ((Button)f.AcceptButton).PerformClick();
            };
        }

        /// <summary>指定の大きさの PNG ファイルを作り、それを落とすドラッグの引数を返す</summary>
        public static DragEventArgs Drop(int w, int h)
        {
            // A GUID name keeps each dropped file distinct. The files are left in the temp folder.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap b = new Bitmap(w, h))
            {
                b.Save(file, ImageFormat.Png);
            }
            // The DataObject carries one path in FileDrop format, which is what a DragDrop handler
            // reading FileDrop expects.
            return new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
        }

        public static IEnumerable<Control> Controls(Control c)
        {
            // Depth-first, yielding each control before its children.
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Controls(x))
                {
                    yield return y;
                }
            }
        }

        /// <summary>UI スレッドで実行する</summary>
        public static void Run(Action a)
        {
            Exception err = null;
            // Invoke blocks the test thread until the action has finished on the UI thread, so a
            // test can assert right after it.
            form.Invoke((MethodInvoker)(() =>
            {
                try { a(); }
                catch (Exception e) { err = e is TargetInvocationException ? e.InnerException : e; }
            }));
            if (err != null)
            {
                // A reflected call's TargetInvocationException is unwrapped first, so the message
                // xUnit prints names the handler's own exception type, and the original is kept as
                // InnerException.
                throw new Exception(err.GetType().Name + ": " + err.Message, err);
            }
        }

        /// <summary>Form1 のハンドラなどを UI スレッドで呼ぶ</summary>
        public static void Call(string name, params object[] args)
        {
            CallOn(form, name, args);
        }

        public static void CallOn(object o, string name, params object[] args)
        {
            // Lookup is by name only, so an overloaded method name makes GetMethod throw
            // AmbiguousMatchException, and args must match the handler's parameters.
            Run(() => o.GetType().GetMethod(name, all).Invoke(o, args));
        }

        public static T Get<T>(string name)
        {
            return Get<T>(form, name);
        }

        public static T Get<T>(object o, string name)
        {
            // Only fields are read, and GetField with these flags does not return private fields
            // that are declared on a base class.
            return (T)o.GetType().GetField(name, all).GetValue(o);
        }

        /// <summary>ＤＢの値を見る（本体とは別の接続）</summary>
        public static DataTable Query(string db, string sql, params object[] args)
        {
            using (SQLiteConnection c = new SQLiteConnection("Data Source=" + Path.Combine(init.c_Current, "DB", db)))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, c))
            {
                for (int i = 0; i < args.Length; i++)
                {
                    // Parameters are named @0, @1 and so on by position, which matches the
                    // placeholders the tests write.
                    cmd.Parameters.AddWithValue("@" + i, args[i]);
                }
                DataTable dt = new DataTable();
                c.Open();
                new SQLiteDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        public static object Scalar(string sql, params object[] args)
        {
            DataTable dt = Query("pairon.db", sql, args);
            // Returns the first cell, or null when there are no rows. SQLite integers arrive as
            // long, so callers cast to long.
            return dt.Rows.Count > 0 ? dt.Rows[0][0] : null;
        }

        /// <summary>ヘッダーを登録して画面の基本IDにする</summary>
        public static int NewHeader(string title)
        {
            int id = 0;
            Run(() =>
            {
                // SqlMng is called on the UI thread, just like the application's own handlers.
                id = SqlMng.getNewBaseId();
                SqlMng.instupdateHeaderData(new SqlMng.HeaderData { BaseId = id, BaseTitle = title, KaisaiKbn = "", KaisaiDtFrom = DateTime.Now, KaisaiDtTo = DateTime.Now, Biko = "" });
                // Showing the id in baseIdBtn, formatted with c_IdFormat, makes it the screen's
                // current header. Tests parse the id back from this text.
                Get<Button>("baseIdBtn").Text = id.ToString(Form1.c_IdFormat);
            });
            return id;
        }

        /// <summary>回戦を登録する</summary>
        public static void NewRound(int id, int kaisenNo, DateTime dt, bool tag = false)
        {
            // Each round is seeded with one block and an empty subtitle.
            Run(() => SqlMng.instupdateKaisenData(new SqlMng.KaisenData { BaseId = id, KaisenNo = kaisenNo, TagFlg = tag, BlockNum = 1, KaisenDt = dt, SubTitle = "" }));
        }

        /// <summary>卓を登録する（名前・得点・勝ち点・順位は各４つ）</summary>
        public static void NewTaku(int id, int kaisenNo, int takuId, string[] nm, int[] tokuten, int[] katiten, int[] jun)
        {
            // Each array needs at least four entries. Team names are blank, the block is "A", and
            // the table name is derived from the id, so takuId 1 gives "1卓".
            Run(() => SqlMng.instupdateTakuData(new SqlMng.TakuData
            {
                BaseId = id, KaisenNo = kaisenNo, TakuId = takuId, BlockNm = "A", TakuNm = takuId + "卓", TeamNm_1 = "", TeamNm_2 = "",
                PaironNm_1 = nm[0], PaironNm_2 = nm[1], PaironNm_3 = nm[2], PaironNm_4 = nm[3],
                Tokuten_1 = tokuten[0], Tokuten_2 = tokuten[1], Tokuten_3 = tokuten[2], Tokuten_4 = tokuten[3],
                Katiten_1 = katiten[0], Katiten_2 = katiten[1], Katiten_3 = katiten[2], Katiten_4 = katiten[3],
                Jun_1 = jun[0], Jun_2 = jun[1], Jun_3 = jun[2], Jun_4 = jun[3], Biko = ""
            }));
        }

        /// <summary>グリッドで最初の列が key の行を選ぶ</summary>
        public static void Select(DataGridView grid, string key)
        {
            foreach (DataGridViewRow r in grid.Rows)
            {
                // Every matching row is made current and selected in turn, so with duplicate keys
                // the last match ends up current. Each row's first cell must hold a value.
                if (r.Cells[0].Value.ToString() == key)
                {
                    grid.CurrentCell = r.Cells[0];
                    r.Selected = true;
                }
            }
        }
    }
}
