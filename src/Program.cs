/*
 * Runs frm_Main's message loop on an STA thread until that window closes.
 */
using System;
using System.Windows.Forms;

namespace DocConverter
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new frm_Main());
		}
	}
}
