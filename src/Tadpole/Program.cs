/*
 * Runs MainForm's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace Tadpole
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
