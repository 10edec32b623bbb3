/*
 * Starts the program by running Form1 as its main window.
 */
using System;
using System.Windows.Forms;

namespace webcam_15
{
	static class Program
	{
		/// <summary>
		/// запуск программы
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Runs the message loop until Form1 closes, then the program ends.
			Application.Run(new Form1());
		}
	}
}
