/*
 * Carries out cut, copy and paste by sending the Ctrl+X, Ctrl+C and Ctrl+V keystrokes to the
 * active control.
 */
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Utilities
{
	public class DefaultClipboardHandler : IClipboardHandler
	{
		public void Cut( )
		{
			SendKeys.Send( "^X" );
		}

		public void Copy( )
		{
			SendKeys.Send( "^C" );
		}

		public void Paste( )
		{
			SendKeys.Send( "^V" );
		}
	}
}
