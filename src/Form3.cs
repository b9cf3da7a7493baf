/*
 * Edits one result row, its names, scores, win points, ranks and note plus an optional result
 * image, for the table found by base id, round number and table id. The constructor loads the row
 * and its image through SqlMng, Form3_Load copies them into the controls and lays the form out,
 * and updBtn_Click copies them back, checks the scores and writes the row, the member names and
 * the image. The image can come from the viewer, the capture dialog or a file drop, and each of
 * these sets b_capture, which decides whether the image is written. Form1 is told the result
 * through setTakuData and its g_update and g_insert flags.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.IO;


using System.Data.SQLite;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;


namespace vallelix
{
    public partial class Form3 : Form
    {
        /// <summary>
        /// The owner form; it receives the saved row and the g_update and g_insert flags.
        /// </summary>
        private Form1 g_form1;
        private Form4 g_form4;
        private int i_baseId;
        private int i_kaisenNo;
        private int i_takuId;
        private bool b_tag;

        private SqlMng.TakuData stTaku;
        private SqlMng.TakuGData stTakuG;
        
        private bool b_new;

        /// <summary>
        /// Which name box (1 to 4) opened the member list, or 0 when none is pending;
        /// memItiran_Closed uses it to pick the box for the chosen name.
        /// </summary>
        private int selNo = 0;
        /// <summary>
        /// Public so the member list can hand back a name; it is seeded with the current text of
        /// the double-clicked box.
        /// </summary>
        public string selNm = "";

        /// <summary>
        /// Static, so every Form3 shares one viewer and one capture dialog; each is disposed and
        /// set to null in its close handler.
        /// </summary>
        private static GazoForm g_gazoForm;
        private static CaptureForm g_capForm;

        /// <summary>
        /// Pixel width of the team-name column; without teams the layout shifts left and shrinks by
        /// this much.
        /// </summary>
        public int i_ido = 96;

        /// <summary>
        /// True when the displayed image was replaced after load; only then does updBtn_Click
        /// encode and store it. An image loaded from the database and left alone is not written
        /// again.
        /// </summary>
        private bool b_capture;


        public Form3(Form1 form, int baseId, int kaisenNo, int takuId, bool tag, bool newTaku = false)
        {
            InitializeComponent();

            g_form1 = form;
            i_baseId = baseId;
            i_kaisenNo = kaisenNo;
            i_takuId = takuId;
            b_tag = tag;
            b_new = newTaku;

            // The three ids are written back after the read, so the row always carries the ids it
            // was opened for, including a new table.
            stTaku = SqlMng.readTakuData(i_baseId, i_kaisenNo, i_takuId);
            stTaku.BaseId = i_baseId;
            stTaku.KaisenNo = i_kaisenNo;
            stTaku.TakuId = i_takuId;

            // The image row is looked up with the row just read, and it also gets the three ids so
            // a later save targets the same table.
            stTakuG = SqlMng.readTakuGazoData(stTaku);
            stTakuG.BaseId = i_baseId;
            stTakuG.KaisenNo = i_kaisenNo;
            stTakuG.TakuId = i_takuId;
        }

        /// <summary>
        /// The values must fit the designer ranges, 0 to 4 for ranks, ±9999 for win points and
        /// ±999900 for scores, because NumericUpDown throws when Value is set outside its range.
        /// </summary>
        private void Form3_Load(object sender, EventArgs e)
        {
            lbl_baseId.Text = stTaku.BaseId.ToString(Form1.c_IdFormat);
            lbl_kaisenNo.Text = stTaku.KaisenNo.ToString("0000");
            lbl_takuId.Text = stTaku.TakuId.ToString();

            taisenGazo.BackgroundImage = null;
            if (b_new) lbl_takuId.Text = "(新規) " + stTaku.TakuId.ToString();
            takuNm.Text = stTaku.TakuNm;
            teamNm_1.Text = stTaku.TeamNm_1;
            teamNm_2.Text = stTaku.TeamNm_2;
            memNm_1.Text = stTaku.PaironNm_1;
            memNm_2.Text = stTaku.PaironNm_2;
            memNm_3.Text = stTaku.PaironNm_3;
            memNm_4.Text = stTaku.PaironNm_4;
            tokuten_1.Value = stTaku.Tokuten_1;
            tokuten_2.Value = stTaku.Tokuten_2;
            tokuten_3.Value = stTaku.Tokuten_3;
            tokuten_4.Value = stTaku.Tokuten_4;
            katiten_1.Value = stTaku.Katiten_1;
            katiten_2.Value = stTaku.Katiten_2;
            katiten_3.Value = stTaku.Katiten_3;
            katiten_4.Value = stTaku.Katiten_4;
            jun_1.Value = stTaku.Jun_1;
            jun_2.Value = stTaku.Jun_2;
            jun_3.Value = stTaku.Jun_3;
            jun_4.Value = stTaku.Jun_4;
            biko.Text = stTaku.Biko;

            f3_txtComm.Text = "";

            // The stored bytes are turned back into an Image by ImageConverter, the reverse of the
            // encoding done in updBtn_Click.
            if (stTakuG.Gazo != null)
            {
                ImageConverter converter = new ImageConverter();
                taisenGazo.BackgroundImage = (Image)converter.ConvertFrom(stTakuG.Gazo);
            }

            // Loading an image from the database does not count as a change.
            b_capture = false;

            // These calls are needed because setting Value to the value it already holds, such as
            // 0, raises no ValueChanged, so the handlers would never colour those boxes.
            setColor(tokuten_1);
            setColor(tokuten_2);
            setColor(tokuten_3);
            setColor(tokuten_4);

            setColor(katiten_1);
            setColor(katiten_2);
            setColor(katiten_3);
            setColor(katiten_4);

            setColor(jun_1);
            setColor(jun_2);
            setColor(jun_3);
            setColor(jun_4);

            if (b_tag)
            {
                teamNm_1.Enabled = true;
                teamNm_2.Enabled = true;
                label1.Visible = true;
                teamNm_1.Visible = true;
                teamNm_2.Visible = true;
            }
            else
            {
                teamNm_1.Enabled = false;
                teamNm_2.Enabled = false;
                label1.Visible = false;
                teamNm_1.Visible = false;
                teamNm_2.Visible = false;

                // Example: the panel moves from X 114 to 18 and the image from X 483 to 387, and
                // the form becomes 96 pixels narrower.
                pnlSyutujo.Location = new System.Drawing.Point(pnlSyutujo.Location.X - i_ido, pnlSyutujo.Location.Y);
                this.taisenGazo.Location = new System.Drawing.Point(this.taisenGazo.Location.X - i_ido, this.taisenGazo.Location.Y);
                gazoBtn.Location = new System.Drawing.Point(gazoBtn.Location.X - i_ido, gazoBtn.Location.Y);
                gazoClrBtn.Location = new System.Drawing.Point(gazoClrBtn.Location.X - i_ido, gazoClrBtn.Location.Y);
                label16.Location = new System.Drawing.Point(label16.Location.X - i_ido, label16.Location.Y);
                label13.Location = new System.Drawing.Point(label13.Location.X - i_ido, label13.Location.Y);
                f3_txtComm.Location = new System.Drawing.Point(f3_txtComm.Location.X - i_ido, f3_txtComm.Location.Y);

                this.Width -= i_ido;
            }

            if (b_new)
            {
                this.ActiveControl = takuNm;
                updBtn.Text = "登録";
            }
            else
            {
                this.ActiveControl = tokuten_1;
                updBtn.Text = "更新";
            }

            // Both flags start false and stay false unless a save succeeds, so closing the window
            // without saving reports no change.
            g_form1.g_update = false;
            g_form1.g_insert = false;

            this.taisenGazo.AllowDrop = true;
        }

        private void memNm_1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            selNo = 1;
            selNm = memNm_1.Text;

            memItiranShow();
        }

        private void memNm_2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            selNo = 2;
            selNm = memNm_2.Text;

            memItiranShow();
        }

        private void memNm_3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            selNo = 3;
            selNm = memNm_3.Text;

            memItiranShow();
        }

        private void memNm_4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            selNo = 4;
            selNm = memNm_4.Text;

            memItiranShow();
        }

        /// <summary>
        /// A fresh Form4 is made for each call and disposed after its modal run, so
        /// memItiran_Closed is attached only once to each instance.
        /// </summary>
        private void memItiranShow()
        {
            if ((g_form4 == null) || (g_form4.IsDisposed))
            {
                g_form4 = new Form4(this);
            }

            g_form4.Closed += new EventHandler(memItiran_Closed);
            g_form4.Location = new Point(this.Location.X + 120, this.Location.Y - 15);
            g_form4.ShowDialog();
            g_form4.Dispose();
            g_form4 = null;
            this.Activate();
        }

        private void memItiran_Closed(object sender, EventArgs e)
        {
            // A blank or whitespace-only choice leaves the name box as it was.
            if (selNm.Trim() == "") return;

            switch (selNo)
            {
                case 1:
                    memNm_1.Text = selNm;
                    selNo = 0;
                    break;
                case 2:
                    memNm_2.Text = selNm;
                    selNo = 0;
                    break;
                case 3:
                    memNm_3.Text = selNm;
                    selNo = 0;
                    break;
                case 4:
                    memNm_4.Text = selNm;
                    selNo = 0;
                    break;
                default:
                    selNo = 0;
                    break;
            }
        }

        /// <summary>
        /// All fields are copied into stTaku before the score check; if the check fails the form
        /// stays open and the next click copies them again.
        /// </summary>
        private void updBtn_Click(object sender, EventArgs e)
        {
            stTaku.TakuNm = takuNm.Text;
            stTaku.TeamNm_1 = teamNm_1.Text;
            stTaku.TeamNm_2 = teamNm_2.Text;
            stTaku.PaironNm_1 = memNm_1.Text;
            stTaku.PaironNm_2 = memNm_2.Text;
            stTaku.PaironNm_3 = memNm_3.Text;
            stTaku.PaironNm_4 = memNm_4.Text;
            stTaku.Tokuten_1 = setNormalize(tokuten_1);
            stTaku.Tokuten_2 = setNormalize(tokuten_2);
            stTaku.Tokuten_3 = setNormalize(tokuten_3);
            stTaku.Tokuten_4 = setNormalize(tokuten_4);
            stTaku.Katiten_1 = setNormalize(katiten_1);
            stTaku.Katiten_2 = setNormalize(katiten_2);
            stTaku.Katiten_3 = setNormalize(katiten_3);
            stTaku.Katiten_4 = setNormalize(katiten_4);
            stTaku.Jun_1 = setNormalize(jun_1);
            stTaku.Jun_2 = setNormalize(jun_2);
            stTaku.Jun_3 = setNormalize(jun_3);
            stTaku.Jun_4 = setNormalize(jun_4);
            stTaku.Biko = biko.Text;
         
            if (tokutenChk())
            {
                SqlMng.instupdateTakuData(stTaku);

                // Member names are recorded only for individual play, when the team columns are
                // hidden.
                if (!b_tag)
                {
                    string[] paironNms = { stTaku.PaironNm_1, stTaku.PaironNm_2, stTaku.PaironNm_3, stTaku.PaironNm_4 };
                    SqlMng.instupdateMember_4(paironNms);
                }
                
                g_form1.setTakuData(stTaku);
                g_form1.g_update = true;
                if (b_new) g_form1.g_insert = true;

                // Three cases: a replaced image is encoded and stored, an unchanged loaded image
                // is left as it is, and an empty picture deletes the stored image.
                if (taisenGazo.BackgroundImage != null)
                {
                    if (b_capture)
                    {
                        stTakuG.BaseId = stTaku.BaseId;
                        stTakuG.KaisenNo = stTaku.KaisenNo;
                        stTakuG.TakuId = stTaku.TakuId;
                        MemoryStream stream = new MemoryStream();
                        // The encoder writes the image into the stream and may update the quality
                        // value held in Gasitu.
                        init.saveGazoData("", stream, ref stTakuG.Gasitu, taisenGazo.BackgroundImage, false);
                        stTakuG.Gazo = stream.ToArray();
                        SqlMng.instupdateTakuGazoData(stTakuG);
                        stream.Dispose();
                        stream = null;
                    }
                }
                else
                {
                    SqlMng.delTakuGazoData(stTaku.BaseId, stTaku.KaisenNo, stTaku.TakuId, true);
                }

                Close();
            }
            else
            {
                MessageBox.Show("得点は１００点単位で入力して下さい。", "得点入力エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Math.Abs is needed because C# % keeps the sign: -2550 % 100 is -50, which would pass a
        /// "&gt; 0" test, while Math.Abs(-2550) % 100 is 50 and fails. Example: 25000 passes, 25050
        /// fails.
        /// </summary>
        private bool tokutenChk()
        {
            if (Math.Abs(stTaku.Tokuten_1) % 100 > 0 ||
                Math.Abs(stTaku.Tokuten_2) % 100 > 0 ||
                Math.Abs(stTaku.Tokuten_3) % 100 > 0 ||
                Math.Abs(stTaku.Tokuten_4) % 100 > 0)
            {
                return false;
            }

            return true;
        }

	    private void canBtn_Click(object sender, EventArgs e)
        {
            g_form1.g_update = false;
            g_form1.g_insert = false;
			
            Close();
        }
		
		/// <summary>
		/// Reads the displayed text, not Value, so digits still being typed count. Text that does
		/// not parse, such as an empty box, resets the control to 0 and returns 0. Example: "2500"
		/// returns 2500.
		/// </summary>
		private int setNormalize(NumericUpDown num)
		{
			int val = 0;
			
			if (!int.TryParse(num.Text.Trim(), out val))
			{
				num.Value = val;
				num.Text = val.ToString();
			}
			
			return val;
		}
		
		/// <summary>
		/// Zero, a negative number or text that does not parse shows red, and a positive number
		/// shows black.
		/// </summary>
		private void setColor(NumericUpDown num)
		{
			// 入力中に Value を読むと Mono では打った桁が落ちるので、表示中の文字で判定する
			if (!decimal.TryParse(num.Text, out decimal ten) || ten <= 0) num.ForeColor = Color.Red;
			else  num.ForeColor = Color.Black;
		}
		
		private void numeric_Enter(object sender, EventArgs e)
		{
			numericSelect(sender as NumericUpDown);
		}
		
		private void numeric_MouseDown(object sender, MouseEventArgs e)
		{
			numericSelect(sender as NumericUpDown);
		}
		
		/// <summary>
		/// Selects as many characters as Value has when printed, so the whole number is replaced by
		/// typing. Example: -2500 selects 5 characters.
		/// </summary>
		private void numericSelect(NumericUpDown num)
		{
			num.Select(0, num.Value.ToString().Length);
		}

        // 得点変換処理
        private void numeric_tokutenLeave(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;
            // Value has no decimal places, so its string parses as an int. Writing Text afterwards
            // makes the display match the converted Value.
            int tokuten = int.Parse(num.Value.ToString());
            num.Value = SqlMng.convTokuten(tokuten);
            num.Text = num.Value.ToString();
        }

		private void numeric_ValueChanged(object sender, EventArgs e)
		{
			setColor(sender as NumericUpDown);
		}
		
		/// <summary>
		/// Rank boxes route ValueChanged here instead of numeric_ValueChanged. This handler keeps
		/// the rank within 0 to 4 and then recolours the box as the shared handler would.
		/// </summary>
		private void juni_ValueChanged(object sender, EventArgs e)
		{
            NumericUpDown num = (NumericUpDown)sender;
            int juni = int.Parse(num.Value.ToString());

            if (juni < 0)
            {
                num.Value = 0;
                num.Text = "0";
            }
            else if (4 < juni)
            {
                num.Value = 4;
                num.Text = "4";
            }
			
			setColor(num);
		}
		
		private void taisenGazo_MouseDoubleClick(object sender, MouseEventArgs e)
		{
            if ((g_gazoForm == null) || (g_gazoForm.IsDisposed))
            {
                // The viewer gets the current image and the shared comment box; a viewer left over
                // from an earlier use is reused if it has not been disposed.
                g_gazoForm = new GazoForm(this, taisenGazo.BackgroundImage, f3_txtComm);
            }

            g_gazoForm.Closed += new EventHandler(close_gazoForm);
			
            // With team columns shown nothing was shifted left, so the viewer opens 150 + 96 = 246
            // pixels right of the form, and 150 pixels right otherwise.
            int shift = 150 + (b_tag ? i_ido : 0);
            g_gazoForm.Location = new Point(this.Location.X + shift, this.Location.Y - 30);
            g_gazoForm.ShowDialog();
		}

        private void close_gazoForm(object sender, EventArgs e)
        {
            // The image is taken only when the viewer reports a capture. If it hands back no
            // image, b_capture goes false, and a later save then deletes the stored image.
            if (g_gazoForm.b_capture)
            {
                taisenGazo.BackgroundImage = g_gazoForm.kekkaGazo.BackgroundImage;
                if (taisenGazo.BackgroundImage != null)
                {
                    b_capture = true;
                }
                else
                {
                    b_capture = false;
                }
            }

            g_gazoForm.Dispose();
            g_gazoForm = null;

            this.Activate();
            // Setting TopMost on and then off brings this window to the front without leaving it
            // always on top.
            this.TopMost = true;
            this.TopMost = false;
        }

        private void gazoBtn_Click(object sender, EventArgs e)
        {
            // Both this form and Form1 are minimized before the capture dialog opens;
            // close_capture restores them.
            this.WindowState = FormWindowState.Minimized;
            g_form1.WindowState = FormWindowState.Minimized;

            if ((g_capForm == null) || (g_capForm.IsDisposed))
            {
                g_capForm = new CaptureForm(this.f3_txtComm);
            }

            g_capForm.Closed += new EventHandler(close_capture);
            g_capForm.ShowDialog();
        }

        private void close_capture(object sender, EventArgs e)
        {
            // 撮影を取り消したときは、落とした画像などそれまでの画像と b_capture を残す
            if (g_capForm.b_shot)
            {
                b_capture = true;
                taisenGazo.BackgroundImage = g_capForm.img;
            }

            g_capForm.Dispose();
            g_capForm = null;

            // Form1 is restored before this form, so this form ends up on top, and the TopMost
            // toggle then brings it to the front.
            g_form1.WindowState = FormWindowState.Normal;
            this.WindowState = FormWindowState.Normal;
            this.Activate();
            this.TopMost = true;
            this.TopMost = false;
        }

        private void taisenGazo_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect; other data keeps the default effect, so no drop
            // occurs.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void taisenGazo_DragDrop(object sender, DragEventArgs e)
        {
            // When several files are dropped only the first is tried.
            string[] filepaths = (string[])e.Data.GetData(DataFormats.FileDrop);
            Bitmap bmp = null;

            // 画像でないファイルは無視する。ファイルを掴んだままにしないよう写しを使う
            try
            {
                using (Bitmap file = new Bitmap(filepaths[0]))
                {
                    bmp = new Bitmap(file);
                }

                taisenGazo.BackgroundImage = bmp;
                b_capture = true;
            }
            catch (Exception)
            {
            }
        }

        private void gazoClrBtn_Click(object sender, EventArgs e)
        {
            // With the image cleared, the next successful save deletes the stored image.
            taisenGazo.BackgroundImage = null;
            b_capture = false;
        }

        /// <summary>
        /// Public so other forms can minimize or restore Form1 through this form.
        /// </summary>
        public void form1_windowStateChange(FormWindowState ws)
        {
            g_form1.WindowState = ws;
        }

        private void teamNm_1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only a plain Enter moves focus. The two team boxes
            // pass focus back and forth.
            if ( e.KeyData == Keys.Return ) teamNm_2.Focus();
        }

        private void teamNm_2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return) teamNm_1.Focus();
        }

        private void memNm_1_KeyDown(object sender, KeyEventArgs e)
        {
            // Plain Enter moves through the name boxes 1 → 2 → 3 → 4 and back to 1.
            if (e.KeyData == Keys.Return) memNm_2.Focus();
        }

        private void memNm_2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return) memNm_3.Focus();
        }

        private void memNm_3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return) memNm_4.Focus();
        }
        private void memNm_4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return) memNm_1.Focus();
        }
    }
}
