using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is used to compare CentroCosteDocumentos against
	/// </summary>
	public class CentroCosteDocumentoComparer : IComparer<CentroCosteDocumento>
	{
		#region IComparer<CentroCosteDocumento> Members

		/// <summary>
		/// The default is the enum's first defined value, so the parameterless constructor compares on that
		/// column.
		/// </summary>
		CentroCosteDocumentoColumn whichComparison;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public CentroCosteDocumentoComparer()
		{
			whichComparison = (CentroCosteDocumentoColumn)System.Enum.GetValues(typeof(CentroCosteDocumentoColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructor that indicates which column to compare
		/// </summary>
		/// <param name="column"></param>
		public CentroCosteDocumentoComparer(CentroCosteDocumentoColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Determines when 2 CentroCosteDocumentos are equal.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public bool Equals(CentroCosteDocumento a, CentroCosteDocumento b)
		{
			// Equality here means equal on the chosen column only. It is not consistent with
			// GetHashCode below, which hashes every field.
			return 0 == Compare(a, b);
		}

		/// <summary>
		/// Returns the hash code for the given CentroCosteDocumento
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int GetHashCode(CentroCosteDocumento entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compare 2 CentroCosteDocumento based on the ColumnComparison property.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public int Compare(CentroCosteDocumento a, CentroCosteDocumento b)
		{
			EntityPropertyComparer comparer;
			// A new property comparer is built on every call, keyed by the column's enum name. So
			// each enum name must match a property name.
			comparer = new Obvobex.Altrix.Model.EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		/// <summary>
		/// Gets and Sets the column to compare.
		/// </summary>
		public CentroCosteDocumentoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

		#endregion
	}
}
