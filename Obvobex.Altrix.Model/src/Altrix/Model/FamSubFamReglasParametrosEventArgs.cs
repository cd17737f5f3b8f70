using System;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	///</summary>
	public class FamSubFamReglasParametrosEventArgs : System.EventArgs
	{
		/// <summary>
		/// Value stays null when the one-argument constructor is used; the setters pass the old
		/// value to Changing and the new one to Changed.
		/// </summary>
		FamSubFamReglasParametrosColumn column;
		object value;
		
		///<summary>
		/// Initializes a new instance of the <see cref="FamSubFamReglasParametrosEventArgs"/> class.
		///</summary>
		///<param name="column">The column being modified.</param>
		public FamSubFamReglasParametrosEventArgs(FamSubFamReglasParametrosColumn column)
		{
			this.column = column;
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="FamSubFamReglasParametrosEventArgs"/> class.
		///</summary>
		///<param name="value">The new value.</param>
		///<param name="column">The column that is being modified.</param>
		public FamSubFamReglasParametrosEventArgs(FamSubFamReglasParametrosColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		///<summary>
		/// The column whose value is being changed.
		///</summary>
		public FamSubFamReglasParametrosColumn Column
		{
			// The column passed in at construction; it never changes afterwards.
			get { return column; }
		}
		
		///<summary>
		/// The new value.
		///</summary>
		public object Value
		{
			get { return value; }
		}
	}
}
