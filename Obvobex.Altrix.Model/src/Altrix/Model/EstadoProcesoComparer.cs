namespace Obvobex.Altrix.Model
{
	using Obvobex.Altrix.Model;
	
	/// <summary>
	/// Implements IComparer for the <see cref="EstadoProceso"/> class.
	/// </summary>
	public class EstadoProcesoComparer : System.Collections.Generic.IComparer<EstadoProceso>
	{
		#region Private Members
		private EstadoProcesoColumn whichComparison;
		#endregion
		
		#region Constructors
		/// <summary>
		/// With no column given, whichComparison keeps the enum's first (lowest) defined member.
		/// </summary>
		public EstadoProcesoComparer()
		{
		   whichComparison = (EstadoProcesoColumn)System.Enum.GetValues(typeof(EstadoProcesoColumn)).GetValue(0);
		}

		public EstadoProcesoComparer(EstadoProcesoColumn column)
		{
		   whichComparison = column;
		}
		#endregion
		#region IComparer<EstadoProceso> Members
		
		/// <summary>
		/// Equality means equal in the chosen column only, not equal in all values, so it can
		/// disagree with GetHashCode.
		/// </summary>
		public bool Equals(EstadoProceso a, EstadoProceso b)
		{
			return ( this.Compare(a, b) == 0 );
		}

		public int GetHashCode(EstadoProceso entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the values based on the specified query DataField.
		/// </summary>
		/// <param name="a">An object for comparison</param>
		/// <param name="b">An object for comparison</param>
		/// <returns>-1 if 'a' is lower than 'b'; 0 if 'a' and 'b' are equal; 1 if 'a' is greater than 'b'.</returns>
		public int Compare(EstadoProceso a, EstadoProceso b)
		{
			// A new property comparer is built on each call, selected by the column's enum name.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// WhichComparison to get or set.
		/// </summary>
		public EstadoProcesoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
	}
}
