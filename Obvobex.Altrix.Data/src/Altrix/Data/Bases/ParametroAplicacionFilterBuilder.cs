using System;
using System.Data.SqlClient;
namespace Obvobex.Altrix.Data.Bases
{
	#region ParametroAplicacionFilterBuilder
	
	/// <summary>
	/// Builds filter text for ParametroAplicacionColumn queries; all behaviour comes from
	/// SqlFilterBuilder, and the constructors only pass the case and AND/OR choices through.
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroAplicacionFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.ParametroAplicacionColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the ParametroAplicacionFilterBuilder class.
		///</summary>
		public ParametroAplicacionFilterBuilder() : base(){ }
		
		///<summary>
		/// Initializes a new instance of the ParametroAplicacionFilterBuilder class.
		///</summary>
		/// <param name="ignoreCase">Conventional carácters of SQL.</param>
		public ParametroAplicacionFilterBuilder(bool ignoreCase) : base(ignoreCase){ }
		
		///<summary>
		/// Initializes a new instance of the ParametroAplicacionFilterBuilder class.
		///</summary>
		/// <param name="ignoreCase">Conventional carácters of SQL.</param>
		/// <param name="useAnd">True for <b>AND</b>; False for <b>OR</b>.</param>
		public ParametroAplicacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){ }

		#endregion
	} // End SqlFilterBuilder
	#endregion
} // End Namespace
