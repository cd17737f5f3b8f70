namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Compares two instances of the Lote class.
	///</summary>
	public class LoteComparer : System.Collections.Generic.IComparer<Lote>
	{	
		private LoteColumn whichComparison;
		
		///<summary>
		/// Initializes a new instance of the LoteComparer
		/// class.
		///</summary>
		public LoteComparer()
		{
			whichComparison = (LoteColumn)System.Enum.GetValues(typeof(LoteColumn)).GetValue(0);
		}
		
		///<summary>
		/// Initializes a new instance of the LoteComparer
		/// class.
		///</summary>
		public LoteComparer(LoteColumn column)
		{
			whichComparison = column;
		}
		
		///<summary>
		/// Determines whether the specified Objects are equal.
		///</summary>
		public bool Equals(Lote a, Lote b)
		{
			// Equality here means equal on the chosen column only, not equal as whole entities.
			return (this.Compare(a, b) == 0);
		}
		
		///<summary>
		/// Gets the hash code.
		///</summary>
		public int GetHashCode(Lote entity)
		{
			// The hash comes from the entity itself, so it does not follow the column-based Equals
			// above.
			return entity.GetHashCode();
		}
		
		///<summary>
		/// Compares the specified entities.
		///</summary>
		public int Compare(Lote a, Lote b)
		{			
			// The column name is passed as the enum's ToString text, so each LoteColumn member
			// name must match a property name on Lote.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		///<summary>
		/// Gets or sets the which comparison.
		///</summary>
		public LoteColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
