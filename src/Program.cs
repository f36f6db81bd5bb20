using System;
using System.Windows.Forms;

namespace ExtremeCatalog
{
	/// <summary>
	/// STAThread on Main is required for Windows Forms, clipboard and common dialogs.
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			// Visual styles must be enabled before any form or control is created, so before Run.
			Application.EnableVisualStyles();
			// GDI text rendering by default; must precede creating the first window.
			Application.SetCompatibleTextRenderingDefault(false);
			// Blocks until MainForm closes, then Main returns and the process ends.
			Application.Run(new MainForm());
		}
	}
}
