using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	
	/// <summary>
	/// This class is intended to encapsulate the building of filters (where clause strings) for the ParametroLineaOperacionOFSqlDb.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ParametroLineaOperacionOFFilterBuilder : SqlFilterBuilder<ParametroLineaOperacionOFColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOperacionOFFilterBuilder"/> class.
		/// </summary>
		public ParametroLineaOperacionOFFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOperacionOFFilterBuilder"/> class.
		/// </summary>
		public ParametroLineaOperacionOFFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOperacionOFFilterBuilder"/> class.
		/// </summary>
		public ParametroLineaOperacionOFFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
	



	/// <summary>
	/// This class is intended to encapsulate the building of parameterized filters (where clause strings) for the ParametroLineaOperacionOFSqlDb class.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ParametroLineaOperacionOFParameterBuilder : ParameterizedSqlFilterBuilder<ParametroLineaOperacionOFColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOperacionOFParameterBuilder"/> class.
		/// </summary>
		public ParametroLineaOperacionOFParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOperacionOFParameterBuilder"/> class.
		/// </summary>
		public ParametroLineaOperacionOFParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOperacionOFParameterBuilder"/> class.
		/// </summary>
		public ParametroLineaOperacionOFParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
	
} // end namespace
