namespace Obvobex.Altrix.Model
{
	#region TipoCobroComparer
	
	/// <summary>
	/// The Generic Comparer Class for comparing two instances of the TipoCobro 
	/// objects and determing if they are the same or if one is greater than the other.
	/// </summary>
	public class TipoCobroComparer : System.Collections.Generic.IComparer<TipoCobro>
	{
		TipoCobroColumn whichComparison;
	
		public TipoCobroComparer()
		{
			this.whichComparison = (TipoCobroColumn)System.Enum.GetValues(typeof(TipoCobroColumn)).GetValue(0);
		}
		
		public TipoCobroComparer(TipoCobroColumn column)
		{
			this.whichComparison = column;
		}
		
		public bool Equals(TipoCobro a, TipoCobro b)
		{
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Throws if entity is null.
		/// </summary>
		public int GetHashCode(TipoCobro entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the TipoCobro objects on the specified property
		/// </summary>
		/// <param name="a">TipoCobro object to compare to b</param>
		/// <param name="b">TipoCobro object to compare to a</param>
		/// <returns>a signed number indicating the relative values of a and b</returns>
		public int Compare(TipoCobro a, TipoCobro b)
		{
			// The enum member name is used as the property name to read, so members must match
			// property names.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// The column to do comparison on 
		/// </summary>
		public TipoCobroColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion
}
