#region Using Directives
using System;
using System.Collections.Generic;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	#region CosteProyectoEventArgs class
	///<summary>
	/// CosteProyecto event argument class.
	///</summary>
	public class CosteProyectoEventArgs : EventArgs
	{
		CosteProyectoColumn column;
		object value;

		///<summary>
		/// CosteProyectoEventArgs constructor.
		///</summary>
		public CosteProyectoEventArgs(CosteProyectoColumn column)
		{
			this.column = column;
		}
		
		///<summary>
		/// CosteProyectoEventArgs constructor.
		///</summary>
		public CosteProyectoEventArgs(CosteProyectoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// Gets the CosteProyectoColumn for this event.
		///</summary>
		public CosteProyectoColumn Column
		{
			get {return this.column;}
		}

		///<summary>
		/// Get the column value for this event.
		///</summary>
		public object Value
		{
			get {return this.value;}
		}
	}
	#endregion

	#region CosteProyectoComparer class
	///<summary>
	/// Compares two CosteProyecto entities by one of their columns.
	///</summary>
	public class CosteProyectoComparer : IComparer<CosteProyecto>
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used.
		/// </summary>
		CosteProyectoColumn whichComparison;

		///<summary>
		/// CosteProyectoComparer constructor.
		///</summary>
		public CosteProyectoComparer()
		{
			this.whichComparison = (CosteProyectoColumn)Enum.GetValues(typeof(CosteProyectoColumn)).GetValue(0);
		}

		///<summary>
		/// CosteProyectoComparer constructor.
		///</summary>
		public CosteProyectoComparer(CosteProyectoColumn column)
		{
			this.whichComparison = column;
		}

		///<summary>
		/// Determines whether two CosteProyecto entities compare as equal.
		///</summary>
		public bool Equals(CosteProyecto a, CosteProyecto b)
		{
			// Two entities count as equal when the selected column compares equal, so records that
			// differ in other columns can still match here.
			return this.Compare(a, b) == 0;
		}

		///<summary>
		/// Gets the hash code of the entity.
		///</summary>
		public int GetHashCode(CosteProyecto entity)
		{
			// Uses the entity's own value-based hash, which covers every column, not only the
			// compared one.
			return entity.GetHashCode();
		}

		///<summary>
		/// Compares two CosteProyecto entities by the selected column.
		///</summary>
		public int Compare(CosteProyecto a, CosteProyecto b)
		{
			// The enum member's name is passed as the property name, so each CosteProyectoColumn
			// member must match a property of CosteProyecto.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}

		///<summary>
		/// Gets or sets the column used for the comparison.
		///</summary>
		public CosteProyectoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
}
