using System;
namespace Obvobex.Altrix.Data.Bases
{
	#region TipoIncidenciaProduccionNodoParameterBuilder
	
	/// <summary>
	/// This class is used to filter the 'TipoIncidenciaProduccionNodo' table by a custom where clause.
	/// </summary>
	/// <remarks>Overrides that inherit the where clause returned by the AppendFilter() method
	/// should make sure that the string ends in a space as the base AppendFilter() method doesn't append a space.
	/// These Parameterized Filter Builder filter options should only be used with Stored Procedures 
	/// that have been modified to accept optional parameters. Using these filters with non-modified Stored Procedures
	/// will result in an error.</remarks>
	[System.CLSCompliant(true)]
	public class TipoIncidenciaProduccionNodoParameterBuilder : ParameterizedSqlFilterBuilder<Altrix.Model.TipoIncidenciaProduccionNodoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoIncidenciaProduccionNodoParameterBuilder"/> class.
		/// </summary>
		public TipoIncidenciaProduccionNodoParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoIncidenciaProduccionNodoParameterBuilder"/> class.
		/// </summary>
		public TipoIncidenciaProduccionNodoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoIncidenciaProduccionNodoParameterBuilder"/> class.
		/// </summary>
		public TipoIncidenciaProduccionNodoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	#endregion
}
