using System.Collections;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///	Compares <see cref="LineaEmpleadoParteOF"/> objects for sorting.
	/// </summary>
	public class LineaEmpleadoParteOFComparer : System.Collections.Generic.IComparer<LineaEmpleadoParteOF>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEmpleadoParteOFComparer"/> class.
		/// </summary>
		public LineaEmpleadoParteOFComparer()
		{
			whichComparison = (LineaEmpleadoParteOFColumn)System.Enum.GetValues(typeof(LineaEmpleadoParteOFColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEmpleadoParteOFComparer"/> class.
		/// </summary>
		public LineaEmpleadoParteOFComparer( LineaEmpleadoParteOFColumn column )
		{
			// Without this constructor the comparison column is the enum's first (lowest) defined member.
			whichComparison = column;
		}
		
		#endregion Constructors

		#region IComparer<LineaEmpleadoParteOF> Members

		/// <summary>
		/// Determines whether the LineaEmpleadoParteOF objects are equal.
		/// </summary>
		/// <param name="a">First LineaEmpleadoParteOF object</param>
		/// <param name="b">Second LineaEmpleadoParteOF object</param>
		/// <returns>
		/// 		<c>true</c> if the LineaEmpleadoParteOF objects are equal; otherwise, <c>false</c>.
		/// </returns>
		public bool Equals(LineaEmpleadoParteOF a, LineaEmpleadoParteOF b)
		{	
			// Equality here means equal on the one chosen column only, not on the whole row.
			return (this.Compare(a, b) == 0);			     
		}
	 
		/// <summary>
		/// Gets the LineaEmpleadoParteOF hash code.
		/// </summary>
		/// <param name="entity">The LineaEmpleadoParteOF.</param>
		/// <returns>Hash code</returns>
		public int GetHashCode(LineaEmpleadoParteOF entity)
		{
			// Delegates to the entity's own hash, which is unrelated to the chosen column, so two
			// items Equals calls equal can hash differently.
			return entity.GetHashCode();
		}

		#endregion

		#region IComparer Members
		/// <summary>
		/// Compares two <see cref="LineaEmpleadoParteOF"/> objects.
		/// </summary>
		/// <param name="a">First LineaEmpleadoParteOF object</param>
		/// <param name="b">Second LineaEmpleadoParteOF object</param>
		/// <returns>0, -1 or +1</returns>
		public int Compare(LineaEmpleadoParteOF a, LineaEmpleadoParteOF b)
		{
			// A new property comparer is built on every call, using the enum member's name as the
			// property name, so enum members must match property names exactly.
			EntityPropertyComparer epComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return epComparer.Compare(a, b);
		}
		#endregion

		#region Properties

		/// <summary> 
		/// Gets or sets WhichComparison.
		/// </summary>
		public LineaEmpleadoParteOFColumn WhichComparison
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

		#region Data Members

		private LineaEmpleadoParteOFColumn whichComparison;
		#endregion
	}
}
