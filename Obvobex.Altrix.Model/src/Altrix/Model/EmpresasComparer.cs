using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Provides a comparer for the <see cref="Empresas"/> class.
	/// </summary>
	public class EmpresasComparer : IComparer<Empresas>
	{
		private EmpresasColumn whichComparison;

		/// <summary>
		/// Without a column, the enum's first member picks the sort property.
		/// </summary>
		public EmpresasComparer()
		{
			whichComparison = (EmpresasColumn)System.Enum.GetValues(typeof(EmpresasColumn)).GetValue(0);
		}

		public EmpresasComparer(EmpresasColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Equality means equal on the selected column only, so different records can compare
		/// equal.
		/// </summary>
		public bool Equals(Empresas a, Empresas b)
		{
			return (this.Compare(a,b) == 0);
		}

		public int GetHashCode(Empresas entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(Empresas a, Empresas b)
		{
			// Sorts by the property whose name equals the selected column's enum name; a new
			// comparer is built on every call.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
            return comparer.Compare(a, b);
		}
		
		public EmpresasColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
