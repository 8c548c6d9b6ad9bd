using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	static partial class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// Form1 loads the saved groups and mode from the registry in its Load handler, so
			// settings appear as soon as the window opens.
			Application.Run(new Form1());
		}

	}
}
