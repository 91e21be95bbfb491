using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SMSClient
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			// Both calls have to come before the first form is created.
			Application.SetCompatibleTextRenderingDefault(false);
			frmSMSClient frm = new frmSMSClient();
			Application.Run(frm);
		}
	}
}
