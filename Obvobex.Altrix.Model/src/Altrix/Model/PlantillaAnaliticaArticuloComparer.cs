/*
 * Orders PlantillaAnaliticaArticulo entities by one selectable column, handing each comparison to
 * an EntityPropertyComparer keyed by that column's enum member name. Equals counts two entities as
 * equal when that column compares as zero.
 */
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	public class PlantillaAnaliticaArticuloComparer : IComparer<PlantillaAnaliticaArticulo>
	{	
		private PlantillaAnaliticaArticuloColumn whichComparison;
		public PlantillaAnaliticaArticuloComparer()
		{
			whichComparison = (PlantillaAnaliticaArticuloColumn)System.Enum.GetValues(typeof(PlantillaAnaliticaArticuloColumn)).GetValue(0);
		}
		public PlantillaAnaliticaArticuloComparer(PlantillaAnaliticaArticuloColumn column)
		{
			whichComparison = column;
		}
		
		public bool Equals(PlantillaAnaliticaArticulo a, PlantillaAnaliticaArticulo b) 
		{
			return Compare(a,b) == 0;
		}
		
		public int GetHashCode(PlantillaAnaliticaArticulo entity) 
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// A new EntityPropertyComparer is built on every call, so changing WhichComparison between
		/// calls changes the ordering from the next comparison on.
		/// </summary>
		public int Compare(PlantillaAnaliticaArticulo a, PlantillaAnaliticaArticulo b)
		{
			// Compares by the property named like the enum member. The default constructor leaves
			// the column at the enum's first (lowest) defined member.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

			
		public PlantillaAnaliticaArticuloColumn WhichComparison
		{
			get {return	whichComparison;}
			set {whichComparison = value;}
		}
	}
	
}
