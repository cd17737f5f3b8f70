namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Compares two instances of the Seguridad class.
	///</summary>
	public class SeguridadComparer : System.Collections.Generic.IComparer<Seguridad>
	{	
		private SeguridadColumn whichComparison;
		
		///<summary>
		/// Initializes a new instance of the SeguridadComparer
		/// class.
		///</summary>
		public SeguridadComparer()
		{
			whichComparison = (SeguridadColumn)System.Enum.GetValues(typeof(SeguridadColumn)).GetValue(0);
		}
		
		///<summary>
		/// Initializes a new instance of the SeguridadComparer
		/// class.
		///</summary>
		public SeguridadComparer(SeguridadColumn column)
		{
			whichComparison = column;
		}
		
		///<summary>
		/// Determines whether the specified Objects are equal.
		///</summary>
		public bool Equals(Seguridad a, Seguridad b)
		{
			// Two entries count as equal when only the selected column matches, even if other
			// columns differ.
			return (this.Compare(a, b) == 0);
		}
		
		///<summary>
		/// Gets the hash code.
		///</summary>
		public int GetHashCode(Seguridad entity)
		{
			// This hash is the entity's whole-value hash, which can differ for entries this
			// comparer calls equal.
			return entity.GetHashCode();
		}
		
		///<summary>
		/// Compares the specified entities.
		///</summary>
		public int Compare(Seguridad a, Seguridad b)
		{			
			// The enum member name is used as the property name, so renaming a SeguridadColumn
			// member without renaming the property would change what gets compared.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		///<summary>
		/// Gets or sets the which comparison.
		///</summary>
		public SeguridadColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
