using System;
using System.Collections.Generic;


namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Allows you to sort a
	///			<see cref="FacturacionEntreCentros"/> object by any property.
	///			For best results, use this class in conjunction with the <see cref="TList{T}.Sort()"/>
	///			method defined in <see cref="TList{T}"/>.
	/// </summary>
	public class FacturacionEntreCentrosComparer : IComparer<FacturacionEntreCentros>
	{
		/// <summary>
		/// Member variable that specifies which comparison to perform.
		/// </summary>
		private FacturacionEntreCentrosColumn whichComparison;
		
		/// <summary>
		/// Constructs a new instance.
		///		It defaults to a comparison on the first column
		///		and Ascending is true.
		/// </summary>
		public FacturacionEntreCentrosComparer()		
		{
			this.whichComparison = (FacturacionEntreCentrosColumn)Enum.GetValues(typeof(FacturacionEntreCentrosColumn)).GetValue(0);
		}
		
		/// <summary>
		///  Constructs an instance with specified column and direction.
		/// </summary>
		/// <param name="column">
		/// The column to sort on.
		/// </param>
		public FacturacionEntreCentrosComparer(FacturacionEntreCentrosColumn column)
        {
			// The parameterless constructor sets whichComparison to the enum's first member,
			// which is the column sorted on when none is given.
			this.whichComparison = column;
		}
		
		#region Methods of IComparer<FacturacionEntreCentros>
		
		/// <summary>
		/// Checks equality for two instances of <see cref="FacturacionEntreCentros"/>
		/// </summary>
		/// <param name="a">A instance</param>
		/// <param name="b">B instance</param>
		/// <returns>true if they are equal otherwise false</returns>
		public bool Equals(FacturacionEntreCentros a, FacturacionEntreCentros b)
		{
			// Equality here follows the chosen column only, so two records with the same value in
			// that column count as equal even when every other field differs.
			return Compare(a,b) == 0;
		}

		/// <summary>
		/// Gets HashCode for a <see cref="FacturacionEntreCentros"/> object.
		/// </summary>
		/// <param name="entity">The entity whose HashCode is desired</param>
		/// <returns>HashCode for a <see cref="FacturacionEntreCentros"/> object</returns>
		public int GetHashCode(FacturacionEntreCentros entity)
		{
			// The hash comes from the entity itself and ignores whichComparison, so it can differ
			// for two records this comparer calls equal.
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
		public int Compare(FacturacionEntreCentros a, FacturacionEntreCentros b)
		{
			// The comparison goes by property name: the enum member's name must match a property
			// on the entity, or the lookup by name fails.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		#endregion
		
		/// <summary>
		/// Gets or sets the column on which to sort.
		/// </summary>
		public FacturacionEntreCentrosColumn WhichComparison
        {
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}				
	}

} // end namespace
