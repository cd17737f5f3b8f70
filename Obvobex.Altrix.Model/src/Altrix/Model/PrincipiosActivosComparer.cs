using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Provides a Comparer for PrincipiosActivos
	/// </summary>
	public class PrincipiosActivosComparer : IComparer<PrincipiosActivos>
	{
	
		#region Private attribute
		private  PrincipiosActivosColumn whichComparison;
		#endregion

		#region Default ( Empty ) Class Constructor

		/// <summary>
		/// Initializes a new instance of the PrincipiosActivosComparer class.
		/// </summary>
		public PrincipiosActivosComparer()
			: base()
		{
			this.whichComparison = (PrincipiosActivosColumn)System.Enum.GetValues(typeof(PrincipiosActivosColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the PrincipiosActivosComparer class.
		/// </summary>
		public PrincipiosActivosComparer(PrincipiosActivosColumn column)
		 : base()
		{
			this.whichComparison = column;
		}
		#endregion

		#region IComparer<PrincipiosActivos> Members

		/// <summary>
		/// Indicates whether two PrincipiosActivos instances compare as equal.
		/// </summary> 
		public bool Equals(PrincipiosActivos a, PrincipiosActivos b)
		{
			// Equality means equal on the chosen column only, so distinct records with the same
			// value compare as equal.
			return (this.Compare(a, b) == 0);
		}
		
		/// <summary>
		/// Returns the hash code of the given PrincipiosActivos instance.
		/// </summary> 
		public int GetHashCode(PrincipiosActivos entity)
		{
			// The hash uses all column values, while Equals uses one column, so equal-comparing
			// records can differ in hash.
			return entity.GetHashCode();
		}

		/// <summary>
		///	Compares two PrincipiosActivos instances
		/// </summary>
		public int Compare(PrincipiosActivos a, PrincipiosActivos b)
		{
			// A new comparer is built on each call from the column enum's name, which must match a
			// property of PrincipiosActivos.
			EntityPropertyComparer propertyComparer= new EntityPropertyComparer(this.whichComparison.ToString());
			return propertyComparer.Compare(a, b);
		}
		
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the current instance's ColumnName to use for the comparison.
		/// </summary>
		public PrincipiosActivosColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion

	} // End Class	
	
} // End namespace
