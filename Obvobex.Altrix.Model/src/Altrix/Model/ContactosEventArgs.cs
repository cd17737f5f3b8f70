/*
 * Pairs a Contactos column with an optional value as read-only event data; both fields are set
 * only through the constructors.
 */
using System;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Changing Event argument class for Contactos
	///</summary>
	public class ContactosEventArgs : EventArgs
	{
		private ContactosColumn column;
		private object value;
	
		/// <summary>
		/// Value stays null with this constructor.
		/// </summary>
		public ContactosEventArgs(ContactosColumn column)
		{
			this.column = column;
		}
		
		public ContactosEventArgs(ContactosColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		public ContactosColumn Column
		{
            get { return column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
}
