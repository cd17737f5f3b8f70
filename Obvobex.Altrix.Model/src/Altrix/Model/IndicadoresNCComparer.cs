using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Comparer class used to sort a IndicadoresNCCollection.
	/// </summary>
	public class IndicadoresNCComparer : IComparer<IndicadoresNC> 
	{
		/// <summary>
		/// The IndicadoresNCColumn to compare.
		/// </summary>
		private IndicadoresNCColumn whichComparison;

		#region Constructors
		/// <summary>
		/// Instantiates a new instance of the IndicadoresNCComparer class.
		/// </summary>
		public IndicadoresNCComparer()
		{
			this.whichComparison = (IndicadoresNCColumn)Enum.GetValues(typeof(IndicadoresNCColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Instantiates a new instance of the IndicadoresNCComparer class.
		/// </summary>
		public IndicadoresNCComparer(IndicadoresNCColumn column)
		{
			this.whichComparison = column;
		}
		#endregion
		
		#region IComparer<IndicadoresNC> Members
		/// <summary>
		/// Determines if the properties are equal.
		/// </summary>
		/// <param name="a">Object A</param>
		/// <param name="b">Object B</param>
		/// <returns>true if the properties are equal, false otherwise.</returns>
		public bool Equals(IndicadoresNC a, IndicadoresNC b)
		{
			// This is equality on the chosen column only, not identity of the record.
			return (this.Compare(a, b) == 0);
		}
		
		/// <summary>
		/// Computes the hash code of a IndicadoresNC entity.
		/// </summary>
		/// <param name="entity">The IndicadoresNC entity.</param>
		/// <returns>The computed hash code.</returns>
		public int GetHashCode(IndicadoresNC entity)
		{
			// The hash ignores the column, and the entity's own hash throws when IndicadorNC is
			// null.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two IndicadoresNC objects.
		/// </summary>
		/// <param name="a">Object A</param>
		/// <param name="b">Object B</param>
		/// <returns>-1 if A is less than B, 0 if A = B, and 1 if A is greater than B.</returns>
		public int Compare(IndicadoresNC a, IndicadoresNC b)
		{ 
			// The enum name of WhichComparison is used as the property name, so a renamed column
			// must match its property.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Represents the method that determines the comparison property.
		/// </summary>
		public IndicadoresNCColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
}
