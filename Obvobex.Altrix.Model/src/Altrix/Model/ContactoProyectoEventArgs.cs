/*
 * Carries a changed column and a value to ColumnChanging and ColumnChanged handlers: property
 * setters pass the prior value when changing and the stored new value when changed.
 */
using System;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Changing Event argument class for Contacto Proyecto
	///</summary>
	public class ContactoProyectoEventArgs : EventArgs
	{
		private ContactoProyectoColumn column;
		private object value;
	
		/// <summary>
		/// Value stays null with this constructor.
		/// </summary>
		public ContactoProyectoEventArgs(ContactoProyectoColumn column)
		{
			this.column = column;
		}
		
		public ContactoProyectoEventArgs(ContactoProyectoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		public ContactoProyectoColumn Column
		{
            get { return column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
}
