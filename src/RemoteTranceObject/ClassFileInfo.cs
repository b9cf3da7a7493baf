/*
 * Remoting object through which a server notifies remote clients. Clients subscribe to OnTrance,
 * and the server then calls DataTrance. DataTrance packs its six arguments into a serializable
 * ClassFileInfoEventArg, so the argument travels by value, and raises the event. With no
 * subscriber, a DataTrance call does nothing. The object overrides its lease so it stays reachable
 * for as long as the process lives.
 */
using System;

namespace RemoteTranceObject
{
	public class ClassFileInfo : System.MarshalByRefObject
	{
		public static int m_ObjAryCnt = 32;

		/// <summary>
		/// サーバーから遠隔のクライアントに渡すイベントのデリゲート定義
		/// </summary>
		/// <param name="e"Id,title,tagflg,block,takusu,kumiObjStr></param>
		public delegate void CallEventHandler(ClassFileInfoEventArg e);

		/// <summary>
		/// イベント引数（遠隔のクライアントへ値で渡すためシリアル化可能にする）
		/// </summary>
		[Serializable]
		public class ClassFileInfoEventArg : EventArgs
		{
			/// <summary>
			/// 実行者Id
			/// </summary>
			private int		m_Id;
			public int Id
			{
				get { return m_Id; }
				set { m_Id = value; }
			}

			/// <summary>
			/// タイトルを指定。
			/// </summary>
			private string m_title = "";
			public string Title
			{
				get { return m_title; }
				set { m_title = value; }
			}

			/// <summary>
			/// 予備
			/// </summary>
			private bool	m_tagflg;
			public bool TagFlg
			{
				get { return m_tagflg; }
				set { m_tagflg = value; }
			}

			/// <summary>
			/// 試行回数
			/// </summary>
			private int		m_block;
			public int Block
			{
				get { return m_block; }
				set { m_block = value; }
			}

			/// <summary>
			/// 指定拓数
			/// </summary>
			private int		m_takusu;
			public int Takusu
			{
				get { return m_takusu; }
				set { m_takusu = value; }
			}

			/// <summary>
			/// 受注登録の組情報
			/// </summary>
			private string[]	m_kumiObjStr	= new string[m_ObjAryCnt];
			/// <summary>
			/// The constructor replaces the default 32-slot array with the caller's array, so the
			/// length is whatever was passed in and the value may be null.
			/// </summary>
			public string[] KumiObjStr
			{
				get { return m_kumiObjStr; }
				set { m_kumiObjStr = value; }
			}

			public ClassFileInfoEventArg(int tmpId, string tmpTitle, bool tmpTagFlg, int tmpBlock, int tmpTakusu, string[] tmpKumiObjStr)
			{
				m_Id		= tmpId;
				m_title		= tmpTitle;
				m_tagflg	= tmpTagFlg;
				m_block		= tmpBlock;
				m_takusu	= tmpTakusu;
				m_kumiObjStr= tmpKumiObjStr;
			}
		}

		/// <summary>
		/// Returning null gives an infinite lease, so remoting never disconnects this object for
		/// being idle.
		/// </summary>
		public override object InitializeLifetimeService() {	return null; }

		/// <summary>
		/// サーバーから遠隔のクライアントにイベントを送る。
		/// </summary>
		public event CallEventHandler OnTrance;

		/// <summary>
		/// サーバーから遠隔のクライアントにイベントを送る。
		/// </summary>
		public void DataTrance(int tmpid, string tmptitle, bool tmptagflg, int tmpblock, int tmptakusu, string[] tmpkumiobjstr)
		{
			// Copying the event into a local before the null test keeps a concurrent unsubscribe
			// from making it null between the test and the call.
			CallEventHandler handler = OnTrance;
			if (handler != null)
			{
				//  実行時に通知すべきイベントハンドラが設定されていた場合
				ClassFileInfoEventArg e = new ClassFileInfoEventArg(tmpid, tmptitle, tmptagflg, tmpblock, tmptakusu, tmpkumiobjstr);
				// Calls every subscriber in turn. An exception from one skips the remaining
				// subscribers and reaches the DataTrance caller.
				handler(e);
			}
		}
	}
}
