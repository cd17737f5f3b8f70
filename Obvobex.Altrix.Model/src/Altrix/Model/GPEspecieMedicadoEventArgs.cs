using System;

#region Using Directives

using System.Data.SqlClient;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Provides data for the ColumnChange and ColumnChanging events.
	/// </summary>
	///	<remarks>
	///		The ColumnChanging/Changed event occurs when a new value has been set for an entity property.
	///		<para>
	///		This event is raised by the Set accessor of an Entity property when an Entity Object successfully changes the property value and after the event handler has been called.
	///		</para>
	///	</remarks>
	///	<seealso cref="GPEspecieMedicadoEventHandler"/>
	public class GPEspecieMedicadoEventArgs : System.EventArgs 
	{
		private GPEspecieMedicadoColumn column;
		/// <summary>
		/// Holds whatever the raiser passes: the old value for Changing events and the new value
		/// for Changed ones.
		/// </summary>
		private object value;
		
		/// <summary>
		///		Initializes a new instance of the <see cref="GPEspecieMedicadoEventArgs"/> class.
		/// </summary>
		///	<param name="column">Value indicating the column that was set or changed.</param>
		public GPEspecieMedicadoEventArgs(GPEspecieMedicadoColumn column)
		{
			this.column = column;
		}
		/// <summary>
		///		Initializes a new instance of the <see cref="GPEspecieMedicadoEventArgs"/> class.
		/// </summary>
		///	<param name="column">Value indicating the column that was set or changed.</param>
		///	<param name="value">The new value of the column.</param>
		public GPEspecieMedicadoEventArgs(GPEspecieMedicadoColumn column, object value)
		{
			// Value may be null, as the single-argument OnColumnChanging and OnColumnChanged
			// overloads always pass null.
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		///		Gets the <see cref="GPEspecieMedicadoColumn"/> that indicates which column was changed.
		/// </summary>
		public GPEspecieMedicadoColumn Column
		{
			get
			{
				return this.column;
			}
		}
		
		/// <summary>
		///		Gets the new value for the field in set operations.
		/// </summary>
		public object Value
		{
			get
			{
				// Despite the name, for ColumnChanging this is the value before the change.
				return this.value;
			}
		}
	}
}
