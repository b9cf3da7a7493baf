/*
 * Holds the program's settings as static fields, loads them from an ini file beside the executable
 * and saves them back. It also saves captured images and opens the image folder. ReadSettingFile
 * parses key=value lines into the fields and copies them onto Form1's controls, and
 * WriteSettingFile writes the controls and fields back, so both need Form1.g_form1 to exist.
 * saveGazoData turns the quality level p_gasitu into a JPEG or PNG save, and openGazoDir uses
 * p_gazoFile to reuse or open an Explorer window. Every folder field falls back to the
 * executable's directory when unset.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using SHDocVw;

namespace vallelix
{
    class init
    {
        /// <summary>
        /// Directory of the running assembly; the default for every folder setting and the home of
        /// the settings file.
        /// </summary>
        public static String  c_Current = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);    // '設定ファイル情報
        /// <summary>
        /// The settings file name is fixed and the file lives next to the executable.
        /// </summary>
        private static String c_setFile = c_Current + @"\vallelix.ini";
        
        public static String  p_inputfile = c_Current;
        public static String  p_outputfile = c_Current;
        public static String  p_syukeifile = c_Current;
        /// <summary>
        /// The four capture fields start at -1 and keep that value unless the file supplies a
        /// number; WriteSettingFile writes them back as they are.
        /// </summary>
        public static Int32   p_cap_x = -1;
        public static Int32   p_cap_y = -1;
        public static Int32   p_cap_w = -1;
        public static Int32   p_cap_h = -1;
        public static Int32   p_cap_f = 0;
        public static Int32   p_cap_cm = 0;

        public static String p_gazoFile = c_Current;
        /// <summary>
        /// ReadSettingFile clamps this to 0..2, and saveGazoData maps 0 to JPEG quality 50, 1 to
        /// JPEG quality 100 and 2 to PNG.
        /// </summary>
        public static Int32 p_gasitu = 0;   // '0=ロー  1=ミドル  2=ハイ

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
                
        /// <summary>
        /// 数値チェック
        /// </summary>
        public static Boolean IsNumeric(String stTarget)
        {
            Int32 d;

            // Every caller reads the value with Int32.Parse next, so only what it accepts counts:
            // decimal points, thousands separators and exponents are refused here.
            return Int32.TryParse(stTarget, out d);
        }

        /// <summary>
        /// フォルダーパスをトリムした状態で返却する。
        /// エラーのときはパス指摘のエラー表示＆指定パスまで返却する
        /// </summary>
        /// <param name="stStr"></param>
        /// <returns></returns>
        public static String getTrimPath(String  stStr)
        {
            try
            {
                // GetFullPath resolves a relative path against the process's current directory and
                // normalizes separators, so the result can differ from the input even when no
                // error occurs.
                return Path.GetFullPath(stStr);
            }
            catch (Exception)
            {
                MessageBox.Show(stStr + "\r\nは正常なフォルダーパスと判断されませんでした。 \r\n再度フォルダーパスの確認をお願いします。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning the input unchanged lets callers carry on with the same value after
                // the user has been warned.
                return stStr;
            }
        }

        // '設定ファイルを読み込む
        public static void ReadSettingFile()
        {
            // Shows the defaults first, so the labels are filled even when the file is missing and
            // the method returns early.
            Form1.g_form1.readFolder.Text = p_inputfile;
            Form1.g_form1.writeFolder.Text  = p_outputfile;

           Int32 n = 0;

            // '設定ファイルがなかったら、デフォルトのパスを設定して修了    
            if (File.Exists(c_setFile) == false)
            {
                return;
            }

            // '設定ファイルを読み込む
            String szBuffer;
            // Read with Encoding.Default, the system ANSI code page, while WriteSettingFile writes
            // Shift-JIS; the two agree when the system code page is Shift-JIS.
            StreamReader sr = new StreamReader(c_setFile, Encoding.Default);
            while ((szBuffer = sr.ReadLine()) != null)
            {
                // Skips blank lines, including the single-space spacer lines WriteSettingFile
                // emits, and lines starting with '#', which hold the comments.
                if ((0 < szBuffer.Trim().Length) && (szBuffer.Substring(0, 1) != "#"))
                {
                    // Only the text between the first and second '=' is used as the value, e.g.
                    // "p_gazoFile=C:\a=b" yields "C:\a"; keys not in the switch are ignored.
                    String[] strArray = szBuffer.Split('=');

                    switch (strArray[0].Trim())
                    {
                        case "p_inputfile":             // '入力フォルダ
                            p_inputfile = strArray[1].Trim();
                            // An empty value falls back to the executable's directory rather than
                            // leaving the folder blank.
                            if (p_inputfile.Trim() == "")
                            {
                                p_inputfile = c_Current;
                            }
                            break;
                        case "p_outputfile":            // '出力フォルダ
                            p_outputfile = strArray[1].Trim();
                            if (p_outputfile.Trim() == "")
                            {
                                p_outputfile = c_Current;
                            }
                            break;
                        case "p_autosave":             // '設定自動保存
                            // Cleared first, so any value other than 1, including a non-numeric
                            // one, leaves automatic saving off.
                            Form1.g_form1.auto_rec.Checked = false;
                            if (IsNumeric(strArray[1]))
                            {
                                n = Int32.Parse(strArray[1]);
                                if (n == 1)
                                {
                                    Form1.g_form1.auto_rec.Checked = true;
                                }
                            }
                            break;
                        case "p_syukeifile":            // '集計ファイル出力フォルダ
                            p_syukeifile = strArray[1].Trim();
                            if (p_syukeifile == "")
                            {
                                p_syukeifile = c_Current;
                            }
                            break;
                        case "p_cap_x":                 // ' キャプチャー画面
                            // A non-numeric value leaves the field as it was, -1 if the file never
                            // set it.
                            if (IsNumeric(strArray[1]))
                            {
                                p_cap_x = Int32.Parse(strArray[1]);
                            }
                            break;
                        case "p_cap_y":                 // ' キャプチャー画面
                            if (IsNumeric(strArray[1]))
                            {
                                p_cap_y = Int32.Parse(strArray[1]);
                            }
                            break;
                        case "p_cap_w":                 // ' キャプチャー画面
                            if (IsNumeric(strArray[1]))
                            {
                                p_cap_w = Int32.Parse(strArray[1]);
                            }
                            break;
                        case "p_cap_h":                 // ' キャプチャー画面
                            if (IsNumeric(strArray[1]))
                            {
                                p_cap_h = Int32.Parse(strArray[1]);
                            }
                            break;
                        case "p_cap_f":                 // ' キャプチャー画面
                            if (IsNumeric(strArray[1]))
                            {
                                p_cap_f = Int32.Parse(strArray[1]);
                            }
                            break;
                        case "p_cap_cm":                 // ' キャプチャー画面
                            if (IsNumeric(strArray[1]))
                            {
                                p_cap_cm = Int32.Parse(strArray[1]);
                            }
                            break;
                        case "p_gazoFile":            // '画像出力フォルダ
                            p_gazoFile = strArray[1].Trim();
                            if (p_gazoFile.Trim() == "")
                            {
                                p_gazoFile = c_Current;
                            }
                            break;
                        case "p_gasitu":            // '画質
                            if (IsNumeric(strArray[1]))
                            {
                                n = Int32.Parse(strArray[1]);
                                // Clamped into 0..2, e.g. 5 becomes 2 and -3 becomes 0, so later
                                // code only sees the three known levels.
                                if (n < 0)
                                {
                                    p_gasitu = 0;
                                }
                                else
                                {
                                    if (2 < n)
                                    {
                                        p_gasitu = 2;
                                    }
                                    else
                                    {
                                        p_gasitu = n;
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            // Values reach the controls only after the whole file is read; p_syukeifile and the
            // capture fields stay in the static fields only.
            sr.Close();

            // LABELに設定
            Form1.g_form1.readFolder.Text = p_inputfile;
            Form1.g_form1.writeFolder.Text = p_outputfile;
            Form1.g_form1.gazoOutDir.Text = p_gazoFile;

            // Exactly one quality radio button is checked: 0 selects gazo_L, 1 gazo_M, 2 gazo_H,
            // and any other value falls back to gazo_L.
            if (p_gasitu == 0)
            {
                Form1.g_form1.gazo_L.Checked = true;
                Form1.g_form1.gazo_M.Checked = false;
                Form1.g_form1.gazo_H.Checked = false;
            }
            else
            {
                if (p_gasitu == 1)
                {
                    Form1.g_form1.gazo_L.Checked = false;
                    Form1.g_form1.gazo_M.Checked = true;
                    Form1.g_form1.gazo_H.Checked = false;
                }
                else
                {
                    if (p_gasitu == 2)
                    {
                        Form1.g_form1.gazo_L.Checked = false;
                        Form1.g_form1.gazo_M.Checked = false;
                        Form1.g_form1.gazo_H.Checked = true;
                    }
                    else
                    {
                        Form1.g_form1.gazo_L.Checked = true;
                        Form1.g_form1.gazo_M.Checked = false;
                        Form1.g_form1.gazo_H.Checked = false;
                    }
                }
            }
        }

        // '設定ファイルを書き込む
        public static void WriteSettingFile()
        {
            // '設定ファイルを書き込む
            StreamWriter sw = new StreamWriter(c_setFile, false , Encoding.GetEncoding("shift_jis"));

            // The file is overwritten each time. Input and output folders are taken from the
            // form's text boxes, so edits there are saved even if p_inputfile and p_outputfile
            // were not updated; the other values come from the static fields. Key names must match
            // the cases in ReadSettingFile for a round trip.
            String[] lines = new String[] {
                                            "#vallelix　設定ファイル",
                                            " ",
                                            " ",
                                            "#設定自動保存" ,
                                            "p_autosave="            + ((Form1.g_form1.auto_rec.Checked  == true)?"1":"0"),
                                            " ",
                                            "#テーブル読み込みファイルパス",
                                            "p_inputfile="           + Form1.g_form1.readFolder.Text,
                                            " ",
                                            "#テーブル書き込みファイルパス",
                                            "p_outputfile="          + Form1.g_form1.writeFolder.Text,
                                            " ",
                                            "#集計ファイル出力リザルトパス",
                                            "p_syukeifile="          + p_syukeifile,
                                            " ",
                                            "#画像系ファイル出力リザルトパス",
                                            "p_gazoFile="            + p_gazoFile,
                                            " ",
                                            "#出力・保存時の画質",
                                            "p_gasitu="              + p_gasitu,
                                            " ",
                                            "#キャプチャー画面設定",
                                            "p_cap_x="               + p_cap_x,
                                            "p_cap_y="               + p_cap_y,
                                            "p_cap_w="               + p_cap_w,
                                            "p_cap_h="               + p_cap_h ,
                                            "p_cap_f="               + p_cap_f ,
                                            "p_cap_cm="              + p_cap_cm ,
                                            " ",
                                            " "
                                          };

            foreach (String line in lines)
            {
                sw.WriteLine(line);
            }

            // Closing flushes the writer's buffer to the file and releases it, so ReadSettingFile
            // can open it later.
            sw.Close();
        }

        // 'ファイルを保存
        public static void saveGazoData(String fn, MemoryStream ms, ref Int32 gasitu, Image img, Boolean direct = false, Int32 pgasitu = 0)
        {
            // With direct false the global p_gasitu decides the format and pgasitu is ignored;
            // with direct true the caller's pgasitu is used.
            Int32 nGasitu = pgasitu;
            if (!direct)
            {
                nGasitu = p_gasitu;
            }

            // 'jpeg画像コーデック
            ImageCodecInfo myImageCodecInfo = null;
            // The JPEG encoder is looked up because an Image.Save call that takes quality
            // parameters needs a codec rather than an ImageFormat.
            foreach (ImageCodecInfo e in ImageCodecInfo.GetImageEncoders())
            {
                if (e.FormatID == ImageFormat.Jpeg.Guid)
                {
                    myImageCodecInfo = e;
                    break;
                }
            }

            // 'Encoder（圧縮するときの）クオリティ （0：悪い　←→　100：良い）
            EncoderParameter myEncoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, nGasitu == 0 ? 50L : 100L);

            // 'エンコードパラメーターを作成
            EncoderParameters myEncoderParameters = new EncoderParameters(1);
            // Level 0 gets quality 50 and levels 1 and 2 get 100; only the JPEG branches pass
            // these parameters.
            myEncoderParameters.Param[0] = myEncoderParameter;

            // 'ファイルに書き出し
            if (fn.Trim() != "")
            {
                String stFile;
                // Level 2 saves PNG; the extension of fn is replaced, e.g. "cap.bmp" becomes
                // "cap.png", or "cap.jpg" for levels 0 and 1.
                if (nGasitu == 2)
                {
                    // 'パス名を拡張子.pngにして保存する
                    stFile = Path.ChangeExtension(fn, ".png");
                    // Errors from the PNG file save are caught and dropped, and the path still
                    // goes to the clipboard; the JPEG save below has no catch, so its errors reach
                    // the caller.
                    try
                    {
                        img.Save(stFile, ImageFormat.Png);
                    }
                    catch (Exception)
                    {
                    }

                }
                else
                {
                    // 'パス名を拡張子.jpgにして保存する
                    stFile = Path.ChangeExtension(fn, ".jpg");
                    // Afterwards the path with its new extension is placed on the clipboard as
                    // text; a blank fn skips both the file and the clipboard.
                    img.Save(stFile, myImageCodecInfo, myEncoderParameters);
                }

                // 'クリップボードへ
                Clipboard.SetData(DataFormats.StringFormat, stFile);
            }

            // 'メモリに書き出し
            if (ms != null)
            {
                // The stream gets the same format as the file; the caller owns ms, and nothing
                // here rewinds or disposes it.
                if (nGasitu == 2)
                {
                    img.Save(ms, ImageFormat.Png);
                }
                else
                {
                    img.Save(ms, myImageCodecInfo, myEncoderParameters);
                }
            }

            // Reports the level actually used through the ref parameter, which differs from
            // pgasitu when direct is false.
            gasitu = nGasitu;
            // Both parameter objects are disposed only after the file and memory writes, since
            // both saves share them.
            myEncoderParameter.Dispose();
            myEncoderParameter = null;
            myEncoderParameters.Dispose();
            myEncoderParameters = null;
            myImageCodecInfo = null;
        }

        // 'エクスプローラーを開く
        public static String openGazoDir()
        {

            // 'エクスプローラーを読み込む
            String stPath = "";
            // A blank setting opens nothing and returns "".
            if (p_gazoFile.Trim() != "")
            {
                // The normalized path is stored back into p_gazoFile, so the setting itself
                // changes as a side effect.
                p_gazoFile = getTrimPath(p_gazoFile);
                stPath = p_gazoFile;
                Shell32.Shell sh = new Shell32.Shell();
                ShellWindows shellwindow = sh.Windows();
                // Shell windows can include browser hosts too; only those whose host program is
                // explorer.exe are compared.
                foreach (IWebBrowser2 ie in shellwindow)
                {
                    // A window on a virtual folder, such as This PC, has no URL and is skipped.
                    System.Uri uri;
                    if (Path.GetFileName(ie.FullName).ToUpper() == "EXPLORER.EXE" && System.Uri.TryCreate(ie.LocationURL, UriKind.Absolute, out uri))
                    {
                        String     uriLocPath = uri.LocalPath;
                        // Exact string comparison: a different letter case or a trailing backslash
                        // counts as a different folder, and a new window is opened instead.
                        if (p_gazoFile == uriLocPath)
                        {
                            IntPtr ipHWND = new System.IntPtr(ie.HWND);
                            SetForegroundWindow(ipHWND);
                            // Returns as soon as a window already showing the folder is brought to
                            // the front, without starting another Explorer.
                            return stPath;
                        }
                    }
                }

                if (Directory.Exists(p_gazoFile))
                {
                    System.Diagnostics.Process.Start("EXPLORER.EXE", p_gazoFile);
                }
                else
                {
                    // A missing folder is created only if the user agrees.
                    DialogResult res = MessageBox.Show("指定のフォルダーがありませんでした。\r\nフォルダーを作成しますか？", "指定フォルダーなし", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                    if (res == DialogResult.Yes)
                    {
                        // 'フォルダーを作る
                        try
                        {
                            Directory.CreateDirectory(p_gazoFile);
                            System.Diagnostics.Process.Start("EXPLORER.EXE", p_gazoFile);
                            stPath = p_gazoFile;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("フォルダーが作成できませんでした。 \r\n設定の内容を確認してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Like the "No" answer, "" tells the caller no usable folder was opened.
                            stPath = "";
                        }
                    }
                    else
                    {
                        MessageBox.Show("このままですと画像の出力先は胸囲の格差の \r\nベースフォルダーに保存されますので注意してください。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // An empty return tells the caller no usable folder was opened.
                        stPath = "";
                    }
                }
            }

            return stPath;
        }
    }
}
