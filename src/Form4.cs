/*
 * メンバー一覧（MEMBER_MST）から1人を選ぶダイアログ。呼び出し元（Form1 または Form3）の
 * 公開フィールド selNm を受け渡しに使う。開くときは selNm の名前が一覧にあればその行を選択し、
 * 選択ボタンかグリッドのダブルクリックで選んだ行のメンバー名を、キャンセルボタンで "" を
 * selNm に入れて閉じる。
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace vallelix
{
    public partial class Form4 : Form
    {
        // 親フォーム（どちらか一方のみ設定される）
        private Form1 g_form1;
        /// <summary>
        /// getSelNm and setSelNm test each parent for null on its own, so whichever constructor ran
        /// decides where the chosen name is read from and written to.
        /// </summary>
        private Form3 g_form3;

        // 一覧表示用データテーブル
        private DataTable dataTable;

        public Form4(Form1 form)
        {
            InitializeComponent();

            g_form1 = form;
        }

        public Form4(Form3 form)
        {
            InitializeComponent();

            g_form3 = form;
        }

        // ' 親フォームの選択名を取得
        private string getSelNm()
        {
            if (g_form1 != null)
            {
                return g_form1.selNm;
            }
            if (g_form3 != null)
            {
                return g_form3.selNm;
            }
            // With neither parent set, the empty name makes Form4_Shown skip the preselection.
            return "";
        }

        // ' 親フォームへ選択名を設定
        private void setSelNm(string nm)
        {
            if (g_form1 != null)
            {
                g_form1.selNm = nm;
            }
            if (g_form3 != null)
            {
                g_form3.selNm = nm;
            }
        }

        // ' フォームロード
        private void Form4_Load(object sender, EventArgs e)
        {
            // 'データテーブルのインスタンス
            if (dataTable != null)
            {
                // A table from an earlier load is released and replaced, so rows are never
                // appended to old ones.
                dataTable.Dispose();
                dataTable = null;
            }

            dataTable = new DataTable();

            // 'ＤｂのMEMBER_MSTから読込んでから表示をする（列が出来てからバインドする）
            SqlMng.memberItiran(dataTable);
            // Columns[0] is the member name that Form4_Shown and selectBtn_Click read, and the
            // widths below expect memberItiran to return at least three columns.
            memItiran_grid.DataSource = dataTable;
            memItiran_grid.RowHeadersVisible = false;

            // '列幅指定
            memItiran_grid.Columns[0].Width = 140; // 'メンバー名
            memItiran_grid.Columns[1].Width = 120; // '別名
            memItiran_grid.Columns[2].Width = 140; // 'コミュ・グループ
        }

        // ' フォーム表示後（ロード時の選択はバインド完了で解除されるため表示後に行う）
        private void Form4_Shown(object sender, EventArgs e)
        {
            // '現在の名前が一覧にあればその行を選択する
            string nm = getSelNm().Trim();
            // A blank or whitespace-only name leaves the grid's default selection as it is.
            if (nm == "")
            {
                return;
            }

            foreach (DataGridViewRow dgr in memItiran_grid.Rows)
            {
                // Both sides are trimmed before comparing, so "名前 " matches "名前"; the loop stops
                // at the first match.
                if (dgr.Cells[0].Value != null && dgr.Cells[0].Value.ToString().Trim() == nm)
                {
                    memItiran_grid.ClearSelection();
                    memItiran_grid.CurrentCell = dgr.Cells[0];
                    dgr.Selected = true;
                    // Scrolls so the matched row becomes the top visible row.
                    memItiran_grid.FirstDisplayedScrollingRowIndex = dgr.Index;
                    break;
                }
            }
        }

        // ' グリッドのダブルクリック
        private void memItiran_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // 'ヘッダー行のダブルクリックは無視する
            if (e.RowIndex < 0)
            {
                return;
            }

            // Goes through the select button's path, so a double-click stores the name and closes
            // the form just as the button does.
            selectBtn_Click(null, null);
        }

        // ' 選択ボタン押下
        private void selectBtn_Click(object sender, EventArgs e)
        {
            // '選択行のメンバー名を格納する（未選択なら親の値はそのまま）
            foreach (DataGridViewRow dgr in memItiran_grid.SelectedRows)
            {
                // Only the first entry of SelectedRows is used, and the name is stored untrimmed.
                setSelNm(dgr.Cells[0].Value.ToString());
                break;
            }

            // With no selected row, the parent's selNm keeps the value it had when the dialog
            // opened.
            this.Close();
        }

        // ' キャンセルボタン押下
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            // An empty name tells the parent that the choice was cancelled. The select button with
            // no selected row leaves selNm unchanged instead.
            setSelNm("");

            this.Close();
        }

    }
}
