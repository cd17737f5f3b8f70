namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to dynamically build WHERE clause statement.
	///</summary>
	[System.CLSCompliant(true)]
	public class EstadoProcesoFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.EstadoProcesoColumn>
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the EstadoProcesoFilterBuilder class.
		///</summary>
		public EstadoProcesoFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the EstadoProcesoFilterBuilder class.
		///</summary>
		public EstadoProcesoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the EstadoProcesoFilterBuilder class.
		///</summary>
		public EstadoProcesoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
}
