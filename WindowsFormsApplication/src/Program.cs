using System;
using System.Windows.Forms;

namespace WindowsFormsApplication
{
	static class Program
	{
		/// <summary>
		/// Sample program - open PDF and exercise the different viewing behaviours
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			// Must run before any window, including Form1, is created, or it throws.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}
