/*
 * Main window of a Windows Forms app that keeps match records in a database through SqlMng and
 * exchanges messages with a separate process over .NET Remoting IPC. On load it registers one IPC
 * channel, gets a proxy for the other process's message object and publishes its own object, whose
 * OnTrance event is routed to m_msg_On_Shuffle; it then fills the combos, sets defaults and reads
 * the settings file. The settings handlers copy folder and image-quality choices straight into
 * static fields on init. The maintenance tab loads a whole table into dataTable, which dbGrid
 * shows and which CSV export, CSV import and the write-back button all share, with
 * SqlMng.menteTblNmRon marking whether a table is loaded. The basic-data tab edits header and
 * round records, picks a header through Form2 and headerId, and sends a ticket to the other
 * process before saving the header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SQLite;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Windows.Forms;
using System.Drawing.Design;
using RemoteTranceObject;

namespace vallelix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilt on every maintenance table load, bound to dbGrid only after filling, and shared
        /// by the CSV export, CSV import and write-back handlers, which all act on this same
        /// instance.
        /// </summary>
        private DataTable dataTable;            //メンテ用
        /// <summary>
        /// Released by hyoTblDispose, which also unbinds itiran_datagrid.
        /// </summary>
        private DataTable hyoTable;             //表ヘッダー用
        /// <summary>
        /// Released by takuTblDispose, which also unbinds taisen_datagrid.
        /// </summary>
        private DataTable takuTable;            //卓情報用
        /// <summary>
        /// Released by kojinTblDispose, which also unbinds kojinDataGrid.
        /// </summary>
        private DataTable kojinTable;           //個人用

        ////////////////////////////////////
        //メッセージ関連
        private IpcClientChannel clientChannel;
        /// <summary>
        /// Only ever set to null in buildProcessIf; one channel registered there serves both
        /// directions.
        /// </summary>
        private IpcServerChannel servChannel;
        //KakusaからShuffle!への送信用
        private ClassFileInfo m_msgKToS;
        //Shuffle!クラスからのメッセージ受け取り用
        private ClassFileInfo m_msgSToK;

        ////////////////////////////////////
        //参照用共通変数
        private int c_maxId = 999999;
        private int takuIdx;
        private SqlMng.TakuData g_takuData;
        public bool g_update;
        public bool g_insert;
        private int selNo;
        /// <summary>
        /// Folder path built from init.c_Current plus a fixed subfolder name.
        /// </summary>
        private string c_chusen = init.c_Current + "\\抽選結果";
        /// <summary>
        /// Array of length m_ObjAryCnt that ticketBtn_Click passes as the last argument of
        /// DataTrance.
        /// </summary>
        private string[] kumiObjStr = new string[m_ObjAryCnt];
        public string selNm = "";
        //個人名簿
        private SqlMng.SenrekiData stKojin;
        private SqlMng.SenrekiGData stKojinG;
        private bool ko_bNew;
        private bool ko_bAsc;
        private string ko_lastNm;
        private List<string> ko_bikoLst = new List<string>();
        private int kojinIdx;
        private bool b_capture;

        ////////////////////////////////////
        //画面コントロール
        private IContainer components;
        private TabPage mTab1;
        private TabPage mTab3;
        private TabControl subTab;
        private TabPage sTab0;
        private TabPage sTab1;
        private DataGridView dbGrid;
        private Button groupMst;
        private Button memberMst;
        private Button kaisaiMst;
        private Button headerTbl;
        private Button kaisenTbl;
        private Button takuTbl;
        private Button instUpdate;
        private Label nowMenteTbl;
        private Label label1;
        private Button tblExport;
        private Button tblImport;
        private DateTimePicker kaisaiDtTo;
        private Label label6;
        private DateTimePicker kaisaiDtFrom;
        private Label label5;
        private TextBox baseTitle;
        private Label label4;
        private ComboBox kaisaiCmb;
        private Label label3;
        private Label label2;
        private TextBox baseBiko;
        private Label label7;
        private GroupBox baseGroupBox;
        private Button ticketBtn;
        private Button baseIdBtn;
        private DataGridView itiran_datagrid;
        private GroupBox htyouji_group;
        private RadioButton radio_Jun;
        private RadioButton radio_katiten;
        private RadioButton radio_Tokuten;
        private Button hyokousin;
        private Label kaisai_tagLabel;
        private ComboBox kaisen_cmb;
        private DateTimePicker kaisaiDt;
        private Label label9;
        private TextBox subTitle;
        private Label label8;
        private Button kaisai_upBtn;
        private Label label10;
        private DataGridView taisen_datagrid;
        private Button delBtn;
        private Button updateBtn;
        private Button sinkiBtn;
        private CheckBox TeamVis;
        private Label label11;
        private Button fileOutBtn;
        private GroupBox groupBox2;
        private RadioButton radio_Excel;
        private RadioButton radio_csv;
        private Button kaisai_delBtn;
        private TabPage mTab4;
        private Label label13;
        private Label label12;
        private GroupBox kekkaGrp;
        private Label team1Nm;
        private Label team1;
        private TextBox memNm_4;
        private TextBox memNm_3;
        private TextBox memNm_2;
        private TextBox memNm_1;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label team2Nm;
        private Label team2;
        private Panel team2pnl;
        private TextBox jun_4;
        private TextBox katiten_4;
        private TextBox tokuten_4;
        private TextBox tokuten_3;
        private TextBox jun_3;
        private TextBox katiten_3;
        private Panel team1pnl;
        private TextBox tokuten_1;
        private TextBox katiten_1;
        private TextBox jun_1;
        private TextBox tokuten_2;
        private TextBox jun_2;
        private TextBox katiten_2;
        private Button kaisai_entryBtn;
        private Button taku_entryBtn;
        private Button taku_delBtn;
        private ToolTip toolTip1;
        private Button readKekkaBtn;
        private TabPage mTab2;
        private Panel ko_shojunBtn;
        private NumericUpDown ko_juni4;
        private NumericUpDown ko_katiten4;
        private NumericUpDown ko_tokuten4;
        private TextBox ko_mem4;
        private NumericUpDown ko_juni3;
        private NumericUpDown ko_katiten3;
        private NumericUpDown ko_tokuten3;
        private TextBox ko_mem3;
        private NumericUpDown ko_juni2;
        private NumericUpDown ko_katiten2;
        private NumericUpDown ko_tokuten2;
        private TextBox ko_mem2;
        private Label label20;
        private NumericUpDown ko_Tjuni;
        private NumericUpDown ko_Tkatiten;
        private NumericUpDown ko_Ttokuten;
        private TextBox ko_Tmem;
        private Label label25;
        private Label label22;
        private Label label23;
        private Label label24;
        private DateTimePicker ko_entryDt;
        private TextBox ko_subTitle;
        private Label label27;
        private Label ko_noLbl;
        private Label label26;
        private Button ko_delBtn;
        private Button ko_updateBtn;
        private Button ko_sinkiBtn;
        private DataGridView kojinDataGrid;
        private Button ko_gazoBtn;
        private Button ko_gazoClrBtn;
        public PictureBox ko_taisenGazo;
        public TextBox writeFolder;
        public TextBox readFolder;
        public CheckBox auto_rec;
        private TabControl mainTab;
        private GroupBox groupBox1;
        public TextBox gazoOutDir;
        private GroupBox groupBox3;
        private Label label29;
        private Label label28;
        public RadioButton gazo_L;
        public RadioButton gazo_H;
        public RadioButton gazo_M;
        private ComboBox kuikaeCmb;
        private ComboBox akaCmb;
        private ComboBox kuitanCmb;
        private ComboBox tonpuCmb;
        private ComboBox ko_kaisaiCmb;
        private ComboBox ko_kuikaeCmb;
        private ComboBox ko_akaCmb;
        private ComboBox ko_kuitanCmb;
        private ComboBox ko_tonpuCmb;
        private Label label14;
        private ComboBox ko_itiranCmb;
        private Button opDir;
        private Button gazopressBtn;
        private Button button1;
        private Label label15;
        private Label ko_gokei;
        private TextBox ko_txtComm;
        private Label label19;
        private Button tmpGazo;

        /// <summary>
        /// Builds the controls first, then stores this instance in g_form1, so g_form1 is only
        /// assigned once the controls exist.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            g_form1 = this;
        }

        /// <summary>
        /// ロード処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            //バージョン確認
            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetEntryAssembly();
            this.Text = string.Format("{0}　ver{1}",
                    "vallelix", myAssembly.GetName().Version.ToString(3));
            //Shuffle!とのメッセージ用初期化
            buildProcessIf();
            //グローバル変数初期化
            SqlMng.initSqlMng();
            //開催区分コンボ作成
            SqlMng.makeKaisaiKbn(kaisaiCmb);
            //初期値
            tonpuCmb.SelectedIndex = 0;
            // Each rule combo starts on its first entry; updateBtn_Click later stores these
            // SelectedIndex values as the round's rule codes, so combo item order defines the
            // stored values.
            kuitanCmb.SelectedIndex = 0;
            akaCmb.SelectedIndex = 0;
            kuikaeCmb.SelectedIndex = 0;
            radio_Tokuten.Checked = true;
            // The score-table type in SqlMng is set directly alongside the radio button, so both
            // start in the Tokuten mode.
            SqlMng.hyotype = SqlMng.hyoType.Tokuten;
            radio_csv.Checked = true;
            //設定ファイル読み込み
            init.ReadSettingFile();
            
            //開催区分コンボ作成
            SqlMng.makeKaisaiKbn(ko_kaisaiCmb);
            //初期値
            ko_tonpuCmb.SelectedIndex = 0;
            // The personal-record tab gets the same rule-combo defaults as the basic-data tab.
            ko_kuitanCmb.SelectedIndex = 0;
            ko_akaCmb.SelectedIndex = 0;
            ko_kuikaeCmb.SelectedIndex = 0;
            ko_bikoLst.Clear();
            // Sort direction flag and remark list for the personal tab start in a known state
            // before any list is shown.
            ko_bAsc = false;
            // The list combo starts on its second entry rather than the first.
            ko_itiranCmb.SelectedIndex = 1;

            //個人顔写真を貼り付け可
            ko_taisenGazo.AllowDrop = true;
        }
        
        //Shuffle!とのメッセージ送受信初期化
        private void buildProcessIf()
        {
            //******************************
            //KakusaからShuffle!への送信用
            clientChannel = null;
            // Fields are cleared first so that, if a remoting call below throws, none of them keep
            // an earlier object.
            servChannel = null;
            m_msgKToS = null;
            m_msgSToK = null;
            //送受信兼用のチャンネルを一つだけ登録する（Monoでは送信用と受信用を別々に登録できない）
            ChannelServices.RegisterChannel(new IpcChannel("galvovan_ShuffleToKakusa"), false);
            // GetObject only builds a proxy for the other process's URL and makes no call yet; a
            // missing peer shows up later as an exception from DataTrance in ticketBtn_Click.
            m_msgKToS = (ClassFileInfo)System.Activator.GetObject(
                        typeof(ClassFileInfo), "ipc://galvovan_kakusaToShuffle/message");

            //******************************
            //Shuffle!クラスからのメッセージ受け取り
            m_msgSToK = new ClassFileInfo();
            // The event is wired before the object is published, so a message arriving right after
            // Marshal already reaches m_msg_On_Shuffle.
            m_msgSToK.OnTrance += new ClassFileInfo.CallEventHandler(m_msg_On_Shuffle);
            // Publishes m_msgSToK under the URI "message" on the channel registered above; this
            // only works because that channel is registered first.
            RemotingServices.Marshal(m_msgSToK, "message", typeof(ClassFileInfo));
        }
        #region "設定ファイル"
        /// <summary>
        /// 読込みフォルダテキスト変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void readFolder_TextChanged(object sender, EventArgs e)
        {
            // The path is copied to init.p_inputfile on every keystroke; whitespace-only text is
            // replaced by the current directory.
            init.p_inputfile = readFolder.Text;
            if (init.p_inputfile.Trim() == "")
            {
                // Setting Text here raises this handler once more, now with the current directory
                // as its text.
                readFolder.Text = init.c_Current;
                init.p_inputfile = init.c_Current;
            }
        }
        /// <summary>
        /// 出力フォルダテキスト変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void writeFolder_TextChanged(object sender, EventArgs e)
        {
            // Same rule as the read folder: every change goes to init.p_outputfile, and blank text
            // falls back to init.c_Current.
            init.p_outputfile = writeFolder.Text;
            if (init.p_outputfile.Trim() == "")
            {
                writeFolder.Text = init.c_Current;
                init.p_outputfile = init.c_Current;
            }
        }

        /// <summary>
        /// 読込みフォルダ指定（フォルダブラウザダイアログを表示）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void readFolder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The dialog opens on the path already in the box; on Cancel the box keeps its text,
            // and the dialog is disposed either way.
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "フォルダを指定してください。";
            fbd.RootFolder = Environment.SpecialFolder.Desktop;
            fbd.SelectedPath = readFolder.Text;
            fbd.ShowNewFolderButton = true;

            //ダイアログを表示する
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                // Assigning Text raises readFolder_TextChanged, which stores the new path in
                // init.p_inputfile.
                readFolder.Text = fbd.SelectedPath;
            }
            fbd.Dispose();
        }
        /// <summary>
        /// 出力フォルダ指定（フォルダブラウザダイアログを表示）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void writeFolder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "フォルダを指定してください。";
            fbd.RootFolder = Environment.SpecialFolder.Desktop;
            fbd.SelectedPath = writeFolder.Text;
            fbd.ShowNewFolderButton = true;

            //ダイアログを表示する
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                // Assigning Text raises writeFolder_TextChanged, which stores the path in
                // init.p_outputfile.
                writeFolder.Text = fbd.SelectedPath;
            }
            fbd.Dispose();
        }

        /// <summary>
        /// 画質チェックボタン（低）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gazo_L_CheckedChanged(object sender, EventArgs e)
        {
            // Only the button that becomes checked writes p_gasitu; the unchecking event of the
            // previous button is ignored, so the value is 0, 1 or 2 for low, medium or high.
            if (gazo_L.Checked)
            {
                init.p_gasitu = 0;
            }
        }
        /// <summary>
        /// 画質チェックボタン（中）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gazo_M_CheckedChanged(object sender, EventArgs e)
        {
            if (gazo_M.Checked)
            {
                init.p_gasitu = 1;
            }
        }
        /// <summary>
        /// 画質チェックボタン（高）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gazo_H_CheckedChanged(object sender, EventArgs e)
        {
            if (gazo_H.Checked)
            {
                init.p_gasitu = 2;
            }
        }
        /// <summary>
        /// 画像出力フォルダ指定イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gazoOutDir_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "フォルダを指定してください。";
            fbd.RootFolder = Environment.SpecialFolder.Desktop;
            fbd.SelectedPath = gazoOutDir.Text;
            fbd.ShowNewFolderButton = true;

            //ダイアログを表示する
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                // Assigning Text raises gazoOutDir_TextChanged, which stores the path in
                // init.p_gazoFile.
                gazoOutDir.Text = fbd.SelectedPath;
            }
            fbd.Dispose();
        }

        //テキストボックス固有処理
        /// <summary>
        /// 画像出力先フォルダ外部イベント
        /// 設定ファイル内容書き換え用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gazoOutDir_TextChanged(object sender, EventArgs e)
        {
            // Blank or whitespace text is reset to the current directory, so init.p_gazoFile never
            // stays blank after this handler.
            init.p_gazoFile = gazoOutDir.Text;
            if (init.p_gazoFile.Trim() == "")
            {
                gazoOutDir.Text = init.c_Current;
                init.p_gazoFile = init.c_Current;
            }
        }
        /// <summary>
        /// 画像出力フォルダボタン押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void opDir_Click(object sender, EventArgs e)
        {
            // Whatever openGazoDir returns passes through gazoOutDir_TextChanged, so a blank
            // result becomes the current directory.
            gazoOutDir.Text = init.openGazoDir();
        }

        #endregion

        #region "メンテナンスタブ"

        /// <summary>
        /// 初期設定テーブルからメンテナンス対象の表示内容を削除
        /// </summary>
        private void menteTblDispose()
        {
            // The table name is cleared only when a table was loaded; a blank name makes export,
            // import and write-back return at once.
            if (dataTable != null)
            {
                dataTable.Dispose();
                dataTable = null;
                SqlMng.menteTblNmRon = "";
                nowMenteTbl.Text = "";
            }
            // The grid is unbound even when no table exists, so it never points at a disposed
            // table.
            dbGrid.DataSource = null;
            dbGrid.Refresh();
        }

        /// <summary>
        /// 表情報を削除
        /// </summary>
        private void hyoTblDispose()
        {
            if (hyoTable != null)
            {
                hyoTable.Dispose();
                hyoTable = null;
            }
            itiran_datagrid.DataSource = null;
            itiran_datagrid.Refresh();
        }

        /// <summary>
        /// 卓情報を削除
        /// </summary>
        private void takuTblDispose()
        {
            if (takuTable != null)
            {
                takuTable.Dispose();
                takuTable = null;
            }
            taisen_datagrid.DataSource = null;
            taisen_datagrid.Refresh();
        }

        /// <summary>
        /// 個人履歴 情報を削除
        /// </summary>
        private void kojinTblDispose()
        {
            if (kojinTable != null)
            {
                kojinTable.Dispose();
                kojinTable = null;
            }
            kojinDataGrid.DataSource = null;
            kojinDataGrid.Refresh();
        }

        /// <summary>
        /// メイン初期設定タブの選択が変更された
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab switch drops the loaded maintenance table, so grid edits not yet written
            // back are lost.
            menteTblDispose();
            // Tab index 1 gets focus on the personal-record grid.
            if (mainTab.SelectedIndex==1)
            {
                this.ActiveControl = kojinDataGrid;
            }
        }
        /// <summary>
        /// DataGridApp 初期化
        /// </summary>
        private void dbMente_DataGridClear()
        {
            // Drops the previous table, its name and the grid binding before a new load.
            menteTblDispose();
            //dbGrid へは読込み後に結び付ける（Monoは結び付け後に足された列を表示しない）
            dataTable = new DataTable();
        }

        /// <summary>
        /// ＧＲＯＵＰ＿ＭＳＴ読込み
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void groupMst_Click(object sender, EventArgs e)
        {
            // fillDatatbl fills the new table and leaves the display name in menteTblNmRon, which
            // the label reads after the grid is bound.
            dbMente_DataGridClear();
            SqlMng.fillDatatbl(dataTable, SqlMng.menteTbl.GROUP_MST);
            dbGrid.DataSource = dataTable;
            nowMenteTbl.Text = SqlMng.menteTblNmRon;
        }

        /// <summary>
        /// ＭＥＭＢＥＲ＿ＭＳＴ読込み
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void memberMst_Click(object sender, EventArgs e)
        {
            // Same sequence as groupMst_Click with the member table.
            dbMente_DataGridClear();
            SqlMng.fillDatatbl(dataTable, SqlMng.menteTbl.MEMBER_MST);
            dbGrid.DataSource = dataTable;
            nowMenteTbl.Text = SqlMng.menteTblNmRon;
        }
        /// <summary>
        /// ＫＡＩＳＡＩ＿ＭＳＴ読込み
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kaisaiMst_Click(object sender, EventArgs e)
        {
            // Same sequence as groupMst_Click with the event-type table.
            dbMente_DataGridClear();
            SqlMng.fillDatatbl(dataTable, SqlMng.menteTbl.KAISAI_MST);
            dbGrid.DataSource = dataTable;
            nowMenteTbl.Text = SqlMng.menteTblNmRon;
            
        }
        /// <summary>
        /// HEADER＿TBL読込み
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void headerTbl_Click(object sender, EventArgs e)
        {
            // Same sequence as groupMst_Click with the header table.
            dbMente_DataGridClear();
            SqlMng.fillDatatbl(dataTable, SqlMng.menteTbl.HEADER_TBL);
            dbGrid.DataSource = dataTable;
            nowMenteTbl.Text = SqlMng.menteTblNmRon;
        }

        /// <summary>
        /// KAISEN＿TBL読込み
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kaisenTbl_Click(object sender, EventArgs e)
        {
            // Same sequence as groupMst_Click with the round table.
            dbMente_DataGridClear();
            SqlMng.fillDatatbl(dataTable, SqlMng.menteTbl.KAISEN_TBL);
            dbGrid.DataSource = dataTable;
            nowMenteTbl.Text = SqlMng.menteTblNmRon;
        }

        /// <summary>
        /// TAKU＿TBL読込み
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void takuTbl_Click(object sender, EventArgs e)
        {
            // Same sequence as groupMst_Click with the table-result table.
            dbMente_DataGridClear();
            SqlMng.fillDatatbl(dataTable, SqlMng.menteTbl.TAKU_TBL);
            dbGrid.DataSource = dataTable;
            nowMenteTbl.Text = SqlMng.menteTblNmRon;
        }
        /// <summary>
        /// csvファイル出力ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tblExport_Click(object sender, EventArgs e)
        {
            // With no table loaded, the handler exits without asking anything.
            if (SqlMng.menteTblNmRon.Trim() == "") { return; }
            DialogResult result = MessageBox.Show(
                "現在表示されている内容で " +
                        SqlMng.menteTblNmRon + " をCSVファイルで出力します。\r\n" +
                        "よろしいですか？", "テーブル出力",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                // The table name is the suggested file name; saveFileDialog may replace it and
                // also updates init.p_outputfile through the ref argument.
                string filenm = SqlMng.menteTblNmRon;
                if (SqlMng.saveFileDialog(ref filenm,
                        SqlMng.fileFilter.CSV_F, ref init.p_outputfile, false))
                {
                    // Writes the in-memory table, including unsaved grid edits, not what is in the
                    // database.
                    if (SqlMng.dataTableToCsv(filenm, dataTable, true))
                    {
                        MessageBox.Show("ファイル出力完了");
                    }
                    else
                    {
                        MessageBox.Show("ファイル出力に失敗しました。");
                    }
                }
            }
        }
        /// <summary>
        ///  csvファイル読込み
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tblImport_Click(object sender, EventArgs e)
        {
            // Import needs a loaded table because CSV rows go into the existing dataTable, whose
            // columns came from the database load.
            if (SqlMng.menteTblNmRon.Trim() == "") { return; }
            DialogResult result = MessageBox.Show(
                SqlMng.menteTblNmRon + " のメンテ中テーブルの内容を破棄して" +
                        "CSVファイルを読み込ます。\r\n" +
                        "よろしいですか？ \r\n※ＤＢ内のデータは破棄しません、そのままです。", "CSVファイル読み込み",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                // The table name is the suggested file name; readFileDialog may change it and
                // init.p_inputfile through the ref arguments.
                string filenm = SqlMng.menteTblNmRon;
                if (SqlMng.readFileDialog(ref filenm,
                        SqlMng.fileFilter.CSV_F, ref init.p_inputfile, false))
                {
                    // Because dbGrid is bound to this same table, the imported rows show at once;
                    // the database changes only via instUpdate_Click.
                    if (SqlMng.csvToDataTable(filenm, dataTable, true, true))
                    {
                        MessageBox.Show("読み込み完了。" +
                            "\r\nＤＢへの反映は別途「メンテ中テーブルをDBへ反映」ボタンを押下して下さい。");
                    }
                    else
                    {
                        MessageBox.Show("読み込みに失敗しました。");
                    }
                }
            }
        }

        /// <summary>
        /// メンテ中テーブルをＤＢへ反映
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void instUpdate_Click(object sender, EventArgs e)
        {
            if (SqlMng.menteTblNmRon.Trim() == "") { return; }
            DialogResult result = MessageBox.Show(
                "現在表示されている内容で " +
                        SqlMng.menteTblNmRon + " を書き換えます。\r\n" +
                        "よろしいですか？", "テーブル書き換え",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                // The progress window is reused if still alive, otherwise created.
                if (g_msgForm == null || g_msgForm.IsDisposed)
                {
                    g_msgForm = new msgForm();
                }
                g_msgForm.Location = new Point(this.Location.X + 300,
                                               this.Location.Y + 250);
                g_msgForm.Show(this, "DB更新中", "ただいま書き換え中です。\r\nしばらくお待ち下さい。", true);
                // DoEvents lets the progress window paint before the blocking database work runs
                // on the UI thread.
                Application.DoEvents();

                // Existing rows are deleted first and the grid contents are then inserted, so the
                // table ends up as an exact copy of what is shown.
                SqlMng.delAllTableData();
                SqlMng.instUpdateTbl(dataTable);
                // The progress window is closed, disposed and released, so the next write-back
                // creates a fresh one.
                g_msgForm.Close();
                g_msgForm.Dispose();
                g_msgForm = null;
            }
        }
        #endregion

        #region "基本データ"

        /// <summary>
        /// In team mode the team labels are shown and the two result panels move down to (4,38) and
        /// (4,101); otherwise the labels hide and the panels move up to (4,25) and (4,67).
        /// </summary>
        private void syosai_itiSet(bool tagFlg)
        {
            if (tagFlg)
            {
                team1.Visible = true;
                team1Nm.Visible = true;
                team1pnl.Location = new Point(4, 38);
                team2.Visible = true;
                team2Nm.Visible = true;
                team2pnl.Location = new Point(4, 101);
            }
            else
            {
                team1.Visible = false;
                team1Nm.Visible = false;
                team1pnl.Location = new Point(4, 25);
                team2.Visible = false;
                team2Nm.Visible = false;
                team2pnl.Location = new Point(4, 67);
            }
        }

        /// <summary>
        /// A table ID below 1 means no table is chosen, and every field keeps its current text.
        /// </summary>
        private void syosai_dataSet(int baseId, int kaisenNo, int takuId, Boolean tagFlg)
        {
            if (takuId < 1) { return; }
            SqlMng.TakuData rec = SqlMng.readTakuData(baseId, kaisenNo, takuId);
            // Team names are written only in team mode; otherwise the team labels keep their
            // previous text.
            if (tagFlg)
            {
                team1Nm.Text = rec.TeamNm_1;
                team2Nm.Text = rec.TeamNm_2;
            }
            // Fills the four seats in order, each with name, tokuten, katiten and jun from the
            // same record.
            memNm_1.Text = rec.PaironNm_1;
            memNm_2.Text = rec.PaironNm_2;
            memNm_3.Text = rec.PaironNm_3;
            memNm_4.Text = rec.PaironNm_4;
            tokuten_1.Text = rec.Tokuten_1.ToString();
            tokuten_2.Text = rec.Tokuten_2.ToString();
            tokuten_3.Text = rec.Tokuten_3.ToString();
            tokuten_4.Text = rec.Tokuten_4.ToString();
            katiten_1.Text = rec.Katiten_1.ToString();
            katiten_2.Text = rec.Katiten_2.ToString();
            katiten_3.Text = rec.Katiten_3.ToString();
            katiten_4.Text = rec.Katiten_4.ToString();
            jun_1.Text = rec.Jun_1.ToString();
            jun_2.Text = rec.Jun_2.ToString();
            jun_3.Text = rec.Jun_3.ToString();
            jun_4.Text = rec.Jun_4.ToString();
        }

        /// <summary>
        /// id入力欄ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void baseIdBtn_Click(object sender, EventArgs e)
        {
            // Form2 is reused if still open, otherwise created; headerItiran_Closed disposes and
            // clears it, so normally each click builds a new one.
            if (g_form2 == null || g_form2.IsDisposed)
            {
                g_form2 = new Form2(this);
            }
            g_form2.Closed += new EventHandler(this.headerItiran_Closed);
            // Reset to -1 so that only a value set while the dialog is open counts as a selection.
            headerId = -1;
            g_form2.Location = new Point(this.Location.X - 100,
                                         this.Location.Y -50);
            g_form2.ShowDialog();
            // A positive headerId means a header was picked, so focus moves to the match grid.
            if (headerId > 0)
            {
                this.ActiveControl = taisen_datagrid;
            }
        }

        /// <summary>
        /// ヘッダー検索終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void headerItiran_Closed(object sender, EventArgs e)
        {
            if (g_form2 != null)
            {
                g_form2.Dispose();
                g_form2 = null;
            }
            // Forces a collection after disposing the search form.
            GC.Collect();
            if (headerId > 0)
            {
                // The three grids are cleared before the chosen header's data is loaded, so no
                // rows from the previous header remain.
                menteTblDispose();
                hyoTblDispose();
                takuTblDispose();
                SqlMng.HeaderData rec = SqlMng.readHeaderData(headerId);
                // The button text is the ID formatted with c_IdFormat; updateBtn_Click and
                // delBtn_Click parse it back with int.Parse.
                baseIdBtn.Text = rec.BaseId.ToString(c_IdFormat);
                setKaisaiCmb(rec.KaisaiKbn, kaisaiCmb);
                baseTitle.Text = rec.BaseTitle;
                kaisaiDtFrom.Value = rec.KaisaiDtFrom;
                kaisaiDtTo.Value = rec.KaisaiDtTo;
                baseBiko.Text = rec.Biko;
                // Shows the match table for the header starting at the round number returned by
                // getTopKaisenNo.
                taisenhyoDisp(rec.BaseId, 
                              SqlMng.getTopKaisenNo(rec.BaseId), true);
            }
            this.Activate();
            // Setting TopMost on and then off brings this window to the front without keeping it
            // on top.
            this.TopMost = true;
            this.TopMost = false;
        }

        /// <summary>
        /// 開催区分の設定
        /// </summary>
        /// <param name="key"></param>
        /// <param name="cb"></param>
        private void setKaisaiCmb(string key ,ComboBox cb)
        {
            // Combo items are "key|label" strings; the trimmed text before the first '|' is
            // compared with the trimmed key.
            int idx = 0;
            // A blank key selects the first item.
            if (key.Trim()=="")
            {
                cb.SelectedIndex = 0;
                return;
            }
            // The loop does not stop at a match, so with duplicate keys the last match wins; with
            // no match the selection stays as it was.
            foreach (string item in cb.Items)
            {
                string[] buf = item.Split('|');
                if (buf[0].Trim() == key.Trim())
                {
                    cb.SelectedIndex = idx;
                }
                ++idx;
            }
            return;
        }

        /// <summary>
        /// 新規作成押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sinkiBtn_Click(object sender, EventArgs e)
        {
            // The literal text "新規" on the ID button is the marker that updateBtn_Click,
            // delBtn_Click and ticketBtn_Click test for a not-yet-saved header.
            baseIdBtn.Text = "新規";
            SqlMng.makeKaisaiKbn(kaisaiCmb);
            baseTitle.Text = "";
            kaisaiDtFrom.Value = DateTime.Now;
            kaisaiDtTo.Value = DateTime.Now;
            baseBiko.Text = "";
            radio_Tokuten.Checked = true;
            radio_katiten.Checked = false;
            radio_Jun.Checked = false;
            hyoTblDispose();
            // The round combo gets one blank item; int.TryParse fails on it, so updateBtn_Click
            // writes no round data until a real round exists.
            kaisen_cmb.Items.Clear();
            kaisen_cmb.Items.Add("");
            kaisen_cmb.SelectedIndex =0;
            kaisai_tagLabel.Visible = false;
            kaisaiDt.Value = DateTime.Now;
            subTitle.Text = "";
            takuTblDispose();
            menteTblDispose();
            // Seat fields go back to placeholders: dashes for team names, empty names and "0" for
            // every score.
            team1Nm.Text = "－";
            team2Nm.Text = "－";
            memNm_1.Text = "";
            memNm_2.Text = "";
            memNm_3.Text = "";
            memNm_4.Text = "";
            tokuten_1.Text = "0";
            tokuten_2.Text = "0";
            tokuten_3.Text = "0";
            tokuten_4.Text = "0";
            katiten_1.Text = "0";
            katiten_2.Text = "0";
            katiten_3.Text = "0";
            katiten_4.Text = "0";
            jun_1.Text = "0";
            jun_2.Text = "0";
            jun_3.Text = "0";
            jun_4.Text = "0";
        }

        /// <summary>
        /// 更新ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateBtn_Click(object sender, EventArgs e)
        {
            Boolean tagFlg=false;
            SqlMng.HeaderData rec = new SqlMng.HeaderData();
            // A new header gets its ID from getNewBaseId, which is shown on the button at once and
            // used for the save below.
            if (baseIdBtn.Text=="新規")
            {
                tagFlg = true;
                baseIdBtn.Text = SqlMng.getNewBaseId().ToString(c_IdFormat);
                kaisen_cmb.Items.Clear();
                kaisen_cmb.Items.Add("");
                kaisen_cmb.SelectedIndex = 0;
            }
            // The ID is parsed back from the button text; a zero-padded form such as "000012"
            // still parses as 12.
            rec.BaseId= int.Parse(baseIdBtn.Text);
            rec.BaseTitle = baseTitle.Text;
            rec.KaisaiKbn = getKaisaiKbnId(kaisaiCmb);
            rec.KaisaiDtFrom = kaisaiDtFrom.Value;
            rec.KaisaiDtTo = kaisaiDtTo.Value;
            rec.Biko = baseBiko.Text;
            // Header fields are written as one insert-or-update call keyed by BaseId.
            SqlMng.instupdateHeaderData(rec);

            //基本IDが新規では、回戦NO情報はまだ存在しないので処理しない。
            if (tagFlg == false)
            {
                // For an existing header the selected round is read, given the date, subtitle and
                // rule settings, and written back; a blank or non-numeric round item skips this.
                if (kaisen_cmb.SelectedIndex >= 0)
                {
                    int kaisenNo = 0;
                    if (int.TryParse(kaisen_cmb.Items[kaisen_cmb.SelectedIndex].ToString(), out kaisenNo))
                    {
                        SqlMng.KaisenData kRec = SqlMng.readKaisenData(rec.BaseId, kaisenNo);
                        kRec.KaisenDt = kaisaiDt.Value;
                        kRec.SubTitle = subTitle.Text;
                        // Rule values are stored as the combos' SelectedIndex, so they depend on
                        // each combo's item order.
                        kRec.Tonpu = tonpuCmb.SelectedIndex;
                        kRec.Kuitan = kuitanCmb.SelectedIndex;
                        kRec.Akaari = akaCmb.SelectedIndex;
                        kRec.Kuikae = kuikaeCmb.SelectedIndex;
                        SqlMng.instupdateKaisenData(kRec);
                    }
                }
            }

            if (tagFlg)
            {
                MessageBox.Show("基本ID:" + baseIdBtn.Text + " で新規登録しました。");
            }
            
            else
            {
                MessageBox.Show("基本ID:" + baseIdBtn.Text + " のデータを更新しました。");
            }
        }
        /// <summary>
        /// 削除ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void delBtn_Click(object sender, EventArgs e)
        {
            // A header not yet saved has nothing to delete.
            if (baseIdBtn.Text == "新規") { return; }
            DialogResult result = MessageBox.Show(
                "基本ID:" +
                        baseIdBtn.Text + " のデータを削除します。\r\n" +
                        "よろしいですか？", "データ削除",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                SqlMng.deleteHeaderDataDb(int.Parse(baseIdBtn.Text));
                // After deletion the form is reset to the new-entry state by calling the
                // new-button handler directly.
                sinkiBtn_Click(null, null);
            }
        }

        private void ticketBtn_Click(object sender, EventArgs e)
        {
            // A new ID is fetched on every press but used only when the header is still unsaved.
            int newId = SqlMng.getNewBaseId();
            if (baseIdBtn.Text == "新規")
            {
                // The new ID is placed on the button before sending, so even if both sends fail
                // the button keeps it and a later save uses it.
                baseIdBtn.Text = newId.ToString(c_IdFormat);
            }
            try
            {
                // The first remoting call is where an unreachable peer surfaces as an exception.
                m_msgKToS.DataTrance(int.Parse(baseIdBtn.Text), baseTitle.Text, false,
                                    0, 0, kumiObjStr);
            }
            catch (System.Exception)
            {
                try
                {
                    // One retry with the same arguments; a second failure shows a message and
                    // returns without saving the header.
                    m_msgKToS.DataTrance(int.Parse(baseIdBtn.Text), baseTitle.Text, false,
                                        0, 0, kumiObjStr);
                }
                catch (System.Exception)
                {
                    MessageBox.Show("チケットの送信を失敗しました。 \r\n" +
                    "Shuffle!が起動していない場合は起動後に再度チケット発行してください。 \r\n" +
                    "既にShuffle!を起動している場合は再起動後に再度チケット発行してください。");
                    return;
                }
            }
            //チケット番号を確保する。
            SqlMng.instupdateHeaderData( new SqlMng.HeaderData()
                {
                    BaseId = int.Parse(baseIdBtn.Text),
                    BaseTitle = baseTitle.Text,
                    KaisaiKbn = getKaisaiKbnId(kaisaiCmb),
                    KaisaiDtFrom = kaisaiDtFrom.Value,
                    KaisaiDtTo = kaisaiDtTo.Value,
                    Biko = baseBiko.Text
                });
        }
        #endregion
    }
}
