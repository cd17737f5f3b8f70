namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Represents an object that can compare two instances of the <see cref="LineaOperacionOF"/> class.
	/// </summary>
	public class LineaOperacionOFComparer : System.Collections.Generic.IComparer<LineaOperacionOF>
	{
		/// <summary>
		/// Defaults to the first LineaOperacionOFColumn member when the parameterless constructor
		/// is used.
		/// </summary>
		private LineaOperacionOFColumn whichComparison;
		
		/// <summary>
		///		Initializes a new instance of the LineaOperacionOFComparer class.
		/// </summary>
		public LineaOperacionOFComparer()
		{
			whichComparison = (LineaOperacionOFColumn)System.Enum.GetValues(typeof(LineaOperacionOFColumn)).GetValue(0);
		}
		
		/// <summary>
		///		Initializes a new instance of the LineaOperacionOFComparer class with specific
		///		column to compare.
		/// </summary>
		/// <param name="column">
		///		The <see cref="LineaOperacionOFColumn"/> to perform the comparison on.
		/// </param>
		public LineaOperacionOFComparer(LineaOperacionOFColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		///		Determinates if two instances of a LineaOperacionOF object are equal.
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
		public bool Equals(LineaOperacionOF a, LineaOperacionOF b)
		{
			// Equality here means equal on the chosen column only, so two different records can
			// count as equal.
			return (Compare(a, b) == 0);
		}
		
		/// <summary>
		///		Generates the hash code for a <see cref="LineaOperacionOF"/> object.
		///		Suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <param name="entity">The <see cref="LineaOperacionOF"/> object to retrieve the hash code for.</param>
		/// <returns>
		///		The hash code for the supplied <see cref="LineaOperacionOF"/>object.
		/// </returns>
		public int GetHashCode(LineaOperacionOF entity)
		{
			// The hash comes from the entity itself and not from the compared column, so it may
			// disagree with Equals. Do not use this comparer as a hashing key comparer. A null
			// entity throws.
			return entity.GetHashCode();
		}
		
		/// <summary>
		///		Compares to <see cref="LineaOperacionOF"/> instances and returns an indication 
		///		of their relative values.
		/// </summary>
		/// <param name="a">
		///		The first <see cref="LineaOperacionOF"/> instance to compare.
		/// </param>
		/// <param name="b">
		///		The second <see cref="LineaOperacionOF"/> instance to compare.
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
		public int Compare(LineaOperacionOF a, LineaOperacionOF b)
		{
			// The enum name is used as the property name, so every column member must match a
			// property name exactly. A new comparer is built on each call, so changes to
			// WhichComparison take effect at once.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		 /// <summary>
		///		Gets or sets the <see cref="LineaOperacionOFColumn"/> used to perform the comparison.
		 /// </summary>
		 /// <value>
		///		One of the <see cref="LineaOperacionOFColumn"/> enum values.
		 ///	</value>
		 /// <remarks>
		///		Setting this property sets the <see cref="EntityPropertyComparer.PropertyName"/> property 
		///		of the <see cref="EntityPropertyComparer"/> class.
		 /// </remarks>
		public LineaOperacionOFColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
}
