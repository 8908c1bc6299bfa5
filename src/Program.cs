using System;
using System.Windows.Forms;

namespace Bradalor
{
	static class Program
	{
		/// <summary>
		/// Starts the program on the main page.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new Main());
		}
	}
}
