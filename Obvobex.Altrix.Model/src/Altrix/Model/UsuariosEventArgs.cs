/*
 * Carries which Usuarios column an event concerns and, optionally, a value for it; both are set at
 * construction and are read-only afterwards.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public class UsuariosEventArgs : System.EventArgs
	{
		private UsuariosColumn column;
		private object value;

		/// <summary>
		/// Value stays null with this constructor.
		/// </summary>
		public UsuariosEventArgs(UsuariosColumn column)
		{
			this.column = column;
		}

		public UsuariosEventArgs(UsuariosColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
	
		public UsuariosColumn Column
		{
			get { return this.column;}
		}

		public object Value
		{
			get { return this.value;}
		}
	}
}
