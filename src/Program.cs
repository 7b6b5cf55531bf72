/*
 * Starts the program: turns on visual styles, then runs the start window until it closes.
 */
using System;
using System.Windows.Forms;

namespace PW3360Downloader3
{
	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new StartForm());
		}
	}
}
