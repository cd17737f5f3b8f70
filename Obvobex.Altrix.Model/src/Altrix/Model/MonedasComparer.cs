using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Collections;
using System.Resources;
using System.Collections.Generic;
using System.Xml.Serialization;

	
namespace Obvobex.Altrix.Model
{
	#region MonedasComparer
	/// <summary>
	/// Used to sort the a collection of Monedas objects.
	/// </summary>
	public class MonedasComparer : IComparer<Monedas>
	{
		/// <summary>
		/// With the parameterless constructor this holds the enum's first (lowest) defined member until
		/// WhichComparison is set.
		/// </summary>
		private MonedasColumn whichComparison;
		
		/// <summary>
		/// Create a new instance of MonedasComparer comparer class.
		/// </summary>
		public MonedasComparer()
		{
			whichComparison = (MonedasColumn)Enum.GetValues(typeof(MonedasColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Create a new instance of MonedasComparer comparer class
		/// </summary>
		/// <param name="column">MonedasColumn Enum</param>
		public MonedasComparer(MonedasColumn column)
		{
			whichComparison = column;
		}
			
		/// <summary>
		/// Equality follows the selected column only, so two different Monedas with the same value
		/// in that column count as equal.
		/// </summary>
		public bool Equals(Monedas a, Monedas b)
		{
			return ( Compare(a, b) == 0 );
		}
		
		/// <summary>
		/// The hash comes from the entity's own GetHashCode, not from the compared column, so it
		/// may disagree with Equals here.
		/// </summary>
		public int GetHashCode(Monedas entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Perform the comparison.
		/// </summary>
		/// <param name="a">Monedas a</param>
		/// <param name="b">Monedas b</param>
		/// <returns>int</returns>
		public int Compare(Monedas a, Monedas b)
		{
			// A new property comparer is built on every call, keyed by the enum name, so each enum
			// name must match a Monedas property name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		
		/// <summary>
		/// Gets or sets the System.String.
		/// </summary>
		public MonedasColumn WhichComparison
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
	#endregion MonedasComparer
}
