using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
				/// <summary>
	/// Represent a comparer to sort the collection based on different columns.
	/// </summary>
	
	public class InformesComparer : IComparer<Informes>
	{	
		/// <summary>
		/// Represents the Informes property.
		/// </summary>
		private InformesColumn whichComparison;

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public InformesComparer()
		{
			this.whichComparison = (InformesColumn)System.Enum.GetValues(typeof(InformesColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes an Instance of the <see cref="InformesComparer"/> class.
		/// </summary>
		/// <param name="column">The column to compare.</param>
		public InformesComparer(InformesColumn column)
		{
			// With no column given, the default is IdReport, the first enum member.
			this.whichComparison = column;
		}

		public bool Equals(Informes a, Informes b)
		{
			// Equality here means sorting equal on the chosen column only.
			return this.Compare(a, b) == 0; 
		}
	
		public int GetHashCode(Informes entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		///	Compares between two Informes objects.
		/// </summary>
		/// <param name="a">An Informes object.</param>
		/// <param name="b">An Informes object.</param>
		/// <returns></returns>
		public int Compare(Informes a, Informes b)
		{
			// The property is looked up by the enum name, so each InformesColumn name must match a
			// property name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		public InformesColumn WhichComparison 
		{
			get 
			{
				return this.whichComparison;
			}
			set 
			{
				this.whichComparison = value;
			}
		}
	}
} 
