using System;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
using Convert = System.Convert;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Proporciona un constructor de consultas parametrizado fuertemente tipado para la clase <see cref="FacturacionContrato"/>.
	///</summary>
	[CLSCompliant(true)]
	public class FacturacionContratoParameterBuilder : ParameterizedSqlFilterBuilder<FacturacionContratoColumn>
	{
		#region Constructors

		/// <summary>
		/// Each constructor only forwards to the base builder, so default case handling and the
		/// AND/OR choice are decided there, not here.
		/// </summary>
		public FacturacionContratoParameterBuilder() : base() { }
		public FacturacionContratoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// useAnd picks whether conditions are joined with AND or with OR.
		/// </summary>
		public FacturacionContratoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}
