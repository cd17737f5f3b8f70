using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Model
{				
	/// <summary>
	/// Compares two <see cref="SilosAlternativos"/> instances by the selected column.
	/// </summary>
	public class SilosAlternativosComparer : IComparer<SilosAlternativos>
	{
		SilosAlternativosColumn whichComparison;
		
		/// <summary>
		/// Instantiate an instance of this class.
		/// </summary>
		public SilosAlternativosComparer ()
		{
			whichComparison = (SilosAlternativosColumn)Enum.GetValues(typeof(SilosAlternativosColumn)).GetValue(0);
		}

		/// <summary>
		/// Instantiate an instance of this class.
		/// </summary>
		public SilosAlternativosComparer (SilosAlternativosColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Returns a value indicating whether the entities are equal.
		/// </summary>
		/// <param name="a">left value to compare</param>
		/// <param name="b">right value to compare</param>
		public bool Equals(SilosAlternativos a, SilosAlternativos b)
		{
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Evaluates the specified object instance, and calculates the hash value of the object value.
		/// </summary>
		/// <param name="entity">Instance of <see cref="SilosAlternativos" /> to be evaluated.</param>
		/// <returns>The hash value of the supplied <see cref="SilosAlternativos" /> instance.</returns>
		public int GetHashCode(SilosAlternativos entity)
		{
			// Uses the entity's value hash, which agrees with ValueEquals and not with this
			// comparer's single-column Compare.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Performs a value comparison on two <see cref="Obvobex.Altrix.Model.SilosAlternativos"/> instances
		/// </summary>
		/// <param name="a">Object 1</param>
		/// <param name="b">Object 2</param>
		/// <returns>0 if values are equal, -1 if Value 1 is lessthen Value 2, else 1.</returns>
  		public int Compare(SilosAlternativos a, SilosAlternativos b)
		{
			// Each SilosAlternativosColumn name must match a property name on SilosAlternativos
			// for this lookup to work.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}//end Compare

		/// <summary>
		/// Comparison Type Enum
		/// </summary>
		public SilosAlternativosColumn WhichComparison
		{
			get{return whichComparison;}
			set{whichComparison = value;}
		}//end WhichComparison
		
	}//End SilosAlternativosComparer Class
}//End Namespace
