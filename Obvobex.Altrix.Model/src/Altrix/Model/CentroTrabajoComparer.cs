using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Class for column comparing.
	/// </summary>
	public class CentroTrabajoComparer : IComparer<CentroTrabajo>
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used, so Compare
		/// then orders by the column that member names.
		/// </summary>
		private CentroTrabajoColumn whichComparison;

		/// <summary>
		/// Constructs a new instance of the <see cref="CentroTrabajoComparer"/> class.
		/// </summary>
		public CentroTrabajoComparer()
		{
			whichComparison = (CentroTrabajoColumn)System.Enum.GetValues(typeof(CentroTrabajoColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructs a new instance of the <see cref="CentroTrabajoComparer"/> class.
		/// </summary>
		/// <param name="column">The column to compare.</param>
		public CentroTrabajoComparer(CentroTrabajoColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Compares the Entities.
		/// </summary>
		/// <param name="a">First Entity to compare</param>
		/// <param name="b">Second Entity to compare</param>
		/// <returns>0, if equal; not 0 if not equal</returns>
		public bool Equals(CentroTrabajo a, CentroTrabajo b)
		{
			// Equality here means equal on the selected column only, not on every column.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the hash code of the Entity.
		/// </summary>
		/// <param name="entity">Entity to get hash code for.</param>
		/// <returns>Hash code of Entity.</returns>
		public int GetHashCode(CentroTrabajo entity)
		{
    		// Delegates to the entity's own hash code, which is not limited to the compared
    		// column, so two entities equal by this comparer may still hash differently.
    		return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the Entities.
		/// </summary>
		/// <param name="a">First Entity to compare</param>
		/// <param name="b">Second Entity to compare</param>
		/// <returns>0, if they are equal</returns>
		public int Compare(CentroTrabajo a, CentroTrabajo b)
		{
			// The column enum is passed by its name, so each enum member must match a property
			// name on the entity for the property comparer to find it.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
					
			return epc.Compare(a, b);
		}

		/// <summary>
		/// Column to Compare
		/// </summary>
		public CentroTrabajoColumn WhichComparison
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
	}
}
