/*
 * Shows a message on the shell's status line when constructed, with optional formatting, and sets
 * the status line to an empty string on Dispose.
 */
using System;

namespace Obvobex.Altrix.Common.Utilities
{
	public class StatusTextContext : IDisposable
	{
		public StatusTextContext( string message )
		{
			AltrixUI.Shell.StatusText( message );
		}

		public StatusTextContext( string format, params object[] args )
		{
			AltrixUI.Shell.StatusText( string.Format( format, args ) );
		}

		#region IDisposable Members

		public void Dispose()
		{
			AltrixUI.Shell.StatusText( string.Empty );
		}

		#endregion
	}
}
