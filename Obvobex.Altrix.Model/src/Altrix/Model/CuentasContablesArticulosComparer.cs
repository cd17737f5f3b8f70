/*
 * Orders CuentasContablesArticulos entities by a single column, chosen at construction or through
 * WhichComparison. Each comparison is handed to an EntityPropertyComparer built from the column's
 * enum member name.
 */
namespace Obvobex.Altrix.Model
{
	using System.Security.Permissions;
    using System.Collections.Generic;
	
	public class CuentasContablesArticulosComparer : IComparer<CuentasContablesArticulos>
	{
		#region member variables
		private CuentasContablesArticulosColumn whichComparison;
		#endregion

		#region constructors
		/// <summary>
		/// With no column given, the comparer uses the first (lowest) defined member of the column enum.
		/// </summary>
		public CuentasContablesArticulosComparer()
		{
			whichComparison = (CuentasContablesArticulosColumn)System.Enum.GetValues(typeof(CuentasContablesArticulosColumn)).GetValue(0);
		}
		public CuentasContablesArticulosComparer(CuentasContablesArticulosColumn column) 
		{
			whichComparison = column;
		}
		#endregion

		/// <summary>
		/// Equality here considers only the chosen column, while GetHashCode uses the entity's own
		/// hash over all of its columns.
		/// </summary>
		public bool Equals(CuentasContablesArticulos a, CuentasContablesArticulos b)
		{
			return Compare(a,b) == 0;
		}

		public int GetHashCode(CuentasContablesArticulos entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(CuentasContablesArticulos a, CuentasContablesArticulos b)
		{
			// A new EntityPropertyComparer is created on every call and given the enum member's
			// name, for example "CuentaContable".
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}

		#region public properties
		public CuentasContablesArticulosColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
		#endregion
	}
}
