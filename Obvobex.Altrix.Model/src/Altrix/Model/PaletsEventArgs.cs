#region Using Directives
using System;
using System.Collections;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the Column Changing and Column Changed events.
	/// </summary>
	public class PaletsEventArgs : System.EventArgs
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="PaletsEventArgs" /> class.
		/// </summary>
		/// <param name="column">The <see cref="PaletsColumn" /> that is associated with this event.</param>
		public PaletsEventArgs(PaletsColumn column)
		{
			// Value stays null for this overload, as in the single-argument
			// OnColumnChanging/OnColumnChanged calls.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PaletsEventArgs" /> class.
		/// </summary>
		/// <param name="column">The <see cref="PaletsColumn" /> that is associated with this event.</param>
		/// <param name="value">The value associated with this event.</param>
		public PaletsEventArgs(PaletsColumn column, object value)
		{
			this.column = column;
			// Both OnColumnChanging and OnColumnChanged in PaletsBase pass the value held before
			// the change, whatever the event documentation says.
			this.value = value;
		}

		/// <summary>
		/// Gets the value associated with this event.
		/// </summary>
		/// <value>The value associated with this event.</value>
		public PaletsColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the value associated with this event.
		/// </summary>
		/// <value>The value associated with this event.</value>
		public object Value
		{
			get { return value; }
		}

		private PaletsColumn column;
		private object value;
	}
	#region PaletsComparer
	/// <summary>
	/// Specialized IComparer for Palets
	/// </summary>
	public class PaletsComparer : System.Collections.Generic.IComparer<Palets>
	{
		/// <summary>
		/// With no column given, whichComparison keeps the enum's first (lowest) defined member.
		/// </summary>
		public PaletsComparer() : base()
		{
			    			
			this.whichComparison = (PaletsColumn)Enum.GetValues(typeof(PaletsColumn)).GetValue(0);
		}
		
		public PaletsComparer(PaletsColumn column) 
		{ 
			this.whichComparison = column; 
		}	
		
		public bool Equals(Palets a, Palets b)
		{
  			// Equality follows the chosen column only, so two pallets with the same value in that
  			// column count as equal here.
  			return  Compare(a, b) == 0;
		}

		public int GetHashCode(Palets entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(Palets a, Palets b)
		{
			// The column name doubles as the property name compared by EntityPropertyComparer.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}
		
		public PaletsColumn WhichComparison
		{
			get
			{
				return this.whichComparison;
			}
			
			set
			{
				this.whichComparison = value;
			}
		}

		private PaletsColumn whichComparison;
	}
	#endregion
}
