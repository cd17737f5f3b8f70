using System.Collections.Generic;


namespace Obvobex.Altrix.Model
{
    #region ZonaGeograficaComparer
	/// <summary>
	/// Class for comparing two ZonaGeografica objects.
	/// </summary>
	public partial class ZonaGeograficaComparer : System.Collections.Generic.IComparer<ZonaGeografica>
	{
		#region Variable Declarations

        /// <summary>
        /// Summary for the 'private ZonaGeograficaColumn whichComparison' field.
        /// </summary>
        private ZonaGeograficaColumn whichComparison;
        #endregion

		#region Constructors
		/// <summary>
		/// WhichComparison keeps the enum's first (lowest) defined member until it is set.
		/// </summary>
		public ZonaGeograficaComparer()
		{
		
			this.whichComparison = (ZonaGeograficaColumn)System.Enum.GetValues(typeof(ZonaGeograficaColumn)).GetValue(0);
		}
		
		public ZonaGeograficaComparer(ZonaGeograficaColumn column)
		{
			this.WhichComparison = column;
		}
		#endregion

		#region Compare methods
		/// <summary>
		/// Only the selected column decides equality.
		/// </summary>
		public bool Equals(ZonaGeografica a, ZonaGeografica b)
		{
			return (this.Compare(a, b) == 0);
		}

		public int GetHashCode(ZonaGeografica entity)
		{
		   return entity.GetHashCode();
		}

		public int Compare(ZonaGeografica a, ZonaGeografica b)
		{
			// A new EntityPropertyComparer is built on each call from the column name, so a change
			// to WhichComparison applies to the next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		#endregion

		#region Properties
        public ZonaGeograficaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion

	} // End of Class ZonaGeograficaComparer   
    #endregion
} // end namespace Obvobex.Altrix.Model
