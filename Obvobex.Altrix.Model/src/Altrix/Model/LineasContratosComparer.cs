using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Representa el comparer de la clase <see cref="LineasContratos"/> 
	/// </summary>
	public class LineasContratosComparer : IComparer<LineasContratos>
	{
		private LineasContratosColumn whichComparison;

		/// <summary>
		/// Constructor
		/// </summary>
		public LineasContratosComparer()
		{
			whichComparison = (LineasContratosColumn)System.Enum.GetValues(typeof(LineasContratosColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public LineasContratosComparer(LineasContratosColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Equalses LineasContratosComparer.
		/// </summary>
		public bool Equals(LineasContratos a, LineasContratos b)
		{
			return (Compare(a, b) == 0);
		}
		
		/// <summary>
		/// Hashcode LineasContratosComparer.
		/// </summary>
		public int GetHashCode(LineasContratos entity)
		{
			// Hashes the entity itself, not the compared column, so two lines equal here may still
			// hash differently.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares LineasContratosComparer.
		/// </summary>
		public int Compare(LineasContratos a, LineasContratos b)
		{
			// The column name is passed as text, so the enum member name must match a property
			// name on LineasContratos. A new comparer is built on every call.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Can be changed after construction to re-sort the same list by another column.
		/// </summary>
		public LineasContratosColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
