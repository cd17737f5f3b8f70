/*
 * Orders Contenedor entities by one chosen column. Each Compare call builds an
 * EntityPropertyComparer from the column's enum name and hands the work to it, so Equals agrees
 * with Compare, and a change to WhichComparison takes effect on the next comparison.
 */
using System.Collections; 
using System.Collections.Generic;
using System.Data.Common;

#pragma warning disable 1591

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Represents a ContenedorComparer. 
	/// </summary>
	public class ContenedorComparer : System.Collections.Generic.IComparer<Contenedor>
	{
		
		private ContenedorColumn whichComparison;
		
		public ContenedorComparer()
		{
			// Defaults to whichever ContenedorColumn member is declared first.
			this.whichComparison = (ContenedorColumn)System.Enum.GetValues(typeof(ContenedorColumn)).GetValue(0);
		}
		
		public ContenedorComparer(ContenedorColumn column)
		{
			this.whichComparison = column;
		}
		
		public bool Equals(Contenedor a, Contenedor b)
		{
			return (Compare(a, b)==0);
		}

		public int GetHashCode(Contenedor entity)
		{
			return entity.GetHashCode();
		}

		
		public int Compare(Contenedor a, Contenedor b)
		{
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		
		public ContenedorColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
}
