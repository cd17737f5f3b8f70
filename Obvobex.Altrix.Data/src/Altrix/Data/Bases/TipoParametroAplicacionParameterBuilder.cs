using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	///	This class represents the parameterized filter builder generated against the TipoParametroAplicacion table.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoParametroAplicacionParameterBuilder : ParameterizedSqlFilterBuilder<TipoParametroAplicacionColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoParametroAplicacionParameterBuilder"/> class.
		/// </summary>
		public TipoParametroAplicacionParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoParametroAplicacionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		///		Use case-insensitive comparison. True for case sensitive; false for case insensitive.
		///		<br/>
		///		<br/>
		///		When using the case-insensitive comparison, string comparison is faster if the database can be sure that
		///		input is always in the same case, and no conversion needs to be performed. For example, provide items from
		/// 	a drop-down list where you use only upper case. When building WHERE conditional string statement,
		/// 	this method will use uppercase only strings if ignoreCase is true. 
		/// </param>
		public TipoParametroAplicacionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoParametroAplicacionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Use case-insensitive comparison. True for case sensitive; false for case insensitive.</param>
		/// <param name="useAnd"> Create AND-based search expression. True for AND; false for OR</param>
		public TipoParametroAplicacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}
