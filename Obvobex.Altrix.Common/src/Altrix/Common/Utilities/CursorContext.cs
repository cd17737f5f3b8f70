/*
 * Sets the current cursor, a wait cursor by default, for the length of a using block, then puts
 * back the cursor that was active before.
 */
using System;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Utilities
{
	public class CursorContext : IDisposable
	{
		private Cursor oldCursor;

		public CursorContext( )
			: this( Cursors.WaitCursor )
		{
		}

		public CursorContext( Cursor cursor )
		{
			this.oldCursor = Cursor.Current;
			Cursor.Current = cursor;
		}

		public void Dispose( )
		{
			Cursor.Current = oldCursor;
		}
	}
}
