/*
 * Handles the rounds and tables of a base record. Drawn tables are imported, either from a message
 * raised on another thread or from a tab-separated file, into header, round and table records; the
 * code then shows the round with its table list and supports adding, editing and deleting rounds
 * and tables. The current base ID lives in baseIdBtn.Text ("新規" meaning none yet), the current
 * round in the selected kaisen_cmb item, and the round's tag flag in kaisai_tagLabel.Visible; most
 * handlers parse these controls rather than keep fields. Imports pass header, round,
 * entryTakuData, taisenhyoDisp, takuItiranDisp and syosai_dataSet in that order. Table editing
 * goes through a modal Form3, after which takuInput_Closed reads g_takuData, g_insert and g_update
 * to reload the list or patch the row at takuIdx.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace vallelix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 開催区分コンボの選択項目から区分IDを取得
        /// </summary>
        private string getKaisaiKbnId(ComboBox cb)
        {
            // Index 0 and no selection both give an empty ID; otherwise the ID is the part before
            // the first '|', trimmed. Example: "A01 | name" gives "A01".
            if (cb.SelectedIndex <= 0)
            {
                return "";
            }
            string item = cb.Items[cb.SelectedIndex].ToString();
            string[] parts = item.Split('|');
            return parts[0].Trim();
        }

        /// <summary>
        /// Shuffle!からの送信受付（UIスレッドへ転送）
        /// </summary>
        private void m_msg_On_Shuffle(RemoteTranceObject.ClassFileInfo.ClassFileInfoEventArg e)
        {
            // Invoke runs the import on the thread that owns this form and waits for it to finish,
            // because the event arrives on another thread and controls may only be touched from
            // their own thread.
            shuffleRenkeiExecDelegete dlg = new shuffleRenkeiExecDelegete(shuffleRenkeiExec);
            this.Invoke(dlg, new object[] { e });
        }

        /// <summary>
        /// Shuffle!からの送信データをＤＢへ登録
        /// </summary>
        private void shuffleRenkeiExec(RemoteTranceObject.ClassFileInfo.ClassFileInfoEventArg e)
        {
            // Registers sent draw data: it checks the base ID and its header, saves the header,
            // creates the next round, stores its tables and shows the result. Every exit first
            // closes and disposes the progress form.
            Activate();
            if (g_msgForm == null || g_msgForm.IsDisposed)
            {
                g_msgForm = new msgForm();
            }
            g_msgForm.Location = new Point(Location.X + 300, Location.Y + 250);
            g_msgForm.Show(this, "DBへ登録中", "Shuffle!からの送信データをＤＢへ登録中です。\r\nしばらくお待ち下さい。", false);
            Application.DoEvents();

            // An ID of 0 or below, or a header read returning BaseId 0 or below, ends the import
            // before anything is written.
            if (e.Id <= 0)
            {
                g_msgForm.Close();
                g_msgForm.Dispose();
                g_msgForm = null;
                MessageBox.Show("不正な基本IDが送信されました。\r\n基本ID:" + e.Id + "  登録を終了します。", "不正基本ID", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            SqlMng.HeaderData header = SqlMng.readHeaderData(e.Id);
            if (header.BaseId <= 0)
            {
                g_msgForm.Close();
                g_msgForm.Dispose();
                g_msgForm = null;
                MessageBox.Show("送信された基本IDのヘッダーデータがありません。\r\n基本ID:" + e.Id + "\r\nＤＢへの登録が失敗しました。", "登録失敗", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A blank header title is filled from the sent title; the header is saved either way.
            if (header.BaseTitle.Trim() == "")
            {
                header.BaseTitle = e.Title;
            }
            SqlMng.instupdateHeaderData(header);

            /// 回戦データ：前回戦があればその設定を引き継ぐ
            int kaisenNo = SqlMng.getNewKaisenNo(e.Id);
            SqlMng.KaisenData kaisen;
            // From round 2 on, the previous round's record is copied so its rule settings carry
            // over, while the first round takes them from the four rule combos. Identity, tag
            // flag, block count, date and title are then overwritten from the message.
            if (kaisenNo > 1)
            {
                kaisen = SqlMng.readKaisenData(e.Id, kaisenNo - 1);
            }
            else
            {
                kaisen = default(SqlMng.KaisenData);
                kaisen.Tonpu = tonpuCmb.SelectedIndex;
                kaisen.Kuitan = kuitanCmb.SelectedIndex;
                kaisen.Akaari = akaCmb.SelectedIndex;
                kaisen.Kuikae = kuikaeCmb.SelectedIndex;
            }
            kaisen.BaseId = e.Id;
            kaisen.KaisenNo = kaisenNo;
            kaisen.TagFlg = e.TagFlg;
            kaisen.BlockNum = e.Block;
            kaisen.KaisenDt = DateTime.Now;
            kaisen.SubTitle = e.Title;
            SqlMng.instupdateKaisenData(kaisen);

            // Tables are stored before the display is rebuilt, so the list shows them.
            entryTakuData(kaisen.BaseId, kaisen.KaisenNo, kaisen.TagFlg, e.Takusu, e.KumiObjStr);

            // The old grid tables are released and the header fields refilled; taisenhyoDisp with
            // makeCmb true rebuilds the round combo so it includes the new round.
            menteTblDispose();
            hyoTblDispose();
            takuTblDispose();
            baseIdBtn.Text = header.BaseId.ToString(c_IdFormat);
            setKaisaiCmb(header.KaisaiKbn, kaisaiCmb);
            baseTitle.Text = header.BaseTitle;
            kaisaiDtFrom.Value = header.KaisaiDtFrom;
            kaisaiDtTo.Value = header.KaisaiDtTo;
            baseBiko.Text = header.Biko;
            taisenhyoDisp(kaisen.BaseId, kaisen.KaisenNo, true);
            dbMente_DataGridClear();

            // The progress form is closed before the summary dialog opens.
            g_msgForm.Close();
            g_msgForm.Dispose();
            g_msgForm = null;

            msg2Form doneForm = new msg2Form();
            doneForm.Location = new Point(Location.X + 290, Location.Y + 250);
            doneForm.ShowDialog(this, "データ取得",
                "Shuffle!から抽選結果を取得しました。\r\n基本ID  : " + e.Id.ToString(c_IdFormat)
                + "\r\nタイトル: " + e.Title
                + "\r\nタッグ戦: " + e.TagFlg
                + "\r\n卓数    : " + e.Takusu, false, 5);
            doneForm.Dispose();
        }

        /// <summary>
        /// 卓データの登録
        /// </summary>
        private void entryTakuData(int baseId, int kaisenNo, bool bTag, int takusu, string[] takuData)
        {
            // Stores takusu table entries, each a comma-separated line: block name, table name,
            // then either team 1 at field 2 and team 2 at field 4 for a tag round, or four player
            // names at fields 2 to 5. Example: "A,T1,p1,p2,p3,p4" in an individual round gives
            // players p1 to p4. The td struct is reused, but every field is set on each pass.
            string[] cols;
            string[] members = new string[4];
            SqlMng.TakuData td = default(SqlMng.TakuData);

            for (int i = 0; i < takusu; i++)
            {
                cols = takuData[i].Split(',');
                td.BaseId = baseId;
                td.KaisenNo = kaisenNo;
                // The table ID is fetched for each entry after the previous one is saved, so each
                // entry gets the next free ID.
                td.TakuId = SqlMng.getNewTakuId(td.BaseId, td.KaisenNo);
                td.BlockNm = cols[0];
                td.TakuNm = cols[1];
                td.Biko = "";
                if (bTag)
                {
                    td.TeamNm_1 = cols[2];
                    td.TeamNm_2 = cols[4];
                    // Tag rounds store placeholder member names under each team instead of real
                    // players.
                    td.PaironNm_1 = "メンバー１";
                    td.PaironNm_2 = "メンバー２";
                    td.PaironNm_3 = "メンバー１";
                    td.PaironNm_4 = "メンバー２";
                }
                else
                {
                    td.TeamNm_1 = "";
                    td.TeamNm_2 = "";
                    td.PaironNm_1 = cols[2];
                    td.PaironNm_2 = cols[3];
                    td.PaironNm_3 = cols[4];
                    td.PaironNm_4 = cols[5];
                }
                SqlMng.instupdateTakuData(td);

                /// 個人戦の場合はメンバーも登録
                if (!bTag)
                {
                    members[0] = cols[2];
                    members[1] = cols[3];
                    members[2] = cols[4];
                    members[3] = cols[5];
                    SqlMng.instupdateMember_4(members);
                }
                if (g_msgForm != null && !g_msgForm.IsDisposed)
                {
                    // Progress is i*100/takusu plus 20 in integer arithmetic; e.g. with 8 tables,
                    // entry 2 shows 45.
                    g_msgForm.setParcent(i * 100 / takusu + 20);
                }
            }
        }

        /// <summary>
        /// 抽選結果ファイルの読込み
        /// </summary>
        private void readKekkaBtn_Click(object sender, EventArgs e)
        {
            // Imports a draw result file chosen through SqlMng.readFileDialog, which receives a
            // default name pattern and c_chusen by reference. A cancelled dialog ends the import
            // before the progress form appears.
            string fileName = "ちっぱい_*";
            if (!SqlMng.readFileDialog(ref fileName, SqlMng.fileFilter.CSV_F, ref c_chusen, false))
            {
                return;
            }
            if (g_msgForm == null || g_msgForm.IsDisposed)
            {
                g_msgForm = new msgForm();
            }
            g_msgForm.Location = new Point(Location.X + 300, Location.Y + 250);
            g_msgForm.Show(this, "DBへ登録中", "Shuffle!からの送信データをＤＢへ登録中です。\r\nしばらくお待ち下さい。", false);
            Application.DoEvents();

            string text = "";
            // The whole file is read as Shift_JIS text.
            using (StreamReader sr = new StreamReader(fileName, Encoding.GetEncoding("Shift_JIS")))
            {
                text = sr.ReadToEnd();
            }

            /// 先頭５項目がヘッダー、以降が卓データ
            string[] head = new string[5];
            string[] takuData = new string[m_ObjAryCnt];
            int cnt = 0;
            // The text is split on tabs only. Fields 0 to 4 go to head and the rest fill takuData
            // in order; as read below, head[1] is the title, head[2] the tag flag text, head[3]
            // the block count and head[4] the table count.
            foreach (string s in text.Split('\t'))
            {
                if (cnt < 5)
                {
                    head[cnt] = s;
                }
                else
                {
                    takuData[cnt - 5] = s;
                }
                cnt++;
            }

            SqlMng.HeaderData header = default(SqlMng.HeaderData);
            // Without a base ID, a new header is created from the form fields, taking the file's
            // title when the title box is blank; the new ID is shown formatted and parsed back.
            // With an ID, the stored header is read and only a blank title is filled from the
            // file.
            if (baseIdBtn.Text == "新規")
            {
                int newId = SqlMng.getNewBaseId();
                baseIdBtn.Text = newId.ToString(c_IdFormat);
                header.BaseId = int.Parse(baseIdBtn.Text);
                header.BaseTitle = baseTitle.Text;
                if (header.BaseTitle.Trim() == "")
                {
                    header.BaseTitle = head[1];
                }
                header.KaisaiKbn = getKaisaiKbnId(kaisaiCmb);
                header.KaisaiDtFrom = kaisaiDtFrom.Value;
                header.KaisaiDtTo = kaisaiDtTo.Value;
                header.Biko = baseBiko.Text;
                SqlMng.instupdateHeaderData(header);
            }
            else
            {
                header = SqlMng.readHeaderData(int.Parse(baseIdBtn.Text));
                if (header.BaseTitle.Trim() == "" && head[1].Trim() != "")
                {
                    header.BaseTitle = head[1];
                    SqlMng.instupdateHeaderData(header);
                }
            }

            // The round is set up as for a sent message: the previous round's rules are copied
            // from round 2 on, and the first round takes the combos.
            int kaisenNo = SqlMng.getNewKaisenNo(header.BaseId);
            SqlMng.KaisenData kaisen;
            if (kaisenNo > 1)
            {
                kaisen = SqlMng.readKaisenData(header.BaseId, kaisenNo - 1);
            }
            else
            {
                kaisen = default(SqlMng.KaisenData);
                kaisen.Tonpu = tonpuCmb.SelectedIndex;
                kaisen.Kuitan = kuitanCmb.SelectedIndex;
                kaisen.Akaari = akaCmb.SelectedIndex;
                kaisen.Kuikae = kuikaeCmb.SelectedIndex;
            }
            kaisen.BaseId = header.BaseId;
            kaisen.KaisenNo = kaisenNo;
            // Convert.ToBoolean accepts "True" or "False" in any letter case and throws on other
            // text.
            kaisen.TagFlg = Convert.ToBoolean(head[2]);
            kaisen.BlockNum = int.Parse(head[3]);
            kaisen.KaisenDt = DateTime.Now;
            kaisen.SubTitle = head[1];
            SqlMng.instupdateKaisenData(kaisen);

            // head[4] sets how many takuData entries entryTakuData reads.
            entryTakuData(kaisen.BaseId, kaisen.KaisenNo, kaisen.TagFlg, int.Parse(head[4]), takuData);

            menteTblDispose();
            hyoTblDispose();
            takuTblDispose();
            baseIdBtn.Text = header.BaseId.ToString(c_IdFormat);
            setKaisaiCmb(header.KaisaiKbn, kaisaiCmb);
            baseTitle.Text = header.BaseTitle;
            kaisaiDtFrom.Value = header.KaisaiDtFrom;
            kaisaiDtTo.Value = header.KaisaiDtTo;
            baseBiko.Text = header.Biko;
            taisenhyoDisp(kaisen.BaseId, kaisen.KaisenNo, true);
            dbMente_DataGridClear();

            g_msgForm.Close();
            g_msgForm.Dispose();
            g_msgForm = null;

            msg2Form doneForm = new msg2Form();
            doneForm.Location = new Point(Location.X + 290, Location.Y + 250);
            doneForm.ShowDialog(this, "データ取得",
                "Shuffle!から抽選結果を取得しました。\r\n基本ID  : " + header.BaseId.ToString(c_IdFormat)
                + "\r\nタイトル: " + head[1]
                + "\r\nタッグ戦: " + head[2]
                + "\r\n卓数    : " + head[4], false, 5);
            doneForm.Dispose();
        }

        private void kaisen_cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Does nothing while kaisenCmb is false. Otherwise it clears the round fields and,
            // when both the base ID and the selected item parse as numbers, redraws that round
            // without rebuilding the combo.
            if (!kaisenCmb)
            {
                return;
            }
            int baseId = 0;
            int kaisenNo = 0;
            if (int.TryParse(baseIdBtn.Text, out baseId))
            {
                kaisai_tagLabel.Visible = false;
                kaisaiDt.Value = DateTime.Now;
                subTitle.Text = "";
                takuTblDispose();
                if (int.TryParse(kaisen_cmb.Items[kaisen_cmb.SelectedIndex].ToString(), out kaisenNo))
                {
                    taisenhyoDisp(baseId, kaisenNo, false);
                }
            }
        }

        /// <summary>
        /// 対戦表の表示
        /// </summary>
        private void taisenhyoDisp(int baseId, int kaisenNo, bool makeCmb)
        {
            // Switches to the match tabs, loads one round and shows its settings and tables.
            // makeCmb rebuilds the round combo, passing this round number.
            mainTab.SelectTab(0);
            subTab.SelectTab(1);
            SqlMng.KaisenData kaisen = SqlMng.readKaisenData(baseId, kaisenNo);
            if (makeCmb)
            {
                SqlMng.makeKaisenCmb(baseId, kaisenNo, kaisen_cmb);
            }
            // The tag label's visibility doubles as the current round's tag flag, which later
            // handlers read.
            if (kaisen.TagFlg)
            {
                kaisai_tagLabel.Visible = true;
            }
            else
            {
                kaisai_tagLabel.Visible = false;
            }
            // A DateTimePicker throws on a date outside its MinDate to MaxDate range; the
            // exception is swallowed so the picker keeps its prior date.
            try
            {
                kaisaiDt.Value = kaisen.KaisenDt;
            }
            catch (Exception)
            {
            }
            subTitle.Text = kaisen.SubTitle;
            tonpuCmb.SelectedIndex = kaisen.Tonpu;
            kuitanCmb.SelectedIndex = kaisen.Kuitan;
            akaCmb.SelectedIndex = kaisen.Akaari;
            kuikaeCmb.SelectedIndex = kaisen.Kuikae;
            takuItiranDisp(baseId, kaisenNo, kaisen.TagFlg);
        }

        /// <summary>
        /// 卓一覧の表示
        /// </summary>
        private void takuItiranDisp(int baseId, int kaisenNo, bool tagFlg)
        {
            // Reloads the table list for a round. Column keys must match the names from
            // SqlMng.taisenTakuItiran, which differ between tag and individual rounds.
            takuTblDispose();
            takuTable = new DataTable();
            SqlMng.taisenTakuItiran(baseId, kaisenNo, tagFlg, takuTable);
            taisen_datagrid.DataSource = takuTable;
            taisen_datagrid.RowHeadersVisible = false;
            taisen_datagrid.Columns["ID"].Width = 25;
            taisen_datagrid.Columns["卓 名"].Width = 80;
            if (tagFlg)
            {
                taisen_datagrid.Columns["チーム１"].Width = 120;
                taisen_datagrid.Columns["Ｔ１メンバー１"].Width = 90;
                taisen_datagrid.Columns["Ｔ１メンバー２"].Width = 90;
                taisen_datagrid.Columns["チーム２"].Width = 120;
                taisen_datagrid.Columns["Ｔ２メンバー１"].Width = 90;
                taisen_datagrid.Columns["Ｔ２メンバー２"].Width = 90;
            }
            else
            {
                taisen_datagrid.Columns["メンバー１"].Width = 150;
                taisen_datagrid.Columns["メンバー２"].Width = 150;
                taisen_datagrid.Columns["メンバー３"].Width = 150;
                taisen_datagrid.Columns["メンバー４"].Width = 150;
            }
            syosai_itiSet(tagFlg);
            // With rows, the details of the first table are shown; with none, the detail area
            // keeps what syosai_itiSet left.
            if (taisen_datagrid.RowCount < 1)
            {
                return;
            }
            syosai_dataSet(baseId, kaisenNo, int.Parse(taisen_datagrid.Rows[0].Cells[0].Value.ToString()), kaisai_tagLabel.Visible);
            this.ActiveControl = taisen_datagrid;
        }

        private void taisen_datagrid_SelectionChanged(object sender, EventArgs e)
        {
            // Shows details for the first selected table and keeps its row index in takuIdx for
            // takuInput_Closed. Nothing loads without a base ID or when the round item is not
            // numeric.
            int baseId = 0;
            int kaisenNo = 0;
            int takuId = 0;
            if (baseIdBtn.Text == "新規")
            {
                return;
            }
            baseId = int.Parse(baseIdBtn.Text);
            if (!int.TryParse(kaisen_cmb.Items[kaisen_cmb.SelectedIndex].ToString(), out kaisenNo))
            {
                return;
            }
            foreach (DataGridViewRow row in taisen_datagrid.SelectedRows)
            {
                takuId = int.Parse(row.Cells[0].Value.ToString());
                takuIdx = row.Index;
                break;
            }
            syosai_dataSet(baseId, kaisenNo, takuId, kaisai_tagLabel.Visible);
        }

        /// <summary>
        /// 回戦の追加
        /// </summary>
        private void kaisai_entryBtn_Click(object sender, EventArgs e)
        {
            // Adds the next round number after asking its type: Yes makes a tag round, No an
            // individual one, Cancel aborts, and No is the default. The date, title and rules come
            // from the form, and the block count is 1.
            if (baseIdBtn.Text == "新規")
            {
                return;
            }
            DialogResult res = MessageBox.Show("タッグ戦の追加ですか？", "？", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (res == DialogResult.Cancel)
            {
                return;
            }
            SqlMng.KaisenData kaisen = default(SqlMng.KaisenData);
            kaisen.BaseId = int.Parse(baseIdBtn.Text);
            kaisen.KaisenNo = SqlMng.getNewKaisenNo(kaisen.BaseId);
            kaisen.TagFlg = (res == DialogResult.Yes);
            kaisen.BlockNum = 1;
            kaisen.KaisenDt = kaisaiDt.Value;
            kaisen.SubTitle = subTitle.Text;
            kaisen.Tonpu = tonpuCmb.SelectedIndex;
            kaisen.Kuitan = kuitanCmb.SelectedIndex;
            kaisen.Akaari = akaCmb.SelectedIndex;
            kaisen.Kuikae = kuikaeCmb.SelectedIndex;
            SqlMng.instupdateKaisenData(kaisen);
            // The combo is rebuilt here, so taisenhyoDisp is called with makeCmb false and does
            // not rebuild it a second time.
            SqlMng.makeKaisenCmb(int.Parse(baseIdBtn.Text), kaisen.KaisenNo, kaisen_cmb);
            taisenhyoDisp(kaisen.BaseId, kaisen.KaisenNo, false);
            MessageBox.Show(kaisen.KaisenNo + " 回戦で追加しました。");
        }

        /// <summary>
        /// 回戦データの更新
        /// </summary>
        private void kaisai_upBtn_Click(object sender, EventArgs e)
        {
            // Reads the selected round and overwrites only its date, title and rules, so its tag
            // flag and block count stay as stored.
            if (baseIdBtn.Text == "新規")
            {
                return;
            }
            int kaisenNo = 0;
            if (int.TryParse(kaisen_cmb.Items[kaisen_cmb.SelectedIndex].ToString(), out kaisenNo))
            {
                SqlMng.KaisenData kaisen = SqlMng.readKaisenData(int.Parse(baseIdBtn.Text), kaisenNo);
                kaisen.KaisenDt = kaisaiDt.Value;
                kaisen.SubTitle = subTitle.Text;
                kaisen.Tonpu = tonpuCmb.SelectedIndex;
                kaisen.Kuitan = kuitanCmb.SelectedIndex;
                kaisen.Akaari = akaCmb.SelectedIndex;
                kaisen.Kuikae = kuikaeCmb.SelectedIndex;
                SqlMng.instupdateKaisenData(kaisen);
                MessageBox.Show(kaisen.KaisenNo + " 回戦のデータを更新しました。");
            }
        }

        /// <summary>
        /// 回戦データの削除
        /// </summary>
        private void kaisai_delBtn_Click(object sender, EventArgs e)
        {
            // Deletes the selected round after confirmation, with No as the default, then rebuilds
            // the round combo.
            if (baseIdBtn.Text == "新規")
            {
                return;
            }
            int kaisenNo = 0;
            if (int.TryParse(kaisen_cmb.Items[kaisen_cmb.SelectedIndex].ToString(), out kaisenNo))
            {
                DialogResult res = MessageBox.Show(kaisenNo + " 回戦のデータを削除します。\r\nよろしいですか？", "回戦データ削除", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (res == DialogResult.Yes)
                {
                    SqlMng.deleteKaisenDataDb(int.Parse(baseIdBtn.Text), kaisenNo, true);
                    SqlMng.makeKaisenCmb(int.Parse(baseIdBtn.Text), kaisenNo, kaisen_cmb);
                }
            }
        }

        /// <summary>
        /// 卓の追加
        /// </summary>
        private void taku_entryBtn_Click(object sender, EventArgs e)
        {
            // Opens Form3 for a new table with the next free ID. The loop leaves takuIdx at the
            // last row's index, or unchanged when the list is empty; a new ID of 0 or below stops
            // here.
            int baseId = 0;
            int kaisenNo = 0;
            int takuId = 0;
            if (baseIdBtn.Text == "新規")
            {
                return;
            }
            baseId = int.Parse(baseIdBtn.Text);
            if (!int.TryParse(kaisen_cmb.Items[kaisen_cmb.SelectedIndex].ToString(), out kaisenNo))
            {
                return;
            }
            takuId = SqlMng.getNewTakuId(baseId, kaisenNo);
            foreach (DataGridViewRow row in taisen_datagrid.Rows)
            {
                takuIdx = row.Index;
            }
            if (takuId <= 0)
            {
                return;
            }
            if (g_form3 == null || g_form3.IsDisposed)
            {
                g_form3 = new Form3(this, baseId, kaisenNo, takuId, kaisai_tagLabel.Visible, true);
            }
            // takuInput_Closed runs when Form3 closes and disposes it, so a new Form3 is built on
            // the next click.
            g_form3.Closed += new EventHandler(takuInput_Closed);
            g_form3.Location = new Point(Location.X + 450, Location.Y);
            g_form3.ShowDialog();
            Activate();
        }

        /// <summary>
        /// 卓の削除
        /// </summary>
        private void taku_delBtn_Click(object sender, EventArgs e)
        {
            int baseId = 0;
            int kaisenNo = 0;
            int takuId = 0;
            if (baseIdBtn.Text == "新規")
            {
                return;
            }
            baseId = int.Parse(baseIdBtn.Text);
            if (!int.TryParse(kaisen_cmb.Items[kaisen_cmb.SelectedIndex].ToString(), out kaisenNo))
            {
                return;
            }
            foreach (DataGridViewRow row in taisen_datagrid.SelectedRows)
            {
                takuId = int.Parse(row.Cells[0].Value.ToString());
                takuIdx = row.Index;
                break;
            }
            if (takuId <= 0)
            {
                return;
            }
            DialogResult res = MessageBox.Show("卓ID:" + takuId + " を削除します。\r\nよろしいですか？", "卓削除", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (res == DialogResult.Yes)
            {
                SqlMng.deleteTakuDataDb(baseId, kaisenNo, takuId, true);
                takuItiranDisp(baseId, kaisenNo, kaisai_tagLabel.Visible);
            }
        }

        private void taisen_datagrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is marked handled so the grid does not move down a row, and it opens the
            // selected table as a double-click would.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                taisen_datagrid_MouseDoubleClick(null, null);
            }
        }

        /// <summary>
        /// 卓の編集
        /// </summary>
        private void taisen_datagrid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens Form3 to edit the first selected table. A missing base, a non-numeric round or
            // no selected table ID stops here.
            int baseId = 0;
            int kaisenNo = 0;
            int takuId = 0;
            if (baseIdBtn.Text == "新規")
            {
                return;
            }
            baseId = int.Parse(baseIdBtn.Text);
            if (!int.TryParse(kaisen_cmb.Items[kaisen_cmb.SelectedIndex].ToString(), out kaisenNo))
            {
                return;
            }
            foreach (DataGridViewRow row in taisen_datagrid.SelectedRows)
            {
                takuId = int.Parse(row.Cells[0].Value.ToString());
                takuIdx = row.Index;
                break;
            }
            if (takuId <= 0)
            {
                return;
            }
            if (g_form3 == null || g_form3.IsDisposed)
            {
                g_form3 = new Form3(this, baseId, kaisenNo, takuId, kaisai_tagLabel.Visible, false);
            }
            g_form3.Closed += new EventHandler(takuInput_Closed);
            // Tag rounds place Form3 55 pixels right of this form; individual rounds add Form3's
            // i_ido to that offset.
            int offsetX = 55 + (kaisai_tagLabel.Visible ? 0 : g_form3.i_ido);
            g_form3.Location = new Point(Location.X + offsetX, Location.Y);
            g_form3.ShowDialog();
            Activate();
        }

        /// <summary>
        /// Stores table data passed as an object. It is unboxed to SqlMng.TakuData, so a value of
        /// any other type throws InvalidCastException.
        /// </summary>
        public void setTakuData(object td)
        {
            g_takuData = (SqlMng.TakuData)td;
        }

        /// <summary>
        /// 卓入力画面を閉じた後の反映
        /// </summary>
        private void takuInput_Closed(object sender, EventArgs e)
        {
            // Form3 is disposed first. Then g_insert reloads the whole list, g_update patches the
            // row at takuIdx, and with neither set the grid is left as it is.
            g_form3.Dispose();
            g_form3 = null;
            if (g_insert)
            {
                takuItiranDisp(g_takuData.BaseId, g_takuData.KaisenNo, kaisai_tagLabel.Visible);
                return;
            }
            if (!g_update)
            {
                return;
            }
            // The cell layout differs by round type: tag rows hold the table name, team 1 with two
            // members and team 2 with two members, while individual rows hold the table name and
            // four players.
            if (kaisai_tagLabel.Visible)
            {
                taisen_datagrid.Rows[takuIdx].Cells[1].Value = g_takuData.TakuNm;
                taisen_datagrid.Rows[takuIdx].Cells[2].Value = g_takuData.TeamNm_1;
                taisen_datagrid.Rows[takuIdx].Cells[3].Value = g_takuData.PaironNm_1;
                taisen_datagrid.Rows[takuIdx].Cells[4].Value = g_takuData.PaironNm_2;
                taisen_datagrid.Rows[takuIdx].Cells[5].Value = g_takuData.TeamNm_2;
                taisen_datagrid.Rows[takuIdx].Cells[6].Value = g_takuData.PaironNm_3;
                taisen_datagrid.Rows[takuIdx].Cells[7].Value = g_takuData.PaironNm_4;
            }
            else
            {
                taisen_datagrid.Rows[takuIdx].Cells[1].Value = g_takuData.TakuNm;
                taisen_datagrid.Rows[takuIdx].Cells[2].Value = g_takuData.PaironNm_1;
                taisen_datagrid.Rows[takuIdx].Cells[3].Value = g_takuData.PaironNm_2;
                taisen_datagrid.Rows[takuIdx].Cells[4].Value = g_takuData.PaironNm_3;
                taisen_datagrid.Rows[takuIdx].Cells[5].Value = g_takuData.PaironNm_4;
            }
            // The selection handler runs again so the detail area shows the saved table.
            taisen_datagrid_SelectionChanged(null, null);
            Activate();
            TopMost = true;
            TopMost = false;
        }

        private void radio_Tokuten_CheckedChanged(object sender, EventArgs e)
        {
            // Each layout radio sets SqlMng.hyotype, which makeHyoTbl reads, then rebuilds the
            // summary with the team-column option.
            SqlMng.hyotype = SqlMng.hyoType.Tokuten;
            makeHyoTbl(TeamVis.Checked);
        }

        private void radio_katiten_CheckedChanged(object sender, EventArgs e)
        {
            SqlMng.hyotype = SqlMng.hyoType.Katiten;
            makeHyoTbl(TeamVis.Checked);
        }

        private void radio_Jun_CheckedChanged(object sender, EventArgs e)
        {
            SqlMng.hyotype = SqlMng.hyoType.Jun;
            makeHyoTbl(TeamVis.Checked);
        }

        private void hyokousin_Click(object sender, EventArgs e)
        {
            makeHyoTbl(TeamVis.Checked);
        }

        private void TeamVis_CheckedChanged(object sender, EventArgs e)
        {
            makeHyoTbl(TeamVis.Checked);
        }

        /// <summary>
        /// 一覧表のファイル出力（CSV／Excel）
        /// </summary>
        private void fileOutBtn_Click(object sender, EventArgs e)
        {
            // The summary is rebuilt first so the export matches the current layout and team
            // option; a missing or empty table exports nothing.
            makeHyoTbl(TeamVis.Checked);
            DataTable dt = (DataTable)itiran_datagrid.DataSource;
            if (dt == null)
            {
                return;
            }
            if (dt.Rows.Count <= 0)
            {
                return;
            }
            // The file name is the base title, or a default when it is blank, plus the layout
            // name. hyotypeNm is indexed by the enum's integer value minus one, so the layout with
            // value 1 uses the first name.
            string fileName = (baseTitle.Text.Trim() != "" ? baseTitle.Text.Trim() : "新しい集計表") + "_(" + SqlMng.hyotypeNm[(int)SqlMng.hyotype - 1] + ")";
            // The CSV option writes the DataTable through SqlMng.dataTableToCsv; otherwise an
            // Excel file is written from the grid through outputExcelFile. Both paths pass
            // init.p_syukeifile by reference to the save dialog.
            if (radio_csv.Checked)
            {
                if (SqlMng.saveFileDialog(ref fileName, SqlMng.fileFilter.CSV_F, ref init.p_syukeifile, true))
                {
                    if (SqlMng.dataTableToCsv(fileName, dt, true))
                    {
                        DialogResult res = MessageBox.Show("ファイルを出力しました。\r\n" + fileName + "\r\n表示しますか？", "ファイル出力完了", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (res == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(fileName);
                        }
                    }
                    else
                    {
                        MessageBox.Show("ファイル出力に失敗しました。\r\n" + fileName);
                    }
                }
            }
            else if (SqlMng.saveFileDialog(ref fileName, SqlMng.fileFilter.XLS_F, ref init.p_syukeifile, true))
            {
                if (outputExcelFile(fileName, itiran_datagrid))
                {
                    DialogResult res = MessageBox.Show("ファイルを出力しました。\r\n" + fileName + "\r\n表示しますか？", "ファイル出力完了", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (res == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(fileName);
                    }
                }
                else
                {
                    MessageBox.Show("ファイル出力に失敗しました。\r\n" + fileName);
                }
            }
        }
    }
}
