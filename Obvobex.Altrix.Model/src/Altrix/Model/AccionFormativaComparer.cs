using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  Custom Comparer for AccionFormativa Objects implemented as a Value Comparison
	/// </summary>
	public class AccionFormativaComparer : IComparer<AccionFormativa>
	{
		/// <summary>
		/// Defaults to the first enum member when the parameterless constructor is used, so Compare
		/// then sorts on that column.
		/// </summary>
		private AccionFormativaColumn whichComparison;
		

		/// <summary>
		///  Constructor
		/// </summary>
		public AccionFormativaComparer() : base() {whichComparison = (AccionFormativaColumn)Enum.GetValues(typeof(AccionFormativaColumn)).GetValue(0);}
		
		
		/// <summary>
		///  Constructor
		/// </summary>
		/// <param name="column">The column to sort on</param>		
		public AccionFormativaComparer(AccionFormativaColumn column) : base() {whichComparison = column;}

		/// <summary>
		/// IComparer&lt;AccionFormativa&gt; Interface Implementation for Typed Comparison
		/// </summary>
		/// <param name="a">Object a</param>
		/// <param name="b">Object b</param>
		/// <returns>true/false</returns>
		public bool Equals(AccionFormativa a, AccionFormativa b)
		{
			// Equality here means equal on the chosen column only, so two records with different
			// keys can compare as equal.
			return (Compare(a, b) == 0);
		}
	
		/// <summary>
		/// IComparer&lt;AccionFormativa&gt; Interface Implementation for Typed Comparison
		/// </summary>
		/// <param name="entity">Object state</param>
		/// <returns>Hash Code</returns>
		public int GetHashCode(AccionFormativa entity)
		{
			// This hashes every field, while Equals above looks at one column, so records equal
			// here can hash differently.
			return entity.GetHashCode();
		}
	
		/// <summary>
		/// IComparer&lt;AccionFormativa&gt; Interface Implementation for Typed Comparison
		/// </summary>
		/// <param name="a">Object A</param>
		/// <param name="b">Object B</param>
		/// <returns>&gt;0 if A is larger ; &lt;0 if B is larger ; 0 if equal</returns>
		public int Compare(AccionFormativa a, AccionFormativa b)
		{
			// The column's enum name is passed as a property name, so each enum member must match
			// a property name exactly.
			EntityPropertyComparer columnComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return columnComparer.Compare(a, b);
		}
		
		///<summary>
		///Column to do comparison on
		/// </summary>
		public AccionFormativaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
