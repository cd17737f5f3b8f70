using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Provides comparison of Prioridad objects.
	///</summary>
	public class PrioridadComparer : IComparer<Prioridad>
	{
		/// <summary>
		/// IdPrioridad is the enum's first (lowest) defined member, so the default comparer sorts by id.
		/// </summary>
		private PrioridadColumn whichComparison = 0;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PrioridadComparer"/> class.
		/// </summary>
		public PrioridadComparer()
		{
			this.whichComparison = (PrioridadColumn)System.Enum.GetValues(typeof(PrioridadColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PrioridadComparer"/> class.
		/// </summary>
		/// <param name="column">The column to use for comparing.</param>
		public PrioridadComparer(PrioridadColumn column)
		{
			this.whichComparison = column;
		}

		///<summary>
		/// Determines whether two Prioridad objects compare as equal.
		///</summary>
		public bool Equals(Prioridad a, Prioridad b)
		{
			// Equal only on the chosen column, not the whole entity.
			return Compare(a, b) == 0;
		}

		///<summary>
		/// Generates hashcode for a given Prioridad object.
		///</summary>
		public int GetHashCode(Prioridad entity)
		{
			// Entity hash mixes all columns, so it need not agree with Equals on one column.
			return entity.GetHashCode();
		}		

		///<summary>
		/// Implements IComparer.Compare for two Prioridad objects.
		///</summary>
	    public int Compare(Prioridad a, Prioridad b)
		{
			// The enum text is used as a property name, so members must match Prioridad property
			// names.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		/// <summary>
		/// Property - Get or Set the column to use for comparison.
		/// </summary>
		public PrioridadColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

	}
}
