using System;
using System.Data.SqlClient;
namespace Obvobex.Altrix.Data.Bases
{
	#region ParametroArticuloFilterBuilder
	
	/// <summary>
	/// Builds filter text for ParametroArticuloColumn queries; all behaviour comes from
	/// SqlFilterBuilder, and the constructors only pass the case and AND/OR choices through.
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroArticuloFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.ParametroArticuloColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the ParametroArticuloFilterBuilder class.
		///</summary>
		public ParametroArticuloFilterBuilder() : base(){ }
		
		///<summary>
		/// Initializes a new instance of the ParametroArticuloFilterBuilder class.
		///</summary>
		/// <param name="ignoreCase">Conventional carácters of SQL.</param>
		public ParametroArticuloFilterBuilder(bool ignoreCase) : base(ignoreCase){ }
		
		///<summary>
		/// Initializes a new instance of the ParametroArticuloFilterBuilder class.
		///</summary>
		/// <param name="ignoreCase">Conventional carácters of SQL.</param>
		/// <param name="useAnd">True for <b>AND</b>; False for <b>OR</b>.</param>
		public ParametroArticuloFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){ }

		#endregion
	} // End SqlFilterBuilder
	#endregion
} // End Namespace
