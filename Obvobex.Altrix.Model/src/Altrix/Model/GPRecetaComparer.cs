using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Source: Receta.cs
	/// </summary>
	public class GPRecetaComparer : IComparer<GPReceta>
	{		
		public GPRecetaComparer()
		{
			whichComparison = (GPRecetaColumn)System.Enum.GetValues(typeof(GPRecetaColumn)).GetValue(0);
		}
		

		/// <summary>
		/// The parameterless constructor leaves WhichComparison at the enum's first (lowest) defined member, so
		/// set it before comparing.
		/// </summary>
		public GPRecetaComparer( GPRecetaColumn column )
		{					
			whichComparison = column;		
		}
		
		/// <summary>
		/// Строит EntityPropertyComparer исходя из выбранного EntityColumn WhichComparison
        /// и определят сравниваются два объекта
		/// </summary>
		public bool Equals(GPReceta a, GPReceta b)
		{
			return (Compare(a, b) == 0);
		}

		/// <summary>
		/// Delegates to the entity's own hash, so two entities that Compare as equal can still hash
		/// differently.
		/// </summary>
		public int GetHashCode(GPReceta entity)
		{
			return entity.GetHashCode();
		}
				

		/// <summary>
		/// Использование EntityPropertyComparer и определение результата сравнения двух объектов 
        /// взятого по свойству EntityColumn WhichComparison
		/// </summary>
		public int Compare(GPReceta a, GPReceta b)
		{		
			// A new comparer is built on every call from the column's name, so the enum member
			// names must match the GPReceta property names.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}		

		private GPRecetaColumn whichComparison;
		public GPRecetaColumn WhichComparison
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
