using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region ValorCampoParameterBuilder
	
	/// <summary>
	/// Used to create parameterized filters for the ValorCampo table.
	/// </summary>
	[CLSCompliant(true)]
	public class ValorCampoParameterBuilder : ParameterizedSqlFilterBuilder<ValorCampoColumn>
	{
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="ValorCampoParameterBuilder"/> class.
		/// </summary>		
		public ValorCampoParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ValorCampoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignores case of string columns.</param>
		public ValorCampoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ValorCampoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignores case of string columns.</param>
		public ValorCampoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors

	}
	#endregion
} // end namespace
