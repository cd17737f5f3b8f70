#region Using Directives
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

#endregion

namespace Obvobex.Altrix.Model
{
	#region PropiedadRecetaComparer
	/// <summary>
	/// Represents the sorter by IdPropiedadReceta, Propiedad, DescripcionPropiedad, IdSysAxType, ValorMaximo, ValorMinimo.
	/// </summary>
	public class PropiedadRecetaComparer : System.Collections.Generic.IComparer<PropiedadReceta>
	{
		/// <summary>
		/// Defaults to the first member of PropiedadRecetaColumn when the parameterless constructor
		/// is used.
		/// </summary>
		private PropiedadRecetaColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadRecetaComparer"/> class.
		/// </summary>
		public PropiedadRecetaComparer()
		{
			this.whichComparison = (PropiedadRecetaColumn)Enum.GetValues(typeof(PropiedadRecetaColumn)).GetValue(0);
		}
		
			
		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadRecetaComparer"/> class.
		/// </summary>
		public PropiedadRecetaComparer(PropiedadRecetaColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Compares the strongly types properites of two PropiedadReceta instances.
		/// </summary>
		/// <returns></returns>
		public bool Equals(PropiedadReceta a, PropiedadReceta b)
		{
			// Equality here means equal on the one chosen column only, not on all fields.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Get the Hash Code by XOR'ing all the HashCodes for each value property.
		/// </summary>
		/// <param name="entity">The <see cref="PropiedadReceta"/> to generate hashcode for.</param>
		/// <returns></returns>
		public int GetHashCode(PropiedadReceta entity)
		{
			// The hash covers all fields, so Equals and GetHashCode disagree: two entities equal
			// on the chosen column can have different hashes.
			return entity.GetHashCode();
		}

		/// <summary>
		/// IComparer.Compare() Method.
		/// </summary>
		/// <param name="a">PropiedadReceta A</param>
		/// <param name="b">PropiedadReceta B</param>
		/// <returns>Negative if a is less than b, zero if a is equal to b, 
		//// positive if a is greater than b.</returns>
		public int Compare(PropiedadReceta a, PropiedadReceta b)
		{
			// The column is compared by property name through its enum text, so enum names must
			// match property names.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		
		/// <summary>
		/// Gets or sets the preferred comparison method.
		/// When PropiedadRecetaComparer is passed to the Sort() method of System.Array, or TList&lt;PropiedadReceta&gt;,
		/// then this is the comparison method that is most preferred.
		/// </summary>
		public PropiedadRecetaComparer WhichComparisonOwner
		{
			// Always returns this comparer itself.
			get { return this; }
		}

		/// <summary>
		/// Gets or sets the preferred comparison column.
		/// </summary>
		public PropiedadRecetaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion PropiedadRecetaComparer
} // End Namespace
