/*
 * Releases every COM object passed to the constructor through Marshal.ReleaseComObject when
 * disposed, so a using block scopes their lifetime.
 */
using System;
using System.Runtime.InteropServices;

namespace Obvobex.Altrix.Common.Utilities
{
	public sealed class COMObjectsContext : IDisposable
	{
		private object[] objects;

		public COMObjectsContext( params object[] objects )
		{
			this.objects = objects;
		}

		public void Dispose( )
		{
			if ( objects != null )
				foreach ( var obj in objects )
					Marshal.ReleaseComObject( obj );
		}
	}
}
