using System;
namespace Obvobex.Altrix.Data.Bases
{
	#region TipoCobroParameterBuilder
	
	/// <summary>
	/// This class is used to filter the 'TipoCobro' table by a custom where clause.
	/// </summary>
	/// <remarks>Overrides that inherit the where clause returned by the AppendFilter() method
	/// should make sure that the string ends in a space as the base AppendFilter() method doesn't append a space.
	/// These Parameterized Filter Builder filter options should only be used with Stored Procedures 
	/// that have been modified to accept optional parameters. Using these filters with non-modified Stored Procedures
	/// will result in an error.</remarks>
	[System.CLSCompliant(true)]
	public class TipoCobroParameterBuilder : ParameterizedSqlFilterBuilder<Altrix.Model.TipoCobroColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoCobroParameterBuilder"/> class.
		/// </summary>
		public TipoCobroParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoCobroParameterBuilder"/> class.
		/// </summary>
		public TipoCobroParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoCobroParameterBuilder"/> class.
		/// </summary>
		public TipoCobroParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	#endregion
}
