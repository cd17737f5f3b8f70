namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///	Compares <see cref="LineaGrupoCampo"/> objects for sorting.
	/// </summary>
	public class LineaGrupoCampoComparer : System.Collections.Generic.IComparer<LineaGrupoCampo>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaGrupoCampoComparer"/> class.
		/// </summary>
		public LineaGrupoCampoComparer()
		{
			whichComparison = (LineaGrupoCampoColumn)System.Enum.GetValues(typeof(LineaGrupoCampoColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaGrupoCampoComparer"/> class.
		/// </summary>
		public LineaGrupoCampoComparer
		(
			LineaGrupoCampoColumn column
		)
		{
			// Without this constructor the comparison column is the enum's first defined member.
			whichComparison = column;
		}
		#endregion Constructors

		#region IComparer<LineaGrupoCampo> Members

		/// <summary>
		/// Determines whether the LineaGrupoCampo objects are equal.
		/// </summary>
		/// <param name="a">First LineaGrupoCampo object</param>
		/// <param name="b">Second LineaGrupoCampo object</param>
		/// <returns>
		/// 		<c>true</c> if the LineaGrupoCampo objects are equal; otherwise, <c>false</c>.
		/// </returns>
		public bool Equals(LineaGrupoCampo a, LineaGrupoCampo b)
		{	
			// Equality here means equal on the chosen column only.
			return (this.Compare(a, b) == 0);			     
		}
	 
		/// <summary>
		/// Gets the LineaGrupoCampo hash code.
		/// </summary>
		/// <param name="entity">The LineaGrupoCampo.</param>
		/// <returns>Hash code</returns>
		public int GetHashCode(LineaGrupoCampo entity)
		{
			// Uses the entity hash over all three ids, which does not match column-only equality.
			return entity.GetHashCode();
		}

		#endregion

		#region IComparer Members
		/// <summary>
		/// Compares two <see cref="LineaGrupoCampo"/> objects.
		/// </summary>
		/// <param name="a">First LineaGrupoCampo object</param>
		/// <param name="b">Second LineaGrupoCampo object</param>
		/// <returns>0, -1 or +1</returns>
		public int Compare
		(
			LineaGrupoCampo a,
			LineaGrupoCampo b
		)
		{
			// The enum member name is used as the property name, so the two must match exactly.
			EntityPropertyComparer epComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return epComparer.Compare(a, b);
		}
		#endregion

		#region Properties

		/// <summary> 
		/// Gets or sets WhichComparison.
		/// </summary>
		public LineaGrupoCampoColumn WhichComparison
		{
			get
			{
				return whichComparison;
			}
			set
			{
				whichComparison = value;
			}
		}
		#endregion Properties
		
		#region Private Members
		private LineaGrupoCampoColumn whichComparison;
		#endregion	
	}
}
