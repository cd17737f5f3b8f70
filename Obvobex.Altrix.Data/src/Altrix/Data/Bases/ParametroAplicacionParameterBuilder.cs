using System;
using System.Data.SqlClient;
namespace Obvobex.Altrix.Data.Bases
{
	#region ParametroAplicacionParameterBuilder
	
	/// <summary>
	/// Parameterized filter builder over ParametroAplicacionColumn; the constructors only forward
	/// the case and AND/OR choices to ParameterizedSqlFilterBuilder.
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroAplicacionParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.ParametroAplicacionColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the ParametroAplicacionParameterBuilder class.
		///</summary>
		public ParametroAplicacionParameterBuilder() : base(){ }
		
		///<summary>
		/// Initializes a new instance of the ParametroAplicacionParameterBuilder class.
		///</summary>
		/// <param name="ignoreCase">Conventional carácters of SQL.</param>
		public ParametroAplicacionParameterBuilder(bool ignoreCase) : base(ignoreCase){ }
		
		///<summary>
		/// Initializes a new instance of the ParametroAplicacionParameterBuilder class.
		///</summary>
		/// <param name="ignoreCase">Conventional carácters of SQL.</param>
		/// <param name="useAnd">True for <b>AND</b>; False for <b>OR</b>.</param>
		public ParametroAplicacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){ }

		#endregion
	} // End SqlParameterFilterBuilder
	#endregion
} // End Namespace
