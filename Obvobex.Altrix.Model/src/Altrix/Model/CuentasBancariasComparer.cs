using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Comparer class allows you to sort a List of CuentasBancarias loaded from sql table: CuentasBancarias by specifying a comparison scheme
	/// </summary>
	public class CuentasBancariasComparer : IComparer<CuentasBancarias>
	{
        /// <summary>
        /// Defaults to the enum's first (lowest) defined member when built with the parameterless constructor.
        /// </summary>
        private CuentasBancariasColumn whichComparison;

        /// <summary>
        /// Constructor
        /// </summary>
        public CuentasBancariasComparer()
        {
			whichComparison = (CuentasBancariasColumn)System.Enum.GetValues(typeof(CuentasBancariasColumn)).GetValue(0);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CuentasBancariasComparer(CuentasBancariasColumn column)
		{
			whichComparison = column;
		}

        /// <summary>
        /// Compares two entities
        /// </summary>
		public bool Equals( CuentasBancarias a, CuentasBancarias b)
		{
			// Equality here means equal on the chosen column only, not on every field.
			return Compare(a, b) == 0;
		}

        /// <summary>
        /// Gets hash code
        /// </summary>
		public int GetHashCode( CuentasBancarias entity )
		{
			// Uses the entity's own hash, which covers all fields, so it can differ for two
			// entities this comparer calls equal.
			return entity.GetHashCode();
		}

        /// <summary>
        /// Compares two entities
        /// </summary>
		public int Compare( CuentasBancarias a, CuentasBancarias b )
		{
			// The enum member name must match a property name, since the comparison goes by
			// property name.
			EntityPropertyComparer c = new EntityPropertyComparer(whichComparison.ToString());
			return c.Compare( a, b );
		}

		/// <summary>
        /// Property to specify a comparison against
        /// </summary>
        public CuentasBancariasColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
