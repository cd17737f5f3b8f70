using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is used to sort a generic collection based on a specified property name.
	/// <br />It uses the EntityPropertyComparer to do its work, but at times when you will be sorting collections with
	/// <br />only a single schema, using this class somehow represents a cleaner and clearer option.
	/// </summary>
	public class RevisionPresupuestoComparer : IComparer<RevisionPresupuesto>
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used.
		/// </summary>
		private RevisionPresupuestoColumn whichComparison;

		#region Constructors
		/// <summary>
		/// Initializes a new instance of RevisionPresupuestoComparer.
		/// </summary>
		public RevisionPresupuestoComparer()
		{
            whichComparison = (RevisionPresupuestoColumn)Enum.GetValues(typeof(RevisionPresupuestoColumn)).GetValue(0);
		}
		
		/// <summary>
        /// Initializes a new instance of RevisionPresupuestoComparer.
		/// Constructor takes which column to perform this sort on.
		/// </summary>
		public RevisionPresupuestoComparer(RevisionPresupuestoColumn column)
		{
            whichComparison = column;
		}
		#endregion
		
		#region IComparer<RevisionPresupuesto> Members
		/// <summary>
		/// Equal means the chosen column sorts alike, not that the entities are value-equal.
		/// </summary>
		public bool Equals(RevisionPresupuesto a, RevisionPresupuesto b)
		{
			return (this.Compare(a, b) == 0);
		}
		
		public int GetHashCode(RevisionPresupuesto entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(RevisionPresupuesto a, RevisionPresupuesto b)
		{
            // Compares by the property whose name matches the column's enum name; a new comparer
            // is built for each call.
            EntityPropertyComparer c = new EntityPropertyComparer(whichComparison.ToString());
            return c.Compare(a, b);
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Which Comparison
		/// </summary>
		public RevisionPresupuestoColumn WhichComparison
		{
			get
			{
				return whichComparison;
			}
			set
			{
				whichComparison = value;
			}
		}
		#endregion
	}
}
