using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Class for column comparing.
	/// </summary>
	public class TipoMovimientoStockComparer : IComparer<TipoMovimientoStock>
	{
		/// <summary>
		/// Defaults to the enum's lowest defined member when the parameterless constructor is used, so Compare
		/// then orders by the column that member names.
		/// </summary>
		private TipoMovimientoStockColumn whichComparison;

		/// <summary>
		/// Constructs a new instance of the <see cref="TipoMovimientoStockComparer"/> class.
		/// </summary>
		public TipoMovimientoStockComparer()
		{
			whichComparison = (TipoMovimientoStockColumn)System.Enum.GetValues(typeof(TipoMovimientoStockColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructs a new instance of the <see cref="TipoMovimientoStockComparer"/> class.
		/// </summary>
		/// <param name="column">The column to compare.</param>
		public TipoMovimientoStockComparer(TipoMovimientoStockColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Compares the Entities.
		/// </summary>
		/// <param name="a">First Entity to compare</param>
		/// <param name="b">Second Entity to compare</param>
		/// <returns>0, if equal; not 0 if not equal</returns>
		public bool Equals(TipoMovimientoStock a, TipoMovimientoStock b)
		{
			// Equality here means equal on the selected column only, not on every column.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the hash code of the Entity.
		/// </summary>
		/// <param name="entity">Entity to get hash code for.</param>
		/// <returns>Hash code of Entity.</returns>
		public int GetHashCode(TipoMovimientoStock entity)
		{
    		// Uses the entity hash, which covers every column, so entities this comparer calls
    		// equal can still hash differently.
    		return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the Entities.
		/// </summary>
		/// <param name="a">First Entity to compare</param>
		/// <param name="b">Second Entity to compare</param>
		/// <returns>0, if they are equal</returns>
		public int Compare(TipoMovimientoStock a, TipoMovimientoStock b)
		{
			// The comparer looks the column up by enum name, so each member must match a property
			// name on the entity.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
					
			return epc.Compare(a, b);
		}

		/// <summary>
		/// Column to Compare
		/// </summary>
		public TipoMovimientoStockColumn WhichComparison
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
