/*
 * Dialog that lists stored header records and returns the choice through the static
 * Form1.headerId: the selected row's first cell on select, -1 on cancel, and unchanged if closed
 * any other way.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace vallelix
{
    public partial class Form2 : Form
    {
        public Form2(Form1 form)
        {
            InitializeComponent();

            g_form1 = form;
        }

        // ' フォームロード
        private void Form2_Load(object sender, EventArgs e)
        {
            // 'データテーブルのインスタンス
            if (dataTable !=null)
            {
                // Drops a table left from an earlier load before binding a fresh one.
                dataTable.Dispose();
                dataTable = null;
            }

            dataTable = new DataTable();

            // 'ＤｂのSnpテーブルから表示をする
            SqlMng.headerItiran(dataTable);
            // Bound after filling, so the grid has the four columns the widths below need (Mono
            // does not add columns that appear after binding).
            headerItiran_grid.DataSource = dataTable;
            headerItiran_grid.RowHeadersVisible = false;

            // '列幅指定
            headerItiran_grid.Columns[0].Width = 65; // 'ＨｅａｄｅｒＩＤ
            headerItiran_grid.Columns[1].Width = 75; // '年度
            headerItiran_grid.Columns[2].Width = 75; // '開催地
            headerItiran_grid.Columns[3].Width = 200; // 'メモ
        }

        // ' グリッドのダブルクリック
        private void headerItiran_grid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click reuses the select path, so it behaves the same as the button.
            selectBtn_Click(null, null);
        }

        // ' 選択ボタン押下
        private void selectBtn_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is read; with none selected headerId keeps
            // its old value and the form still closes.
            foreach (DataGridViewRow dgr in headerItiran_grid.SelectedRows)
            {
                // 'HeaderIDを格納する
                Form1.headerId = Int32.Parse(dgr.Cells[0].Value.ToString());
                break;
            }

            this.Close();
        }

        // ' クローズボタン押下
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            Form1.headerId = -1;

            this.Close();
        }

    }
}
