namespace Obvobex.Altrix.Data.Bases
{		
	/// <summary>
	/// Specialized FilterBuilder class for SqlClient.
	/// </summary>
	[System.CLSCompliant(true)]
	public class IncidenciaProduccionFilterBuilder : Obvobex.Altrix.Data.SqlFilterBuilder<Obvobex.Altrix.Model.IncidenciaProduccionColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the IncidenciaProduccionFilterBuilder class.
		/// </summary>
		public IncidenciaProduccionFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the IncidenciaProduccionFilterBuilder class.
		/// </summary>
		public IncidenciaProduccionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the IncidenciaProduccionFilterBuilder class.
		/// </summary>
		public IncidenciaProduccionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)	{ }

		#endregion Constructors
    } // end class
} // end namespace
