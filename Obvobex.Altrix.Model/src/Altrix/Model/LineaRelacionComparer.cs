namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Represents an object that can compare two instances of the <see cref="LineaRelacion"/> class.
	/// </summary>
	public class LineaRelacionComparer : System.Collections.Generic.IComparer<LineaRelacion>
	{
		/// <summary>
		/// Defaults to the first LineaRelacionColumn member when no column is given.
		/// </summary>
		private LineaRelacionColumn whichComparison;
		
		/// <summary>
		///		Initializes a new instance of the LineaRelacionComparer class.
		/// </summary>
		public LineaRelacionComparer()
		{
			whichComparison = (LineaRelacionColumn)System.Enum.GetValues(typeof(LineaRelacionColumn)).GetValue(0);
		}
		
		/// <summary>
		///		Initializes a new instance of the LineaRelacionComparer class with specific
		///		column to compare.
		/// </summary>
		/// <param name="column">
		///		The <see cref="LineaRelacionColumn"/> to perform the comparison on.
		/// </param>
		public LineaRelacionComparer(LineaRelacionColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		///		Determinates if two instances of a LineaRelacion object are equal.
		/// </summary>
		/// <param name="a">
		///		The first object.
		/// </param>
		/// <param name="b">
		///		The second object.
		/// </param>
		/// <returns>
		///		True, if both instances a re equal, false otherwise.
		/// </returns>
		public bool Equals(LineaRelacion a, LineaRelacion b)
		{
			// Equal here means equal on the chosen column only.
			return (Compare(a, b) == 0);
		}
		
		/// <summary>
		///		Generates the hash code for a <see cref="LineaRelacion"/> object.
		///		Suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <param name="entity">The <see cref="LineaRelacion"/> object to retrieve the hash code for.</param>
		/// <returns>
		///		The hash code for the supplied <see cref="LineaRelacion"/>object.
		/// </returns>
		public int GetHashCode(LineaRelacion entity)
		{
			// Uses the entity's own hash, which covers every column and changes after edits, so it
			// can disagree with Equals. A null entity throws.
			return entity.GetHashCode();
		}
		
		/// <summary>
		///		Compares to <see cref="LineaRelacion"/> instances and returns an indication 
		///		of their relative values.
		/// </summary>
		/// <param name="a">
		///		The first <see cref="LineaRelacion"/> instance to compare.
		/// </param>
		/// <param name="b">
		///		The second <see cref="LineaRelacion"/> instance to compare.
		/// </param>
		/// <returns>
		///		An integer value representing the relationship of the two instances.
		/// </returns>
		/// <remarks>
		///		<para>
		///			This method acts as an adapter to 
		///			<see cref="EntityPropertyComparer.Compare"/> using the column specified
		///			in <see cref="WhichComparison"/> as the value of the 
		///			<see cref="EntityPropertyComparer.PropertyName"/> property.
		///		</para>
		///		<para>
		///			This comparer implements the IComparer interface and therefore the Compare 
		///			method "returns a signed integer that indicates the relative values of x and y, 
		///			as shown in the following table".
		///		</para>
		///		<list type="table">
		///						<listheader>
		///							<term>Value</term>
		///							<description>Meaning</description>
		///						</listheader>
		///						<item>
		///							<term>Less than 0 (zero)</term>
		///							<description>x is less than y</description>
		///						</item>
		///						<item>
		///							<term>0</term>
		///							<description>x equals y</description>
		///						</item>
		///						<item>
		///							<term>Greater than zero</term>
		///							<description>x is greater than y</description>
		///						</item>
		///		</list>
		/// </remarks>
		public int Compare(LineaRelacion a, LineaRelacion b)
		{
			// The enum name must match a property name on LineaRelacion. The comparer is built
			// fresh on each call.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		 /// <summary>
		///		Gets or sets the <see cref="LineaRelacionColumn"/> used to perform the comparison.
		 /// </summary>
		 /// <value>
		///		One of the <see cref="LineaRelacionColumn"/> enum values.
		 ///	</value>
		 /// <remarks>
		///		Setting this property sets the <see cref="EntityPropertyComparer.PropertyName"/> property 
		///		of the <see cref="EntityPropertyComparer"/> class.
		 /// </remarks>
		public LineaRelacionColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
}
