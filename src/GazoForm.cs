/*
 * Shows a match-result image and lets the user replace it by screen capture or by dropping an
 * image file, save it, drag it out as a file, or open the image folder. The public b_capture flag
 * is the result: it stays true only when the image was replaced and the form was then closed with
 * the apply button. msg2Form is a modal message box that can close itself on a timer or ask
 * yes/no, with the answer in the static setYn. msgForm is a non-modal progress window that the
 * caller shows, updates and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;

namespace vallelix {
    /// <summary>
    /// 画像表示用フォーム
    /// </summary>
    public partial class GazoForm : Form {
        // ============================================================
        // 変数等
        // ============================================================
        //-------------------------------------------------------------

        // 親フォーム
        private Form1 g_form1;
        private Form3 g_form3;
        /// <summary>
        /// Holds only a copy of the caller's text, which is handed to CaptureForm when a capture
        /// starts.
        /// </summary>
        private TextBox textB = new TextBox();

        /// <summary>
        /// Set only by the apply button; FormClosing reads it to decide whether b_capture survives
        /// the close.
        /// </summary>
        private bool b_tekiyo = false;
        public bool b_capture = false;

        /// <summary>
        /// Static, so one capture form is shared by all GazoForm instances; a new one is built only
        /// when it is null or disposed.
        /// </summary>
        private static CaptureForm g_capForm = null;

        // 一時ファイル名
        private String fNm = init.p_gazoFile + "\\temp.png";

        /// <summary>
        /// 初期化処理
        /// </summary>
        public GazoForm(Form1 form, Image img, TextBox tb) {
            InitializeComponent();

            // 一時情報保持
            g_form1 = form;

            // The image goes in BackgroundImage, which the designer stretches over the 550x392
            // box.
            this.kekkaGazo.BackgroundImage = img;
            this.textB.Text = tb.Text;
        }

        public GazoForm(Form3 form, Image img, TextBox tb) {
            InitializeComponent();

            // 一時情報保持
            g_form3 = form;

            this.kekkaGazo.BackgroundImage = img;
            this.textB.Text = tb.Text;
        }

        // ========================================
        // 「GazoForm」ロード時処理
        // ========================================
        private void GazoForm_Load(object sender, EventArgs e) {
            // Drops are enabled here, so DragEnter and DragDrop fire only after load.
            this.kekkaGazo.AllowDrop = true;
            b_tekiyo = false;

            // At load fNm still points at temp.png in the image folder, so a leftover temp file
            // from an earlier run is removed.
            this.DelTmpFile();
        }

        /// <summary>
        /// キャプチャーボタンクリック
        /// </summary>
        private void capBtn_Click(object sender, EventArgs e) {
            // Owners are minimized before capturing, and Form3 also passes the state change
            // through form1_windowStateChange.
            if(g_form1 != null) {
                g_form1.WindowState = FormWindowState.Minimized;
            }

            if (g_form3 != null) {
                g_form3.form1_windowStateChange(FormWindowState.Minimized);
                g_form3.WindowState = FormWindowState.Minimized;
            }

            // 最小化、後ろに最小化フォームが有る為
            this.WindowState = FormWindowState.Minimized;
            if (g_capForm == null || g_capForm.IsDisposed) {
                g_capForm = new CaptureForm(this.textB, false);
                this.AddOwnedForm(g_capForm); //念のため
            }

            // ShowDialog blocks until the capture form closes, and close_capture runs on that
            // close.
            g_capForm.Closed += new EventHandler(close_capture);
            g_capForm.ShowDialog();

            // 前面に行きたいが効かない
            this.Activate();
        }

        private void close_capture(object sender, EventArgs e) {
            // The captured image is taken only when b_shot is true; otherwise the current image
            // and b_capture stay, so a dropped image is still applied after a cancelled capture.
            if (g_capForm.b_shot) {
                b_capture = true;
                this.kekkaGazo.BackgroundImage = g_capForm.img;
            }
            // Disposing and clearing the static field makes the next capture click build a fresh
            // form.
            g_capForm.Dispose();
            g_capForm = null;

            // Restores this form and its owners, in the reverse of the order they were minimized.
            this.WindowState = FormWindowState.Normal;
            if (g_form1 != null) {
                g_form1.WindowState = FormWindowState.Normal;
            }

            if (g_form3 != null) {
                g_form3.form1_windowStateChange(FormWindowState.Normal);
                g_form3.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        ///  ファイル出力ボタンクリック
        /// </summary>
        private void fileout_Click(object sender, EventArgs e) {
            if (this.kekkaGazo.BackgroundImage == null) { return; }

            // Timestamp default name; it is passed by ref so the save dialog can replace it with
            // the chosen path.
            String txt = DateTime.Now.ToString("yyyy年MM月dd日HH時mm分ss秒");

            // The filter is PNG when init.p_gasitu is 2, otherwise JPEG, as saveGazoData writes; the
            // folder is also passed by ref.
            if (SqlMng.saveFileDialog(ref txt, (init.p_gasitu == 2) ? SqlMng.fileFilter.PNG_F : SqlMng.fileFilter.JPG_F, ref init.p_gazoFile, true)) {
                int gasitu = 0;
                init.saveGazoData(txt, null, ref gasitu, this.kekkaGazo.BackgroundImage, false, 0);
                msg2Form doneForm = new msg2Form();
                // Shown offset 125,150 from this form; a time of 5 becomes a 5000 ms timer that
                // closes it.
                doneForm.Location = new Point(this.Location.X + 125, this.Location.Y + 150);
                doneForm.ShowDialog(this, "ファイル出力完了", "画像を出力しました。\r\nクリップボードへファイルパスを\r\n設定しました。\r\n \r\nCtrl + v でパス名をコピペ出来ます。", false, 5);
                doneForm.Dispose();
            }
        }

        /// <summary>
        ///  適用ボタンクリック
        /// </summary>
        private void upBtn_Click(object sender, EventArgs e) {
            // The flag must be set before Close, because FormClosing clears b_capture when it is
            // false.
            b_tekiyo = true;
            this.Close();
        }

        /// <summary>
        /// キャンセルボタンクリック
        /// </summary>
        private void cancelBtn_Click(object sender, EventArgs e) {
            b_capture = false;
            this.Close();
        }

        /// <summary>
        /// 画像、マウスクリック
        /// 画像をドラッグして外部にドロップする準備
        /// </summary>
        private void kekkaGazo_MouseDown(object sender, MouseEventArgs e) {
            if (this.kekkaGazo.BackgroundImage == null) { return; }
            this.DelTmpFile();

            // A timestamped name, unique per second; fNm is updated, so the next DelTmpFile
            // removes this file.
            this.fNm = init.p_gazoFile + "\\temp_" + DateTime.Now.ToString("yyyy年MM月dd日HH時mm分ss秒") + ".png";
            int gasitu = 0;
            // The image is written to disk first, because a FileDrop carries only file paths.
            init.saveGazoData(this.fNm, null, ref gasitu, this.kekkaGazo.BackgroundImage, true, 2);

            String[] files = new String[] { this.fNm };

            // One path, offered as a copy only.
            DataObject d = new DataObject(DataFormats.FileDrop, files);

            // Any failure during the drag is ignored and the form stays open.
            try {
                this.kekkaGazo.DoDragDrop(d, DragDropEffects.Copy);
            } catch (Exception) {
            }
        }

        /// <summary>
        /// ファイルのドラッグ開始時
        /// </summary>
        private void kekkaGazo_DragEnter(object sender, DragEventArgs e) {

            // Only file drops get the Copy effect; other data keeps None, so it cannot be dropped.
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                //ドラッグされたデータ形式を調べ、ファイルのときはコピーとする
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// ファイルのドロップ
        /// </summary>
        private void kekkaGazo_DragDrop(object sender, DragEventArgs e) {
            this.DelTmpFile();

            //ドロップされたすべてのファイル名を取得する
            String[] fileName = (String[])e.Data.GetData(DataFormats.FileDrop);
            Bitmap bitmap = null;
            try {
                // Only the first dropped file is used, and a copy of it is kept so that the file is
                // not locked; if it cannot be loaded as a bitmap, the image and b_capture stay
                // unchanged.
                using (Bitmap file = new Bitmap(fileName[0])) {
                    bitmap = new Bitmap(file);
                }
                this.kekkaGazo.BackgroundImage = bitmap;
                this.b_capture = true;
            } catch (Exception) {
            }

            Clipboard.Clear();
        }

        /// <summary>
        /// 一時ファイル削除
        /// </summary>
        private bool DelTmpFile() {
            // Returns true when no file exists at fNm afterwards, and false if deleting failed.
            FileInfo fi = new FileInfo(this.fNm);  // 親たるファイル情報
            if (fi.Exists) {
                // 読み取り専用属性だった場合は削る
                if ((fi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) {
                    // The read-only flag is cleared first, because deleting a read-only file
                    // throws.
                    fi.Attributes = FileAttributes.Normal;
                }
                try {
                    fi.Delete();
                } catch (Exception) {
                }
            }
            fi.Refresh();
            if (fi.Exists) { return false; }
            return true;
        }

        /// <summary>
        /// 終了時
        /// </summary>
        private void GazoForm_FormClosing(object sender, FormClosingEventArgs e) {
            this.DelTmpFile();

            Clipboard.Clear();

            // Any close other than apply, including the title-bar X, discards the capture result.
            if (!b_tekiyo) {
                b_capture = false;
            }
        }

        /// <summary>
        /// フォルダーオープンボタンイベント
        /// </summary>
        private void opDir_Click(object sender, EventArgs e) {
            // An empty folder setting does nothing and shows no message.
            if (init.p_gazoFile.Trim() != "") {
                init.p_gazoFile = init.getTrimPath(init.p_gazoFile);
                if (System.IO.Directory.Exists(init.p_gazoFile)) {
                    System.Diagnostics.Process.Start("EXPLORER.EXE", init.p_gazoFile);
                } else {
                    System.Windows.Forms.MessageBox.Show(init.p_gazoFile + "\r\nフォルダーがありませんでした。 \r\n設定等からフォルダー作成後に再確認してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
        }

    }

    public partial class msg2Form : Form {
        private string HdrStr = "";
        private string mainStr = "No Message."; 
        private int i_time = 0;
        private bool b_yn = false;
        /// <summary>
        /// Static and shared by every msg2Form; after the dialog closes it is true only if Yes was
        /// pressed.
        /// </summary>
        public static bool setYn = false;
        
        private Timer openTimer;

        /// <summary>
        /// 初期化
        /// </summary>
        public msg2Form() {
            InitializeComponent();
        }

        /// <summary>
        /// ロード時
        /// </summary>
        private void msg2Form_Load(object sender, EventArgs e) {
            this.Text = this.HdrStr;
            this.label1.Text = this.mainStr;
            msg2Form.setYn = false;
            // Either the yes/no panel or the close button is shown, never both.
            if (this.b_yn) {
                this.ynPanel.Visible = true;
                this.closeBtn.Visible = false;
            } else {
                this.ynPanel.Visible = false;
                this.closeBtn.Visible = true;
            }
            // The timer is used only without yes/no and with a positive time; its tick goes
            // through closeBtn_Click, so setYn ends false.
            if (!this.b_yn && this.i_time > 0) {
                this.openTimer = new Timer();
                this.openTimer.Interval = this.i_time;
                this.openTimer.Tick += new EventHandler(this.closeBtn_Click);
                this.openTimer.Start();
            }
        }

        /// <summary>
        /// 親画面から表示指示
        /// </summary>
        public new void Show(IWin32Window owner, String hdr, String main, bool yn, int timeByo = 0) {
            this.HdrStr = hdr;
            this.mainStr = main;
            this.b_yn = yn;
            // Seconds become milliseconds, for example 5 becomes 5000 for the timer interval.
            this.i_time = timeByo * 1000;

            // This overload also opens the form modally and blocks the caller.
            base.ShowDialog(owner);
        }

        public new void ShowDialog(IWin32Window owner, String hdr, String main, bool yn, int timeByo = 0) {
            this.HdrStr = hdr;
            this.mainStr = main;
            this.b_yn = yn;
            this.i_time = timeByo * 1000;

            base.ShowDialog(owner);
        }

        /// <summary>
        /// 閉じるボタンクリック
        /// </summary>
        private void closeBtn_Click(object sender, EventArgs e) {
            // The close timer is disposed here, so it stops ticking once the form closes.
            if (this.openTimer != null) { this.openTimer.Dispose(); }
            msg2Form.setYn = false;
            this.Close();
        }

        private void yesBtn_Click(object sender, EventArgs e) {
            msg2Form.setYn = true;
            this.Close();
        }

        private void noBtn_Click(object sender, EventArgs e) {
            msg2Form.setYn = false;
            this.Close();
        }
    }

    public partial class msgForm : Form {
        private String _title;

        private bool b_marquee;

        public msgForm() {
            InitializeComponent();
        }

        /// <summary>
        /// When mqe is true the bar animates continuously and setParcent is ignored.
        /// </summary>
        public new void Show(IWin32Window owner, String title, String msg, bool mqe) {
            this.b_marquee = mqe;
            if (mqe) {
                this.progressBar1.Style = ProgressBarStyle.Marquee;
                this.progressBar1.MarqueeAnimationSpeed = 50;
            }
            this._title = title;
            this.label1.Text = msg;
            // Non-modal: the caller keeps running and must close the form itself.
            base.Show(owner);
        }

        private void Me_Load(object sender, EventArgs e) {
            // The title is applied at load because Show stores _title before base.Show raises
            // Load.
            this.Text = this._title;
        }

        /// <summary>
        /// Values are clamped to the 0 to 100 bar range, so 150 shows as 100 and -5 shows as 0.
        /// </summary>
        public void setParcent(int val) {
            if (b_marquee) { return; }
            if (val > 100) {
                val = 100;
            } else if (val < 0) {
                val = 0;
            }
            this.progressBar1.Value = val;
        }

        private void msgForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Clearing the flag on close means later setParcent calls on a closing form are no
            // longer skipped.
            this.b_marquee = false;
        }
    }
}
