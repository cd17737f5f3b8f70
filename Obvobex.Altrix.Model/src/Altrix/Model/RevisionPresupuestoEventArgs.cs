using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for an event that is specific to columns contained
	/// on the RevisionPresupuesto business entity.
	/// </summary>
	public class RevisionPresupuestoEventArgs : EventArgs
	{
		private RevisionPresupuestoColumn column;
		/// <summary>
		/// Holds the value passed by the raiser; the column setters pass the value after the
		/// change.
		/// </summary>
		private object value;
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the RevisionPresupuestoEventArgs class
		/// having the specified column to represent the event column.
		/// </summary>
		/// <param name="column">Column of the RevisionPresupuesto the event is specific to.</param>
		public RevisionPresupuestoEventArgs(RevisionPresupuestoColumn column)
		{
			// Value stays null with this constructor.
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the RevisionPresupuestoEventArgs class
		/// having the specified column to represent the event column.
		/// </summary>
		/// <param name="column">Column of the RevisionPresupuesto the event is specific to.</param>
		/// <param name="value">The value being changed in the specified column.</param>
		public RevisionPresupuestoEventArgs(RevisionPresupuestoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		#endregion Constructors
		
		#region Public Properties
		
		/// <summary>
		/// Column for this event.
		/// </summary>
		public RevisionPresupuestoColumn Column
		{
			get {return this.column;} 
		}
		
		/// <summary>
		/// Value of the column being changed.
		/// </summary>
		public object Value
		{
			get {return this.value;} 
		}
		
		#endregion Public Properties
	}
}
