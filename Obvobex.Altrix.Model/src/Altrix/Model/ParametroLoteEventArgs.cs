using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// This class is used to pass in the EventArgs to delegated function
	/// used in the <see cref="ParametroLote"/> event handling.
	///</summary>
	/// <remarks>
	/// <para>
	/// The two most important properties that will be passed back to the caller 
	///  would be <see cref="ParametroLoteEventArgs.Column"/> which is enum 
	/// of type <see cref="ParametroLoteColumn"/> and <see cref="ParametroLoteEventArgs.Value"/> value.
	/// </para>
	/// <para>
	/// This is a typed class that is represents the EventArgs object that is passed back to a 
	/// caller from a dynamically generated <see cref="ParametroLote"/> object.
	/// </para>
	/// <example>
	/// This sample shows how to call the <see cref="ParametroLoteEventArgs"/> 
	/// constructor to create an instance of the class.
	/// <code>
	/// ParametroLote parametroLote = new ParametroLote();
	/// ParametroLoteEventArgs args = new ParametroLoteEventArgs(ParametroLoteColumn.IdParametroLote);
	/// </code>
	/// </example>
	///</remarks>
	///<seealso cref="ParametroLote"/>
	///<seealso cref="ParametroLoteEventHandler"/>
	public class ParametroLoteEventArgs : System.EventArgs
	{		
		#region Constructors
		/// <summary>
		/// Value stays null with this overload.
		/// </summary>
		public ParametroLoteEventArgs(ParametroLoteColumn column)
		{
			this.column = column;
		}

		public ParametroLoteEventArgs(ParametroLoteColumn column, object value)
		{
			this.column = column;
			this.value = value;
		} 
		#endregion
	
		#region Properties
		/// <summary>
		/// Identifies which ParametroLote column the event concerns.
		/// </summary>
		public ParametroLoteColumn Column
		{ 
			get { return column; }
		}
		
		/// <summary>
		/// The value passed when the event is raised; the property setters pass the column's value
		/// from before the change to ColumnChanging and its new value to ColumnChanged.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
		#endregion
			
		#region Private Members
		private ParametroLoteColumn column;
		private object value;
		#endregion 
	} // end class
} // end namespace
