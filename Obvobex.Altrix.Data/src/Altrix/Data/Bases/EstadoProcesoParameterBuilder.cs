namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to dynamically build WHERE clause statement.
	///</summary>
	[System.CLSCompliant(true)]
	public class EstadoProcesoParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.EstadoProcesoColumn>
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the EstadoProcesoParameterBuilder class.
		///</summary>
		public EstadoProcesoParameterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the EstadoProcesoParameterBuilder class.
		///</summary>
		public EstadoProcesoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the EstadoProcesoParameterBuilder class.
		///</summary>
		public EstadoProcesoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
}
