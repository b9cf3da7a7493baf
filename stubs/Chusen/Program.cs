/*
 * 抽選プログラムの代わり（このプロジェクト用に書いた試験用のコンソールプログラム）。
 * 本物の抽選プログラムは本プログラム（vallelix）と .NET リモーティングの IPC で話す別のプログラムで、
 * ここでは入手できない。これはその相手役として次のことだけを行う。
 *   ・IPC ポート galvovan_kakusaToShuffle の "message" で本プログラムからのチケットを受ける
 *   ・起動時に渡された名前を System.Random で実際に抽選し、４人（タッグ戦は２チーム）ずつ卓に分ける
 *   ・抽選結果を ipc://galvovan_ShuffleToKakusa/message へ送り返す
 *   ・同じ抽選結果を「ちっぱい_yyyyMMddHHmmss.csv」（Shift_JIS、TAB 区切り）に書く（抽選結果読込用）
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Text;
using System.Threading;
using RemoteTranceObject;

namespace Chusen
{
    static class Program
    {
        /// 受信用ポート名（本プログラムからこちらへ）
        private const string c_ServPort = "galvovan_kakusaToShuffle";
        /// 送信先（こちらから本プログラムへ）
        private const string c_SendUrl = "ipc://galvovan_ShuffleToKakusa/message";
        /// ブロック名（ブロックは１つだけ）
        private const string c_BlockNm = "A";

        private static List<string> g_names = new List<string>();   // 抽選する名前（個人名またはチーム名）
        private static bool g_tag = false;                          // タッグ戦
        private static string g_outDir = null;                      // 抽選結果ファイルの出力フォルダ
        private static Random g_rnd;
        private static readonly object g_lock = new object();

        static int Main(string[] args)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                try { Console.OutputEncoding = new UTF8Encoding(false); } catch (Exception) { }
            }

            /// 引数の解析
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    string a = args[i];
                    if (a == "--tag") { g_tag = true; }
                    else if (a == "--out") { g_outDir = args[++i]; }
                    else if (a == "--prog") { g_outDir = Path.Combine(args[++i], "抽選結果"); }
                    else if (a == "-h" || a == "--help") { usage(); return 0; }
                    else if (a.StartsWith("--")) { throw new ArgumentException("不明なスイッチ: " + a); }
                    else if (File.Exists(a))
                    {
                        /// ファイルなら１行に１名（UTF-8、空行は無視）
                        foreach (string line in File.ReadAllLines(a, Encoding.UTF8))
                        {
                            addName(line);
                        }
                    }
                    else { addName(a); }
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("引数エラー: " + (ex is IndexOutOfRangeException ? "スイッチの値がありません" : ex.Message));
                usage();
                return 2;
            }
            int unit = g_tag ? 2 : 4;
            if (g_names.Count < unit)
            {
                Console.Error.WriteLine("名前が足りません（" + unit + (g_tag ? "チーム" : "名") + "以上必要、指定は" + g_names.Count + "）");
                usage();
                return 2;
            }
            if (g_outDir == null)
            {
                g_outDir = "抽選結果";
            }
            g_outDir = Path.GetFullPath(g_outDir);
            g_rnd = new Random();

            /// 受信用チャンネルの登録（送受信兼用のチャンネルを一つだけ、Monoでは別々に登録できない）
            try
            {
                ChannelServices.RegisterChannel(new IpcChannel(c_ServPort), false);
                ClassFileInfo msg = new ClassFileInfo();
                msg.OnTrance += new ClassFileInfo.CallEventHandler(onTicket);
                RemotingServices.Marshal(msg, "message", typeof(ClassFileInfo));
            }
            catch (Exception ex)
            {
                /// 既に別の抽選プログラムが起動している場合など
                Console.Error.WriteLine("IPC ポート " + c_ServPort + " を開けません（既に起動していませんか）: "
                    + (ex.InnerException ?? ex).Message);
                return 1;
            }

            Console.WriteLine("抽選プログラム（代わり）起動: ipc://" + c_ServPort + "/message で待機中");
            Console.WriteLine("  " + (g_tag ? "タッグ戦 " + g_names.Count + "チーム" : "個人戦 " + g_names.Count + "名") + "  出力先: " + g_outDir);
            Console.WriteLine("  Enter で終了します。");

            /// Enter で終了（標準入力が無い場合はkillされるまで待つ）
            if (Console.ReadLine() == null)
            {
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }

        private static void usage()
        {
            Console.Error.WriteLine(
                "使い方: mono Chusen.exe [--tag] [--out DIR | --prog DIR] 名前ファイル|名前 ...\n" +
                "  名前ファイル  １行に１名（UTF-8）。存在するファイル名はファイルとして読み、それ以外は名前とみなす\n" +
                "  --tag         タッグ戦（名前はチーム名、１卓２チーム）。既定は個人戦（１卓４名）\n" +
                "  --out DIR     抽選結果ファイルの出力フォルダ（既定: カレントフォルダの 抽選結果）\n" +
                "  --prog DIR    本プログラム（vallelix.exe）のフォルダ。DIR/抽選結果 に出力する\n" +
                "卓は最大32卓。４名（２チーム）に満たない余りは抽選から外します。Enter で終了。");
        }

        /// 名前の登録（区切り文字の , と TAB は全角に置き換える）
        private static void addName(string s)
        {
            s = s.Trim();
            if (s == "")
            {
                return;
            }
            g_names.Add(s.Replace(",", "，").Replace("\t", "　"));
        }

        /// <summary>
        /// チケットの受信（リモーティングの呼出し中なので、返信は別スレッドで行う）
        /// </summary>
        private static void onTicket(ClassFileInfo.ClassFileInfoEventArg e)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " チケット受信  ID:" + e.Id + "  タイトル:" + e.Title);
            int id = e.Id;
            string title = e.Title ?? "";
            Thread th = new Thread(() => drawAndSend(id, title));
            th.IsBackground = true;
            th.Start();
        }

        /// <summary>
        /// 抽選して結果を送信し、ファイルにも書く
        /// </summary>
        private static void drawAndSend(int id, string title)
        {
            Thread.Sleep(1000);  // チケットの呼び出しが戻ってから返信する
            lock (g_lock)
            {
                int unit = g_tag ? 2 : 4;
                string[] kumiObjStr = new string[ClassFileInfo.m_ObjAryCnt];
                int takusu = Math.Min(g_names.Count / unit, ClassFileInfo.m_ObjAryCnt);

                /// シャッフル（Fisher-Yates）
                string[] nm = g_names.ToArray();
                for (int i = nm.Length - 1; i > 0; i--)
                {
                    int j = g_rnd.Next(i + 1);
                    string t = nm[i]; nm[i] = nm[j]; nm[j] = t;
                }

                /// 卓データ：ブロック,卓名,メンバー１～４（タッグ戦はブロック,卓名,チーム１,-,チーム２,-）
                for (int i = 0; i < takusu; i++)
                {
                    string takuNm = (i + 1) + "卓";
                    if (g_tag)
                    {
                        kumiObjStr[i] = string.Join(",", c_BlockNm, takuNm, nm[i * 2], "-", nm[i * 2 + 1], "-");
                    }
                    else
                    {
                        kumiObjStr[i] = string.Join(",", c_BlockNm, takuNm, nm[i * 4], nm[i * 4 + 1], nm[i * 4 + 2], nm[i * 4 + 3]);
                    }
                    Console.WriteLine("  " + kumiObjStr[i]);
                }
                int rest = nm.Length - takusu * unit;
                if (rest > 0)
                {
                    List<string> amari = new List<string>();
                    for (int i = takusu * unit; i < nm.Length; i++) amari.Add(nm[i]);
                    Console.WriteLine("  抽選から外れた" + (g_tag ? "チーム" : "名前") + "（" + rest + "）: " + string.Join("、", amari.ToArray()));
                }

                /// 抽選結果ファイルの出力
                try
                {
                    writeKekka(id, title, takusu, kumiObjStr);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("  抽選結果ファイルの出力に失敗しました: " + ex.Message);
                }

                /// 本プログラムへ送信（届いたかどうか分からないので再送はしない。失敗したら抽選結果読込でファイルから取り込む）
                try
                {
                    ClassFileInfo send = (ClassFileInfo)Activator.GetObject(typeof(ClassFileInfo), c_SendUrl);
                    send.DataTrance(id, title, g_tag, 1, takusu, kumiObjStr);
                    Console.WriteLine("  送信しました  ID:" + id + "  卓数:" + takusu);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("  送信に失敗しました: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// 抽選結果ファイル（Shift_JIS、TAB区切り：ID,タイトル,タッグ,ブロック数,卓数,卓データ…）
        /// </summary>
        private static void writeKekka(int id, string title, int takusu, string[] kumiObjStr)
        {
            Directory.CreateDirectory(g_outDir);
            string path;
            while (true)
            {
                path = Path.Combine(g_outDir, "ちっぱい_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv");
                if (!File.Exists(path)) break;
                Thread.Sleep(1000);    // 同じ秒のファイルがあれば次の秒まで待つ
            }
            List<string> fields = new List<string>();
            fields.Add(id.ToString());
            fields.Add(title.Replace("\t", " ").Replace("\r", "").Replace("\n", " "));
            fields.Add(g_tag ? "True" : "False");
            fields.Add("1");
            fields.Add(takusu.ToString());
            for (int i = 0; i < takusu; i++)
            {
                fields.Add(kumiObjStr[i]);
            }
            File.WriteAllText(path, string.Join("\t", fields.ToArray()), Encoding.GetEncoding("Shift_JIS"));
            Console.WriteLine("  抽選結果ファイル: " + path);
        }
    }
}
