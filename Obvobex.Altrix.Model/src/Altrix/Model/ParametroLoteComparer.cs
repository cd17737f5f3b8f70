using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Design;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	///	<summary>
	///	This class is used to sort the <see cref="ParametroLote"/> instances, it contains
	///	a property called ComparisonKey which can be set to any compariable property 
	///	on the ParametroLote class.
	///	</summary>
	///	<remarks>
	///	The class is only available if the CodeSmith Custom Class Library is available, 
	///	in addition to the default System.* assemblies.
	///	<code>
	///	TestEntityColumnComparer comparer = new TestEntityColumnComparer();
	///	CustomerComparer.WhichComparison = ComparisonColumn.Name;
	///	comparer.SortDirection = SortDirection.Ascending;
	///	testEntityCollection.Sort(comparer);
	///	</code>
	///	</remarks>
	///	<seealso cref="ParametroLote"/>
	///	<seealso cref="System.Collections.Generic.List{ParametroLote}"/>
	///	<seealso cref="System.Collections.Generic.IComparer{ParametroLote}"/>
	public class ParametroLoteComparer : System.Collections.Generic.IComparer<ParametroLote>
	{
		#region Private Members
		private ParametroLoteColumn whichComparison;
		#endregion
		
		#region Constructors
		public ParametroLoteComparer()
		{
			whichComparison = (ParametroLoteColumn)Enum.GetValues(typeof(ParametroLoteColumn)).GetValue(0);
		}
		
		public ParametroLoteComparer(ParametroLoteColumn column)
		{
			whichComparison = column;
		}
		#endregion
		
		#region IComparer<ParametroLote> Members
		/// <summary>
		/// Equality covers only the selected column, so rows that differ elsewhere can still
		/// compare equal.
		/// </summary>
		public bool Equals(ParametroLote a, ParametroLote b)
		{
			return Compare(a,b) == 0;
		}
		
		/// <summary>
		/// Uses the entity's full-value hash, which need not match the single-column Equals above.
		/// </summary>
		public int GetHashCode(ParametroLote entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Each enum member's name must match a ParametroLote property, since the comparer is built
		/// from that name on every call.
		/// </summary>
		public int Compare(ParametroLote a, ParametroLote b)
		{
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());	
			return comparer.Compare(a, b);
		}
		#endregion
		
		#region Properties
		public ParametroLoteColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
	} // end class
} // end namespace
