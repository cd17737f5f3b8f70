using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  Custom Comparer for AccionesSAT Objects implemented as a Value Comparison
	/// </summary>
	public class AccionesSATComparer : IComparer<AccionesSAT>
	{
		/// <summary>
		/// Defaults to the first enum member unless a column is given.
		/// </summary>
		private AccionesSATColumn whichComparison;
		

		/// <summary>
		///  Constructor
		/// </summary>
		public AccionesSATComparer() : base() {whichComparison = (AccionesSATColumn)Enum.GetValues(typeof(AccionesSATColumn)).GetValue(0);}
		
		
		/// <summary>
		///  Constructor
		/// </summary>
		/// <param name="column">The column to sort on</param>		
		public AccionesSATComparer(AccionesSATColumn column) : base() {whichComparison = column;}

		/// <summary>
		/// IComparer&lt;AccionesSAT&gt; Interface Implementation for Typed Comparison
		/// </summary>
		/// <param name="a">Object a</param>
		/// <param name="b">Object b</param>
		/// <returns>true/false</returns>
		public bool Equals(AccionesSAT a, AccionesSAT b)
		{
			// Equal means only that the chosen column matches, not that the whole record matches.
			return (Compare(a, b) == 0);
		}
	
		/// <summary>
		/// IComparer&lt;AccionesSAT&gt; Interface Implementation for Typed Comparison
		/// </summary>
		/// <param name="entity">Object state</param>
		/// <returns>Hash Code</returns>
		public int GetHashCode(AccionesSAT entity)
		{
			// Uses the hash of every field, so it does not agree with the Equals above on one
			// column.
			return entity.GetHashCode();
		}
	
		/// <summary>
		/// IComparer&lt;AccionesSAT&gt; Interface Implementation for Typed Comparison
		/// </summary>
		/// <param name="a">Object A</param>
		/// <param name="b">Object B</param>
		/// <returns>&gt;0 if A is larger ; &lt;0 if B is larger ; 0 if equal</returns>
		public int Compare(AccionesSAT a, AccionesSAT b)
		{
			// Relies on each enum member's name being the same as a property name on AccionesSAT.
			EntityPropertyComparer columnComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return columnComparer.Compare(a, b);
		}
		
		///<summary>
		///Column to do comparison on
		/// </summary>
		public AccionesSATColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
