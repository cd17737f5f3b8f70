using System;
using System.Collections.Generic;


namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Allows you to sort a
	///			<see cref="FamiliaDepartamento"/> object by any property.
	///			For best results, use this class in conjunction with the <see cref="TList{T}.Sort()"/>
	///			method defined in <see cref="TList{T}"/>.
	/// </summary>
	public class FamiliaDepartamentoComparer : IComparer<FamiliaDepartamento>
	{
		/// <summary>
		/// Member variable that specifies which comparison to perform.
		/// </summary>
		private FamiliaDepartamentoColumn whichComparison;
		
		/// <summary>
		/// Constructs a new instance.
		///		It defaults to a comparison on the first column
		///		and Ascending is true.
		/// </summary>
		public FamiliaDepartamentoComparer()		
		{
			this.whichComparison = (FamiliaDepartamentoColumn)Enum.GetValues(typeof(FamiliaDepartamentoColumn)).GetValue(0);
		}
		
		/// <summary>
		///  Constructs an instance with specified column and direction.
		/// </summary>
		/// <param name="column">
		/// The column to sort on.
		/// </param>
		public FamiliaDepartamentoComparer(FamiliaDepartamentoColumn column)
        {
			// The parameterless constructor sets whichComparison to the enum's first member,
			// which is the column sorted on when none is given.
			this.whichComparison = column;
		}
		
		#region Methods of IComparer<FamiliaDepartamento>
		
		/// <summary>
		/// Checks equality for two instances of <see cref="FamiliaDepartamento"/>
		/// </summary>
		/// <param name="a">A instance</param>
		/// <param name="b">B instance</param>
		/// <returns>true if they are equal otherwise false</returns>
		public bool Equals(FamiliaDepartamento a, FamiliaDepartamento b)
		{
			// Equality follows the chosen column only, so records that share that value count as
			// equal even when the other id differs.
			return Compare(a,b) == 0;
		}

		/// <summary>
		/// Gets HashCode for a <see cref="FamiliaDepartamento"/> object.
		/// </summary>
		/// <param name="entity">The entity whose HashCode is desired</param>
		/// <returns>HashCode for a <see cref="FamiliaDepartamento"/> object</returns>
		public int GetHashCode(FamiliaDepartamento entity)
		{
			// The entity hash covers both ids and ignores whichComparison, so records this
			// comparer calls equal can hash differently.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Implementation of the IComparer.Compare() interface method.
		/// </summary>
		/// <param name="a">
		/// Left-side comparison object.
		/// </param>
		/// <param name="b">
		/// Right-side comparison object.
		/// </param>
		/// <returns>
		/// <list type="table">
		/// <listheader>
		/// <term>Value</term>
		/// <description>Description</description>
		/// </listheader>
		/// <item>
		/// <term><B>0</B></term>
		/// <description>Objects are considered equal.</description>
		/// </item>
		/// <item>
		/// <term><B>-1</B></term>
		/// <description>Left-side object is less than right-side object.</description>
		/// </item>
		/// <item>
		/// <term><B>1</B></term>
		///  <description>Left-side object is greater than right-side object.</description>
		/// </item>
		/// </list>
		/// </returns>
		public int Compare(FamiliaDepartamento a, FamiliaDepartamento b)
		{
			// The enum member's name is used as the property name, so each column member must
			// match a property on the entity.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		#endregion
		
		/// <summary>
		/// Gets or sets the column on which to sort.
		/// </summary>
		public FamiliaDepartamentoColumn WhichComparison
        {
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}				
	}

} // end namespace
