/*
 * Holds static state shared across the Form1 partial class: a six-digit id format, an array size
 * of 32, a static reference to the main form, single-instance slots for the secondary forms, and a
 * private delegate taking the same ClassFileInfoEventArg as ClassFileInfo.CallEventHandler.
 */
using System.Runtime.Remoting;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SQLite;

// Excel.
using Excel = Microsoft.Office.Interop.Excel;
// Internet.
using SHDocVw;

using RemoteTranceObject;


namespace vallelix
{
	public partial class Form1 : Form 
	{
		/// <summary>
		/// Custom numeric format that zero-pads to six digits, so 42 becomes "000042".
		/// </summary>
		public static string c_IdFormat = "000000";
		/// <summary>
		/// Same value, 32, as ClassFileInfo.m_ObjAryCnt, which sizes the default KumiObjStr array.
		/// </summary>
		public static int m_ObjAryCnt = 32;
		public static Form1 g_form1 = null;

		private static msgForm		g_msgForm       = null;
		private static Form2		g_form2			= null;
		public static int		headerId		= -1;
		private static Form3		g_form3			= null;
		private static Form4		g_form4			= null;
		private static BikoItiran	g_Biko			= null;
		private static GazoForm		g_gazoForm		= null;
		private static CaptureForm g_capForm        = null;

		public static bool kaisenCmb = false;
	    private delegate void shuffleRenkeiExecDelegete(ClassFileInfo.ClassFileInfoEventArg e);

	}
}
