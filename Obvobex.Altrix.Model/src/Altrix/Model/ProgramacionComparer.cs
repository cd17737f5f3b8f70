using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Provides comparison of Programacion objects.
	///</summary>
	public class ProgramacionComparer : IComparer<Programacion>
	{
		/// <summary>
		/// The default is the first (lowest) defined ProgramacionColumn member, so a comparer built with no column sorts by
		/// that column.
		/// </summary>
		private ProgramacionColumn whichComparison = 0;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramacionComparer"/> class.
		/// </summary>
		public ProgramacionComparer()
		{
			this.whichComparison = (ProgramacionColumn)System.Enum.GetValues(typeof(ProgramacionColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramacionComparer"/> class.
		/// </summary>
		/// <param name="column">The column to use for comparing.</param>
		public ProgramacionComparer(ProgramacionColumn column)
		{
			this.whichComparison = column;
		}

		///<summary>
		/// Determines whether two Programacion objects compare as equal.
		///</summary>
		public bool Equals(Programacion a, Programacion b)
		{
			// Equality here means equal on the chosen column only, not on the whole entity.
			return Compare(a, b) == 0;
		}

		///<summary>
		/// Generates hashcode for a given Programacion object.
		///</summary>
		public int GetHashCode(Programacion entity)
		{
			// Uses the entity's own hash, which ignores the chosen column, so this hash does not
			// match Equals above.
			return entity.GetHashCode();
		}		

		///<summary>
		/// Implements IComparer.Compare for two Programacion objects.
		///</summary>
	    public int Compare(Programacion a, Programacion b)
		{
			// The column name is passed as text, so an enum member must match a property name on
			// Programacion.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		/// <summary>
		/// Property - Get or Set the column to use for comparison.
		/// </summary>
		public ProgramacionColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

	}
}
