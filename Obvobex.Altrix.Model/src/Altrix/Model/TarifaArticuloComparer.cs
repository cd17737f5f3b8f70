namespace Obvobex.Altrix.Model
{
	using System.Collections;
	using System.Collections.Generic;
	using Obvobex.Altrix.Model;
	
	/// <summary>
	/// Sorts by one column, chosen through WhichComparison; each comparison creates a property
	/// comparer for that column's name.
	/// </summary>
	public class TarifaArticuloComparer : IComparer<TarifaArticulo>
	{
		TarifaArticuloColumn whichComparison;
		
		/// <summary>
		/// The column defaults to the enum's first (lowest) defined member.
		/// </summary>
		public TarifaArticuloComparer()
		{
			whichComparison = (TarifaArticuloColumn)System.Enum.GetValues(typeof(TarifaArticuloColumn)).GetValue(0);
		}

		public TarifaArticuloComparer(TarifaArticuloColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Equality is the ordering on the chosen column only, not full value equality.
		/// </summary>
		public bool Equals(TarifaArticulo a,  TarifaArticulo b)
		{
			return Compare(a,b) == 0;
		}
		
		public int GetHashCode(TarifaArticulo entity)
		{
			// Hashes all columns, so two entities this comparer calls equal can still get
			// different hashes.
			return entity.GetHashCode();			
		}
		
        /// <summary>
        /// Compares the by column.
        /// </summary>
        /// <param name="a">The a.</param>
        /// <param name="b">The b.</param>
        /// <returns></returns>
		public int Compare(TarifaArticulo a,  TarifaArticulo b)
		{
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a,b);
		}
		
		public TarifaArticuloColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
}
