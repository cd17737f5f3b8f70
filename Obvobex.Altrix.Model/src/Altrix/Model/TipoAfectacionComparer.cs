using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Comparer class allows you to sort a List of TipoAfectacion loaded from sql table: TipoAfectacion by specifying a comparison scheme
	/// </summary>
	public class TipoAfectacionComparer : IComparer<TipoAfectacion>
	{
        /// <summary>
        /// Defaults to the enum's first (lowest) defined member when built with the parameterless constructor.
        /// </summary>
        private TipoAfectacionColumn whichComparison;

        /// <summary>
        /// Constructor
        /// </summary>
        public TipoAfectacionComparer()
        {
			whichComparison = (TipoAfectacionColumn)System.Enum.GetValues(typeof(TipoAfectacionColumn)).GetValue(0);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TipoAfectacionComparer(TipoAfectacionColumn column)
		{
			whichComparison = column;
		}

        /// <summary>
        /// Compares two entities
        /// </summary>
		public bool Equals( TipoAfectacion a, TipoAfectacion b)
		{
			// True when the chosen column matches, even if other fields differ.
			return Compare(a, b) == 0;
		}

        /// <summary>
        /// Gets hash code
        /// </summary>
		public int GetHashCode( TipoAfectacion entity )
		{
			// The entity hash covers every field, so it can disagree with Equals above.
			return entity.GetHashCode();
		}

        /// <summary>
        /// Compares two entities
        /// </summary>
		public int Compare( TipoAfectacion a, TipoAfectacion b )
		{
			// Goes by the property whose name matches the enum member.
			EntityPropertyComparer c = new EntityPropertyComparer(whichComparison.ToString());
			return c.Compare( a, b );
		}

		/// <summary>
        /// Property to specify a comparison against
        /// </summary>
        public TipoAfectacionColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
