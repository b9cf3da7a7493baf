/*
 * Drives the individual-record tab and the summary grid of the main form. Saved games are listed
 * from SqlMng.kojinItiran into kojinDataGrid, with a tally of first to fourth places. Selecting a
 * row loads it through kojin_dataSet into the entry controls. ko_updateBtn_Click writes the
 * controls back through the shared stKojin and stKojinG structs, then either reloads the list or
 * patches the selected row in place. A game image can come from the capture dialog, the image
 * dialog or a dropped file, and b_capture records whether that image must be stored on the next
 * save. Modal helper forms share selNo, selNm, ko_bikoLst and the g_* form fields, and each close
 * handler disposes its form and brings this form back to the front.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace vallelix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds the summary grid for the base ID shown on baseIdBtn, in the layout chosen by
        /// SqlMng.hyotype; b_team keeps or drops the team column. Nothing happens while the button
        /// still shows "新規", because there is then no base ID to parse.
        /// </summary>
        private void makeHyoTbl(bool b_team)
        {
            if (baseIdBtn.Text == "新規")
            {
                return;
            }

            // The previous table is released before a new one is filled, so repeated radio or
            // refresh clicks do not pile up tables.
            hyoTblDispose();
            hyoTable = new DataTable();
            SqlMng.makeHyoDatatable(int.Parse(baseIdBtn.Text), hyoTable, SqlMng.hyotype);
            // col_index is the first column that gets the uniform width: 2 with the team column, 1
            // after it is removed, so the leading columns keep their own width.
            int col_index = 2;
            if (!b_team)    // チーム列を使わない場合は除く
            {
                hyoTable.Columns.Remove("チーム");
                col_index = 1;
            }
            itiran_datagrid.DataSource = hyoTable;
            // For Tokuten and Katiten the last two columns are left out here and sized below; for
            // Jun every column from col_index on gets 70. Example: 10 columns with the team column
            // in Tokuten mode give columns 2 to 7 width 70, column 8 width 5 and column 9 width
            // 80.
            for (int i = col_index; i < itiran_datagrid.ColumnCount - 
                               ((SqlMng.hyotype == SqlMng.hyoType.Jun) ? 0 : 2); i++)
            {
                itiran_datagrid.Columns[i].Width = 70;
            }
            if (SqlMng.hyotype == SqlMng.hyoType.Tokuten ||
                SqlMng.hyotype == SqlMng.hyoType.Katiten)
            {
                itiran_datagrid.Columns[itiran_datagrid.ColumnCount-2].Width = 5;  // 列幅の最小値（1 では例外になる）
                itiran_datagrid.Columns[itiran_datagrid.ColumnCount-1].Width = 80;
            }

            // Focus moves to the grid and its selection is cleared, so no cell starts highlighted.
            ActiveControl = itiran_datagrid;
            itiran_datagrid.ClearSelection();
        }

        /// <summary>
        /// Changing the list filter reloads the individual list and returns focus to its grid.
        /// </summary>
        private void ko_itiranCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            kojinItiranDisp();
            ActiveControl = itiran_datagrid;
        }

        /// <summary>
        /// Reloads the individual game list with the sort order in ko_bAsc and the filter index of
        /// ko_itiranCmb. It also gathers remarks for the remark picker and shows how many games
        /// ended in each place.
        /// </summary>
        private void kojinItiranDisp()
        {
            uint t1 = 0, t2 = 0, t3 = 0, t4 = 0, rank = 0;
            kojinTblDispose();
            kojinTable = new DataTable();
            SqlMng.kojinItiran(ko_bAsc, ko_itiranCmb.SelectedIndex, kojinTable);
            // With no rows, the entry controls are reset to a blank new record, the same as
            // pressing the new button.
            if (kojinTable.Rows.Count == 0)
            {
                ko_sinkiBtn_Click(null, null);
            }

            // The remark list is rebuilt from the loaded rows, so the picker only offers remarks
            // of the games now listed.
            ko_bikoLst.Clear();
            foreach (DataRow r in kojinTable.Rows)
            {
                addBikoList(r["  備    考"].ToString());
                // Ranks outside 1 to 4, such as 0 for an unset place, are parsed but not counted.
                // Example: ranks 1, 3, 1, 0 give "2-0-1-0".
                rank = uint.Parse(r["順位"].ToString());
                if (rank == 1)
                {
                    t1++;
                }
                else if (rank == 2)
                {
                    t2++;
                }
                else if (rank == 3)
                {
                    t3++;
                }
                else if (rank == 4)
                {
                    t4++;
                }
            }
            ko_gokei.Text = t1 + "-" + t2 + "-" + t3 + "-" + t4;

            // The column keys below must match the names produced by SqlMng.kojinItiran character
            // for character, including the padding and full-width spaces. A key that does not
            // match makes the lookup return null, and the Width assignment then throws.
            kojinDataGrid.DataSource = kojinTable;
            kojinDataGrid.RowHeadersVisible = false;
            // The No column is moved to the first display position, wherever the table places it;
            // its cell index stays as in the table.
            kojinDataGrid.Columns["No"].DisplayIndex = 0;
            kojinDataGrid.Columns["No"].Width = 34;
            kojinDataGrid.Columns["　対戦日"].Width = 76;
            kojinDataGrid.Columns["回戦"].Width = 40;
            kojinDataGrid.Columns["   対  象  者"].Width = 100;
            kojinDataGrid.Columns[" 得 点"].Width = 60;
            kojinDataGrid.Columns["勝ち点"].Width = 56;
            kojinDataGrid.Columns["順位"].Width = 45;
            kojinDataGrid.Columns[" 他メンバー"].Width = 80;
            kojinDataGrid.Columns[" "].Width = 80;
            kojinDataGrid.Columns["  "].Width = 80;
            kojinDataGrid.Columns["  備    考"].Width = 155;
        }

        /// <summary>
        /// Entering a numeric box selects its whole content, so typing replaces the old number; a
        /// mouse press does the same below.
        /// </summary>
        private void numeric_Enter(object sender, EventArgs e)
        {
            numericSelect((NumericUpDown)sender);
        }

        private void numeric_MouseDown(object sender, MouseEventArgs e)
        {
            numericSelect((NumericUpDown)sender);
        }

        /// <summary>
        /// Selects from position 0 over the length of the current Value as text, e.g. Value 2500
        /// selects four characters.
        /// </summary>
        private void numericSelect(NumericUpDown num)
        {
            num.Select(0, num.Value.ToString().Length);
        }

        /// <summary>
        /// On leaving a score box, the whole-number value is passed through SqlMng.convTokuten. The
        /// result is written back to both Value and Text, so the shown text matches the stored
        /// value.
        /// </summary>
        private void numeric_tokutenLeave(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;
            int ittoku = int.Parse(num.Value.ToString());
            num.Value = SqlMng.convTokuten(ittoku);
            num.Text = num.Value.ToString();
        }

        private void numeric_ValueChanged(object sender, EventArgs e)
        {
            setColor((NumericUpDown)sender);
        }

        /// <summary>
        /// Keeps a place box within 0 to 4: values below are set to 0 and values above to 4.
        /// Assigning Value raises ValueChanged again; that second pass finds the value in range and
        /// only recolors.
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
            else if (juni > 4)
            {
                num.Value = 4;
                num.Text = "4";
            }

            setColor(num);
        }


        /// <summary>
        /// Opens the member list dialog modally beside this form. The dialog is disposed and
        /// cleared once ShowDialog returns, so each call builds a fresh Form4 and attaches the
        /// Closed handler to that instance only.
        /// </summary>
        private void memItiranShow(string sch = "")
        {
            // フォームを表示する
            if (g_form4 == null || g_form4.IsDisposed)
            {
                g_form4 = new Form4(this);
            }
            // memItiran_Closed runs when the dialog closes, before ShowDialog returns, and copies
            // the chosen name into the box named by selNo.
            g_form4.Closed += new EventHandler(memItiran_Closed);
            g_form4.Location = new Point(this.Location.X + 120, this.Location.Y - 15);
            g_form4.ShowDialog();
            g_form4.Dispose();
            g_form4 = null;
        }

        /// <summary>
        /// Copies selNm into the name box that selNo points to (1 the target, 2 to 4 the other
        /// members) and resets selNo to 0. With a blank selNm the method returns early and leaves
        /// selNo as it was.
        /// </summary>
        private void memItiran_Closed(object sender, EventArgs e)
        {
            if (selNm.Trim() == "")
            {
                return;
            }

            switch (selNo)
            {
                case 1:
                    this.ko_Tmem.Text = selNm;
                    selNo = 0;
                    break;
                case 2:
                    this.ko_mem2.Text = selNm;
                    selNo = 0;
                    break;
                case 3:
                    this.ko_mem3.Text = selNm;
                    selNo = 0;
                    break;
                case 4:
                    this.ko_mem4.Text = selNm;
                    selNo = 0;
                    break;
                default:
                    selNo = 0;
                    break;
            }
            // Activating this form and then turning TopMost on and off brings it in front of other
            // windows without leaving it pinned on top.
            this.Activate();
            TopMost = true;
            TopMost = false;
        }

        /// <summary>
        /// Each member box's double-click records which box it is (selNo) and its current text
        /// (selNm) before opening the member list; memItiran_Closed reads both afterwards. The
        /// other three boxes follow with selNo 2 to 4.
        /// </summary>
        private void ko_Tmem_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            selNo = 1;
            selNm = ko_Tmem.Text;
            memItiranShow("");
        }

        private void ko_mem2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            selNo = 2;
            selNm = ko_mem2.Text;
            memItiranShow("");
        }

        private void ko_mem3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            selNo = 3;
            selNm = ko_mem3.Text;
            memItiranShow("");
        }

        private void ko_mem4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            selNo = 4;
            selNm = ko_mem4.Text;
            memItiranShow("");
        }

        /// <summary>
        /// Returns the box's trimmed text as an int. When the text does not parse, TryParse leaves
        /// ittn at 0 and the box is reset to 0, so the shown value matches what is saved; parsable
        /// text is returned without touching the box. Example: "1500" returns 1500, while "abc"
        /// returns 0 and the box then shows 0.
        /// </summary>
        private int setNormalize(NumericUpDown num)
        {
            int ittn = 0;
            if (!int.TryParse(num.Text.Trim(), out ittn))
            {
                num.Value = ittn;
                num.Text = ittn.ToString();
            }
            return ittn;
        }

        /// <summary>
        /// Marks a box red when its text is not a number or is 0 or below, and black otherwise;
        /// e.g. "0" and "-300" turn red, while "2500" stays black.
        /// </summary>
        private void setColor(NumericUpDown num)
        {
            // 入力中に Value を読むと Mono では打った桁が落ちるので、表示中の文字で判定する
            if (!decimal.TryParse(num.Text, out decimal ten) || ten <= 0)
            {
                num.ForeColor = Color.Red;
            }
            else
            {
                num.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Clears the entry controls for a new record. Number 0 marks the record as unsaved, the
        /// target name is carried over from ko_lastNm, every score, point and place box is set to
        /// 0, and the meeting-type combo is refilled. The image is dropped and b_capture cleared,
        /// so nothing is written for it.
        /// </summary>
        private void ko_sinkiBtn_Click(object sender, EventArgs e)
        {
            ko_entryDt.Value = System.DateTime.Now;
            ko_subTitle.Text = "";
            ko_noLbl.Text = "0";
            ko_Tmem.Text = ko_lastNm;
            ko_mem2.Text = "";
            ko_mem3.Text = "";
            ko_mem4.Text = "";
            ko_Ttokuten.Text = "0";
            ko_tokuten2.Text = "0";
            ko_tokuten3.Text = "0";
            ko_tokuten4.Text = "0";
            ko_Tkatiten.Text = "0";
            ko_katiten2.Text = "0";
            ko_katiten3.Text = "0";
            ko_katiten4.Text = "0";
            ko_Tjuni.Text = "0";
            ko_juni2.Text = "0";
            ko_juni3.Text = "0";
            ko_juni4.Text = "0";
            SqlMng.makeKaisaiKbn(ko_kaisaiCmb);
            // setColor is called for every box, so each shows red for its 0 value whether or not a
            // change event fired.
            setColor(ko_Ttokuten);
            setColor(ko_tokuten2);
            setColor(ko_tokuten3);
            setColor(ko_tokuten4);
            setColor(ko_Tkatiten);
            setColor(ko_katiten2);
            setColor(ko_katiten3);
            setColor(ko_katiten4);
            setColor(ko_Tjuni);
            setColor(ko_juni2);
            setColor(ko_juni3);
            setColor(ko_juni4);
            ko_txtComm.Text = "";
            // ko_noLbl was just set to "0", so the date picker ends up enabled here; a saved
            // record has a nonzero number and keeps its date fixed.
            if (int.Parse(ko_noLbl.Text) == 0)
            {
                ko_entryDt.Enabled = true;
            }
            else
            {
                ko_entryDt.Enabled = false;
            }
            ko_taisenGazo.BackgroundImage = null;
            b_capture = false;
        }

        /// <summary>
        /// Saves the entry controls as an individual record. A new record (number 0) first gets its
        /// number from SqlMng.getkaisenNo_kojin for the chosen date. On any validation failure
        /// below, the number is set back to "0" so the record stays new.
        /// </summary>
        private void ko_updateBtn_Click(object sender, EventArgs e)
        {
            ko_bNew = false;
            if (int.Parse(ko_noLbl.Text) == 0)
            {
                ko_bNew = true;
                ko_noLbl.Text = SqlMng.getkaisenNo_kojin(ko_entryDt.Value).ToString();
            }
            stKojin.RirekiDt = ko_entryDt.Value;    // 今は変えるすべなし
            stKojin.KaisenDt = ko_entryDt.Value;    // 今は変えるすべなし
            // BaseId 0, TakuId 1 and block "K" are fixed for individual records; ko_delBtn_Click
            // and the image calls use the same 0 and 1 to find the record.
            stKojin.BaseId = 0;
            stKojin.KaisenNo = int.Parse(ko_noLbl.Text);
            stKojin.TakuId = 1;
            stKojin.BlockNm = "K";
            stKojin.TagFlg = false;
            stKojin.SubTitle = ko_subTitle.Text;
            stKojin.TakuNm = "";
            stKojin.TeamNm_1 = "";
            stKojin.TeamNm_2 = "";
            stKojin.PaironNm_1 = this.ko_Tmem.Text;
            stKojin.PaironNm_2 = this.ko_mem2.Text;
            stKojin.PaironNm_3 = this.ko_mem3.Text;
            stKojin.PaironNm_4 = this.ko_mem4.Text;
            // Each box is read through setNormalize, which turns unreadable text into 0 before it
            // is stored.
            stKojin.Tokuten_1 = setNormalize(this.ko_Ttokuten);
            stKojin.Tokuten_2 = setNormalize(this.ko_tokuten2);
            stKojin.Tokuten_3 = setNormalize(this.ko_tokuten3);
            stKojin.Tokuten_4 = setNormalize(this.ko_tokuten4);
            stKojin.Katiten_1 = setNormalize(this.ko_Tkatiten);
            stKojin.Katiten_2 = setNormalize(this.ko_katiten2);
            stKojin.Katiten_3 = setNormalize(this.ko_katiten3);
            stKojin.Katiten_4 = setNormalize(this.ko_katiten4);
            stKojin.Jun_1 = setNormalize(this.ko_Tjuni);
            stKojin.Jun_2 = setNormalize(this.ko_juni2);
            stKojin.Jun_3 = setNormalize(this.ko_juni3);
            stKojin.Jun_4 = setNormalize(this.ko_juni4);
            stKojin.Biko = "";
            stKojin.KaisaiKbn = getKaisaiKbnId(this.ko_kaisaiCmb);
            stKojin.Tonpu = this.ko_tonpuCmb.SelectedIndex;
            stKojin.Kuitan = this.ko_kuitanCmb.SelectedIndex;
            stKojin.Akaari = this.ko_akaCmb.SelectedIndex;
            stKojin.Kuikae = this.ko_kuikaeCmb.SelectedIndex;

            // The target name is required. The check runs after stKojin is filled, so the reset
            // below can undo the new number taken above.
            if (stKojin.PaironNm_1.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("対象者名が未入力です。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (ko_bNew) ko_noLbl.Text = "0";
                return;
            }

            // tokutenChk reads the scores from stKojin, so it must run after they have been copied
            // in.
            if (tokutenChk())
            {
                SqlMng.instupdateKojinData(stKojin);
                // 画像ファイルの処理を行う
                if (ko_taisenGazo.BackgroundImage != null)
                {
                    if (b_capture)
                    {
                        stKojinG.RirekiDt = stKojin.RirekiDt;
                        stKojinG.KaisenDt = stKojin.KaisenDt;
                        stKojinG.BaseId = stKojin.BaseId;
                        stKojinG.KaisenNo = stKojin.KaisenNo;
                        stKojinG.TakuId = stKojin.TakuId;
                        MemoryStream ms = new System.IO.MemoryStream();
                        // saveGazoData encodes the image into the memory stream and sets
                        // stKojinG.Gasitu by reference; the bytes are taken with ToArray before
                        // the stream is disposed.
                        init.saveGazoData("", ms, ref stKojinG.Gasitu, ko_taisenGazo.BackgroundImage, false, 0);
                        stKojinG.Gazo = ms.ToArray();
                        SqlMng.instupdateKoGazoData(stKojinG);
                        ms.Dispose();
                        ms = null;
                    }
                }
                else
                {
                    SqlMng.delKoGazoData(stKojin.RirekiDt, stKojin.KaisenDt, stKojin.BaseId,
                                                stKojin.KaisenNo, stKojin.TakuId, true);
                }

                // The target name becomes the default for the next new record, and all four names
                // are passed on to the member table.
                ko_lastNm = stKojin.PaironNm_1;
                string[] nmstr = { stKojin.PaironNm_1, stKojin.PaironNm_2, stKojin.PaironNm_3, stKojin.PaironNm_4 };
                SqlMng.instupdateMember_4(nmstr);

                // 個人戦績表示をアップデートする
                if (ko_bNew)
                {
                    kojinItiranDisp();
                }
                else
                {
                    // Cells 2 to 9 follow the table's column order: target, score, points, place,
                    // the three other members and the remark, which takes the subtitle text.
                    kojinDataGrid.Rows[kojinIdx].Cells[2].Value = ko_Tmem.Text;
                    kojinDataGrid.Rows[kojinIdx].Cells[3].Value = ko_Ttokuten.Value;
                    kojinDataGrid.Rows[kojinIdx].Cells[4].Value = ko_Tkatiten.Value;
                    kojinDataGrid.Rows[kojinIdx].Cells[5].Value = ko_Tjuni.Value;
                    kojinDataGrid.Rows[kojinIdx].Cells[6].Value = ko_mem2.Text;
                    kojinDataGrid.Rows[kojinIdx].Cells[7].Value = ko_mem3.Text;
                    kojinDataGrid.Rows[kojinIdx].Cells[8].Value = ko_mem4.Text;
                    kojinDataGrid.Rows[kojinIdx].Cells[9].Value = ko_subTitle.Text;

                    // The place tally is recounted from the grid cells, as in kojinItiranDisp, so
                    // the edited place is included.
                    uint t1 = 0, t2 = 0, t3 = 0, t4 = 0, rank = 0;
                    foreach (DataGridViewRow r in kojinDataGrid.Rows)
                    {
                        rank = uint.Parse(r.Cells[5].Value.ToString());
                        if (rank == 1)
                        {
                            t1++;
                        }
                        else if (rank == 2)
                        {
                            t2++;
                        }
                        else if (rank == 3)
                        {
                            t3++;
                        }
                        else if (rank == 4)
                        {
                            t4++;
                        }
                    }
                    ko_gokei.Text = t1 + "-" + t2 + "-" + t3 + "-" + t4;
                }
                ActiveControl = kojinDataGrid;
                b_capture = false;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("得点は１００点単位で入力して下さい。",
                                                     "得点入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (ko_bNew) ko_noLbl.Text = "0";
            }

        }

        /// <summary>
        /// Returns true when all four scores are whole multiples of 100; Math.Abs lets negative
        /// scores pass the same test. Example: 25300 and -1500 pass, 25350 fails.
        /// </summary>
        private bool tokutenChk()
        {
            if ((Math.Abs(stKojin.Tokuten_1) % 100) > 0 || (Math.Abs(stKojin.Tokuten_2) % 100) > 0 ||
                (Math.Abs(stKojin.Tokuten_3) % 100) > 0 || (Math.Abs(stKojin.Tokuten_4) % 100) > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the selected row into the entry controls. If an unsaved new record already has
        /// other member names, the user is asked first, and No keeps the current entry without
        /// loading.
        /// </summary>
        private void kojinDataGrid_SelectionChanged(object sender, EventArgs e)
        {
            if (int.Parse(ko_noLbl.Text) == 0)
            {
                if (ko_mem2.Text.Trim() != "" ||
                    ko_mem3.Text.Trim() != "" ||
                    ko_mem4.Text.Trim() != "")
                {
                    DialogResult ret = System.Windows.Forms.MessageBox.Show("新規登録中のようですが破棄しますか？",
                     "？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                     System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    if (ret == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }
            }

            if (int.Parse(ko_noLbl.Text) == 0)
            {
                ko_entryDt.Enabled = true;
            }
            else
            {
                ko_entryDt.Enabled = false;
            }
            string recnt = "";
            int kai = 0;
            // Only the first selected row is used: its date text, its round number and its row
            // index, which ko_updateBtn_Click later uses to patch the row.
            foreach (DataGridViewRow row in this.kojinDataGrid.SelectedRows)
            {
                recnt = row.Cells[0].Value.ToString();
                kai = int.Parse(row.Cells[1].Value.ToString());
                kojinIdx = row.Index;
                break;
            }

            DateTime dt;
            // A row whose first cell does not parse as a date is not loaded.
            if( DateTime.TryParse(recnt, out dt))
            {
                kojin_dataSet(dt, kai);
            }
            // The picker state is set again because kojin_dataSet may have replaced the number
            // label.
            if( int.Parse(ko_noLbl.Text) == 0)
            {
                this.ko_entryDt.Enabled = true;
            }
            else
            {
                this.ko_entryDt.Enabled = false;
            }
        }

        /// <summary>
        /// Reads one individual record by date and round number into stKojin and copies it to the
        /// controls. A round number of 0 or below, or a read result with KaisenNo 0, leaves the
        /// controls unchanged.
        /// </summary>
        private void kojin_dataSet(DateTime date, int kaisenNo)
        {
            if (kaisenNo <= 0)
            {
                return;
            }
            stKojin = SqlMng.readKojinData(date, kaisenNo);

            if (stKojin.KaisenNo > 0)
            {
                ko_entryDt.Value = stKojin.RirekiDt;
                ko_noLbl.Text = stKojin.KaisenNo.ToString();
                ko_subTitle.Text = stKojin.SubTitle;
                ko_Tmem.Text = stKojin.PaironNm_1;
                ko_mem2.Text = stKojin.PaironNm_2;
                ko_mem3.Text = stKojin.PaironNm_3;
                ko_mem4.Text = stKojin.PaironNm_4;
                ko_Ttokuten.Value = stKojin.Tokuten_1;
                ko_tokuten2.Value = stKojin.Tokuten_2;
                ko_tokuten3.Value = stKojin.Tokuten_3;
                ko_tokuten4.Value = stKojin.Tokuten_4;
                ko_Tkatiten.Value = stKojin.Katiten_1;
                ko_katiten2.Value = stKojin.Katiten_2;
                ko_katiten3.Value = stKojin.Katiten_3;
                ko_katiten4.Value = stKojin.Katiten_4;
                ko_Tjuni.Value = stKojin.Jun_1;
                ko_juni2.Value = stKojin.Jun_2;
                ko_juni3.Value = stKojin.Jun_3;
                ko_juni4.Value = stKojin.Jun_4;
                setKaisaiCmb(stKojin.KaisaiKbn, this.ko_kaisaiCmb);
                ko_tonpuCmb.SelectedIndex = stKojin.Tonpu;
                ko_kuitanCmb.SelectedIndex = stKojin.Kuitan;
                ko_akaCmb.SelectedIndex = stKojin.Akaari;
                ko_kuikaeCmb.SelectedIndex = stKojin.Kuikae;

                setColor(ko_Ttokuten);
                setColor(ko_tokuten2);
                setColor(ko_tokuten3);
                setColor(ko_tokuten4);
                setColor(ko_Tkatiten);
                setColor(ko_katiten2);
                setColor(ko_katiten3);
                setColor(ko_katiten4);
                setColor(ko_Tjuni);
                setColor(ko_juni2);
                setColor(ko_juni3);
                setColor(ko_juni4);

                // The loaded target name becomes the default for the next new record.
                ko_lastNm = ko_Tmem.Text;

                // 画像処理
                stKojinG = SqlMng.readGazoData(stKojin);
                // A stored image is decoded from its bytes with ImageConverter. b_capture is
                // cleared because this image is already saved and must not be written again on the
                // next update.
                if (stKojinG.KaisenNo > 0)
                {
                    ImageConverter imgCnv1 = new ImageConverter();
                    ko_taisenGazo.BackgroundImage = (Image)imgCnv1.ConvertFrom(stKojinG.Gazo);
                }
                else
                {
                    ko_taisenGazo.BackgroundImage = null;
                }
                b_capture = false;
            }
        }

        /// <summary>
        /// Deletes the shown record after confirmation, with No as the default; an unsaved record
        /// (number "0") is ignored. The same date serves as both date keys, matching
        /// ko_updateBtn_Click, which stores one picker value in both.
        /// </summary>
        private void ko_delBtn_Click(object sender, EventArgs e)
        {
            if (ko_noLbl.Text == "0")
            {
                return;
            }

            DialogResult result = System.Windows.Forms.MessageBox.Show(
           "現在表示しているデータを削除します。\r\nよろしいですか？", "データ削除",
           System.Windows.Forms.MessageBoxButtons.YesNo,
           System.Windows.Forms.MessageBoxIcon.Exclamation,
           System.Windows.Forms.MessageBoxDefaultButton.Button2);

            //何が選択されたか調べる
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                SqlMng.deleteKojinData(ko_entryDt.Value, ko_entryDt.Value, 0, int.Parse(ko_noLbl.Text), 1);
                kojinItiranDisp();
                b_capture = false;
            }
        }

        /// <summary>
        /// Opens the image dialog with the current image and the comment box; close_gazoForm takes
        /// back the result.
        /// </summary>
        private void taisenGazo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (g_gazoForm == null || g_gazoForm.IsDisposed)
            {
                g_gazoForm = new GazoForm(this, ko_taisenGazo.BackgroundImage, ko_txtComm);
            }
            // 終了時のイベント処理を追加する。
            g_gazoForm.Closed += new EventHandler(close_gazoForm);
            g_gazoForm.Location = new Point(this.Location.X + 300, this.Location.Y - 50);
            g_gazoForm.ShowDialog();
        }

        /// <summary>
        /// When the dialog reports a capture, its result image replaces the shown one, and
        /// b_capture follows whether an image is present, so an empty result also clears the flag.
        /// The dialog is then disposed and cleared, so the next double-click builds a new one.
        /// </summary>
        private void close_gazoForm(object sender, EventArgs e)
        {
            if (g_gazoForm.b_capture)
            {
                ko_taisenGazo.BackgroundImage = g_gazoForm.kekkaGazo.BackgroundImage;
                if (ko_taisenGazo.BackgroundImage != null)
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
            TopMost = true;
            TopMost = false;
        }

        /// <summary>
        /// Minimizes this form while the capture dialog runs; close_capture restores it.
        /// </summary>
        private void ko_gazoBtn_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
            if (g_capForm == null || g_capForm.IsDisposed)
            {
                g_capForm = new CaptureForm(ko_txtComm, false);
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
                this.ko_taisenGazo.BackgroundImage = g_capForm.img;
            }

            g_capForm.Dispose();
            g_capForm = null;

            WindowState = FormWindowState.Normal;
            this.Activate();
            TopMost = true;
            TopMost = false;
        }

        private void ko_taisenGazo_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted, and they are shown as a copy.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void ko_taisenGazo_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped file is tried. A file that is not a readable image throws and
            // is ignored, leaving the current image and flag as they were.
            string[] filePaths = (string[])e.Data.GetData(DataFormats.FileDrop);
            Bitmap image = null;

            // 画像でないファイルは無視する。ファイルを掴んだままにしないよう写しを使う
            try
            {
                using (Bitmap file = new Bitmap(filePaths[0]))
                {
                    image = new Bitmap(file);
                }
                ko_taisenGazo.BackgroundImage = image;
                b_capture = true;
            }
            catch (Exception)
            {
            }
        }

        private void ko_gazoClrBtn_Click(object sender, EventArgs e)
        {
            // Removing the image clears b_capture, so the next save deletes any stored image for
            // the record.
            ko_taisenGazo.BackgroundImage = null;
            b_capture = false;
        }


        /// <summary>
        /// Adds a remark to ko_bikoLst in trimmed form. Blanks are skipped, as is any entry equal
        /// to an existing one after trimming; e.g. " final " is not added when "final" is present.
        /// </summary>
        private void addBikoList(string str)
        {
            if (str.Trim() == "")
            {
                return;
            }
            foreach (string s in ko_bikoLst)
            {
                if (s.Trim().CompareTo(str.Trim()) == 0)
                {
                    return;
                }
            }
            ko_bikoLst.Add(str.Trim());
        }


        /// <summary>
        /// Opens the remark picker only when ko_bikoLst has entries; bikoItiran_Closed copies a
        /// nonblank choice into the subtitle box.
        /// </summary>
        private void ko_subTitle_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (ko_bikoLst.Count <= 0)
            {
                return;
            }

            if (g_Biko == null || g_Biko.IsDisposed)
            {
                g_Biko = new BikoItiran(ko_bikoLst);
            }
            // 終了時のイベント処理を追加する。
            g_Biko.Closed += new EventHandler(bikoItiran_Closed);
            g_Biko.Location = new Point(this.Location.X + 120, this.Location.Y - 15);
            g_Biko.ShowDialog();
        }

        private void bikoItiran_Closed(object sender, EventArgs e)
        {
            if (g_Biko.bikoStr.Trim() != "")
            {
                ko_subTitle.Text = g_Biko.bikoStr.Trim();
            }
            g_Biko.Dispose();
            g_Biko = null;

            this.Activate();
            TopMost = true;
            TopMost = false;
        }

        /// <summary>
        /// Enter moves focus through the four name boxes in a loop: target, 2, 3, 4, then back to
        /// target.
        /// </summary>
        private void ko_Tmem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                ko_mem2.Focus();
            }
        }

        private void ko_mem2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                ko_mem3.Focus();
            }
        }

        private void ko_mem3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                ko_mem4.Focus();
            }
        }

        private void ko_mem4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                ko_Tmem.Focus();
            }
        }

        /// <summary>
        /// Re-saves stored game images at low quality after confirmation, and only Yes acts. The
        /// cutoff is the date from SqlMng.getRangeDate(1) moved back one day, and it is passed to
        /// SqlMng.GazoConvert.
        /// </summary>
        private void gazopressBtn_Click(object sender, EventArgs e)
        {
            DialogResult result = System.Windows.Forms.MessageBox.Show(
           "前月までの通常対戦および個人戦績の各対戦結果画像を \r\n全て低画質で再保存しますか？", "画像圧縮する？",
           System.Windows.Forms.MessageBoxButtons.YesNoCancel,
           System.Windows.Forms.MessageBoxIcon.Exclamation,
           System.Windows.Forms.MessageBoxDefaultButton.Button1);

            //何が選択されたか調べる
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                DateTime dt = SqlMng.getRangeDate(1);
                dt = dt.AddDays(-1);

                if (g_msgForm == null || g_msgForm.IsDisposed)
                {
                    g_msgForm = new msgForm();
                }
                g_msgForm.Location = new Point(this.Location.X + 300, this.Location.Y + 250);
                g_msgForm.Show(this, "画質圧縮中", "画像圧縮中　しばらくお待ち下さい。", true);
                // DoEvents lets the progress form paint before the conversion runs on this thread
                // and blocks it.
                System.Windows.Forms.Application.DoEvents();
                SqlMng.GazoConvert(dt, 0);
                g_msgForm.Close();
                g_msgForm.Dispose();
                g_msgForm = null;

                msg2Form doneForm = new msg2Form();
                doneForm.Location = new Point(this.Location.X + 290, this.Location.Y + 250);
                doneForm.ShowDialog(this, "画像圧縮完了", "画像の圧縮が完了しました。", false, 3);
                doneForm.Dispose();
            }
        }

        /// <summary>
        /// Captures an image without a comment box. When a shot is taken, temp_close_capture opens
        /// the image folder through init.openGazoDir instead of attaching the image to a record.
        /// </summary>
        private void tmpGazo_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
            if (g_capForm == null || g_capForm.IsDisposed)
            {
                g_capForm = new CaptureForm(null, true);
            }
            // 終了時のイベント処理を追加する。
            g_capForm.Closed += new EventHandler(temp_close_capture);
            g_capForm.ShowDialog();
        }

        private void temp_close_capture(object sender, EventArgs e)
        {
            if (g_capForm.b_shot)
            {
                init.openGazoDir();
            }

            g_capForm.Dispose();
            g_capForm = null;

            WindowState = FormWindowState.Normal;
            this.Activate();
            TopMost = true;
            TopMost = false;
        }

        /// <summary>
        /// When auto_rec is checked, the settings file is written on closing without asking.
        /// Otherwise Yes writes it, No closes without writing, and Cancel keeps the form open.
        /// </summary>
        private void MainFormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result;
            if (auto_rec.Checked)
            {
                result = DialogResult.Yes;
            }
            else
            {
                result = System.Windows.Forms.MessageBox.Show(
               "ファイル入出力設定を保存しますか？", "？",
               System.Windows.Forms.MessageBoxButtons.YesNoCancel,
               System.Windows.Forms.MessageBoxIcon.Exclamation,
               System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            //何が選択されたか調べる
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                init.WriteSettingFile();
            }
            else if (result == System.Windows.Forms.DialogResult.No)
            {
                ;
            }
            else if (result == System.Windows.Forms.DialogResult.Cancel)
            {
                e.Cancel = true; //フォームを閉じない
            }
        }

        /// <summary>
        /// Releases the designer components before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
