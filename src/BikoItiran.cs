/*
 * 備考一覧ダイアログ。Form1 が集めた備考の文字列を一覧表示し、選択ボタンか一覧の
 * ダブルクリックで選んだ文字列を公開フィールド bikoStr に入れて閉じる。キャンセルボタンや
 * 未選択で閉じたときは bikoStr は "" のまま。
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace vallelix
{
    public partial class BikoItiran : Form
    {
        // 選択された備考（未選択・キャンセル時は ""）
        public string bikoStr = "";

        // 表示する備考の一覧
        private List<string> g_bikoLst;

        public BikoItiran(List<string> bikoLst)
        {
            InitializeComponent();

            g_bikoLst = bikoLst;
        }

        // ' フォームロード
        private void BikoItiran_Load(object sender, EventArgs e)
        {
            bikoStr = "";

            // '備考一覧を表示する
            bikoItiran_lst.Items.Clear();
            if (g_bikoLst != null)
            {
                foreach (string s in g_bikoLst)
                {
                    bikoItiran_lst.Items.Add(s);
                }
            }

            if (bikoItiran_lst.Items.Count > 0)
            {
                bikoItiran_lst.SelectedIndex = 0;
            }
        }

        // ' 一覧のダブルクリック
        private void bikoItiran_lst_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // '項目の無い所のダブルクリックは無視する
            int idx = bikoItiran_lst.IndexFromPoint(e.Location);
            if (idx == ListBox.NoMatches)
            {
                return;
            }

            bikoItiran_lst.SelectedIndex = idx;
            selectBtn_Click(null, null);
        }

        // ' 選択ボタン押下
        private void selectBtn_Click(object sender, EventArgs e)
        {
            // '選択された備考を格納する
            if (bikoItiran_lst.SelectedIndex >= 0)
            {
                bikoStr = bikoItiran_lst.SelectedItem.ToString();
            }

            this.Close();
        }

        // ' キャンセルボタン押下
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            bikoStr = "";

            this.Close();
        }

    }
}
