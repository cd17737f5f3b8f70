using System;
using System.Data.SqlClient;
namespace Obvobex.Altrix.Data.Bases
{
	#region ParametroArticuloParameterBuilder
	
	/// <summary>
	/// Parameterized counterpart of ParametroArticuloFilterBuilder for ParametroArticuloColumn; the
	/// constructors only forward the case and AND/OR choices to the base builder.
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroArticuloParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.ParametroArticuloColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the ParametroArticuloParameterBuilder class.
		///</summary>
		public ParametroArticuloParameterBuilder() : base(){ }
		
		///<summary>
		/// Initializes a new instance of the ParametroArticuloParameterBuilder class.
		///</summary>
		/// <param name="ignoreCase">Conventional carácters of SQL.</param>
		public ParametroArticuloParameterBuilder(bool ignoreCase) : base(ignoreCase){ }
		
		///<summary>
		/// Initializes a new instance of the ParametroArticuloParameterBuilder class.
		///</summary>
		/// <param name="ignoreCase">Conventional carácters of SQL.</param>
		/// <param name="useAnd">True for <b>AND</b>; False for <b>OR</b>.</param>
		public ParametroArticuloParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){ }

		#endregion
	} // End SqlParameterFilterBuilder
	#endregion
} // End Namespace
