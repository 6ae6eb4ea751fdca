using System;
using System.Windows.Forms;

namespace jp.fenvedex.historie
{
	static class Program
	{
		/// <summary>
		/// Starts the tray program; Historie hides itself and starts recording.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new Historie());
		}
	}
}
