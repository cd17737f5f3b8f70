namespace Obvobex.Altrix.Data.Bases
{		
	/// <summary>
	/// Specialized ParameterizedSqlFilterBuilder class for SqlClient.
	/// </summary>
	[System.CLSCompliant(true)]
	public class IncidenciaProduccionParameterBuilder : Obvobex.Altrix.Data.ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.IncidenciaProduccionColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the IncidenciaProduccionParameterBuilder class.
		/// </summary>
		public IncidenciaProduccionParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the IncidenciaProduccionParameterBuilder class.
		/// </summary>
		public IncidenciaProduccionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the IncidenciaProduccionParameterBuilder class.
		/// </summary>
		public IncidenciaProduccionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
    } // end class
} // end namespace
