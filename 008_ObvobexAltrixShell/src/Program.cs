using System;

namespace Obvobex.Altrix.Shell
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
		}
	}
}
