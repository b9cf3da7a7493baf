/*
 * 画面キャプチャー用の枠フォーム。利用者が枠を撮りたい所へ移動・サイズ変更し、撮影ボタンで
 * 枠の内側（ボタン欄を除く部分）の画面を取り込む。取り込む前に枠を隠すので枠自身は写らない。
 * 呼び出し元のコメント欄（事前画像コメント）に文字があれば画像の左下に描き込む。
 * 結果は公開フィールド b_shot（撮影したら true）と img で返す。temp が true のときは
 * 画像出力フォルダーへ日時名のファイルとしても保存する。
 * 枠の位置と大きさは init.p_cap_x/p_cap_y/p_cap_w/p_cap_h から復元し、閉じるときに書き戻す。
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace vallelix
{
    public partial class CaptureForm : Form
    {
        // 撮影したら true
        public bool b_shot = false;

        // 撮影した画像
        public Image img = null;

        // 事前画像コメント（null 可）
        private TextBox g_txtComm;

        // 一時保存モード（画像出力フォルダーへ保存する）
        private bool b_temp;

        // 枠の初期値（設定ファイルに未保存の場合）
        private const int c_defX = 100;
        private const int c_defY = 100;
        private const int c_defW = 640;
        private const int c_defH = 480;

        public CaptureForm(TextBox txtComm, bool temp = false)
        {
            InitializeComponent();

            g_txtComm = txtComm;
            b_temp = temp;
        }

        // ' フォームロード
        private void CaptureForm_Load(object sender, EventArgs e)
        {
            b_shot = false;
            img = null;

            // '前回の枠位置を復元する（-1 は未設定）
            if (init.p_cap_x == -1 || init.p_cap_y == -1 || init.p_cap_w <= 0 || init.p_cap_h <= 0)
            {
                this.Location = new Point(c_defX, c_defY);
                this.Size = new Size(c_defW, c_defH);
            }
            else
            {
                this.Location = new Point(init.p_cap_x, init.p_cap_y);
                this.Size = new Size(init.p_cap_w, init.p_cap_h);
            }
        }

        // ' 撮影ボタン押下
        private void shotBtn_Click(object sender, EventArgs e)
        {
            // '撮影範囲（枠の内側）をスクリーン座標で求める
            Rectangle rc = captureWaku.RectangleToScreen(captureWaku.ClientRectangle);
            if (rc.Width <= 0 || rc.Height <= 0)
            {
                return;
            }

            // '枠位置を保存してから枠を隠し、下の画面が描き直されるのを待つ
            saveCapPos();
            this.Hide();
            Application.DoEvents();
            Thread.Sleep(300);
            Application.DoEvents();

            // '画面を取り込む
            Bitmap bmp = new Bitmap(rc.Width, rc.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.CopyFromScreen(rc.Location, Point.Empty, rc.Size);
            }

            // '事前画像コメントを描き込む
            if (g_txtComm != null && g_txtComm.Text.Trim() != "")
            {
                drawComment(bmp, g_txtComm.Text.Trim());
            }

            img = bmp;
            b_shot = true;

            // '一時保存の場合は画像出力フォルダーへ保存する
            if (b_temp)
            {
                String fNm = Path.Combine(init.p_gazoFile, DateTime.Now.ToString("yyyyMMddHHmmss") + ".png");
                int gasitu = 0;
                try
                {
                    init.saveGazoData(fNm, null, ref gasitu, img, false, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("画像を保存できませんでした。\r\n" + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            this.Close();
        }

        // ' キャンセルボタン押下
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            b_shot = false;

            this.Close();
        }

        // ' フォームクローズ時
        private void CaptureForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // '撮影時は隠す前に保存済み
            if (!b_shot)
            {
                saveCapPos();
            }
        }

        // ' 枠の位置と大きさを設定へ保存する
        private void saveCapPos()
        {
            Rectangle rc = (this.WindowState == FormWindowState.Normal) ? this.Bounds : this.RestoreBounds;
            if (rc.Width <= 0 || rc.Height <= 0)
            {
                return;
            }

            init.p_cap_x = rc.X;
            init.p_cap_y = rc.Y;
            init.p_cap_w = rc.Width;
            init.p_cap_h = rc.Height;
        }

        // ' 画像の左下にコメントを描く
        private void drawComment(Bitmap bmp, string comm)
        {
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font fnt = new Font("MS UI Gothic", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128))))
            using (SolidBrush bkBrush = new SolidBrush(Color.White))
            using (SolidBrush txBrush = new SolidBrush(Color.DeepPink))
            {
                SizeF sz = g.MeasureString(comm, fnt);
                int w = (int)Math.Ceiling(sz.Width) + 8;
                int h = (int)Math.Ceiling(sz.Height) + 6;
                int x = 4;
                int y = bmp.Height - h - 4;
                if (y < 0)
                {
                    y = 0;
                }

                // '白い下地の上に文字を描く
                g.FillRectangle(bkBrush, x, y, w, h);
                g.DrawString(comm, fnt, txBrush, x + 4, y + 3);
            }
        }

    }
}
