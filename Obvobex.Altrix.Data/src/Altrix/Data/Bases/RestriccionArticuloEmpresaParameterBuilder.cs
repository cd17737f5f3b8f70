using System;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Encapsulates the notion of a WHERE clause for SQL statements that is used
	/// in 'Find' type methods on the RestriccionArticuloEmpresaProviderBase class.
	///</summary>
	[System.CLSCompliant(true)]
	public class RestriccionArticuloEmpresaParameterBuilder : ParameterizedSqlFilterBuilder<RestriccionArticuloEmpresaColumn>
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref='RestriccionArticuloEmpresaParameterBuilder'/>class.		
		///</summary>
		public RestriccionArticuloEmpresaParameterBuilder() : base()
		{
		}

		///<summary>
		/// Initializes a new instance of the <see cref='RestriccionArticuloEmpresaParameterBuilder'/>class.
		/// <param name="ignoreCase">Ignore Case</param>
		///</summary>
		public RestriccionArticuloEmpresaParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		///<summary>
		/// Initializes a new instance of the <see cref='RestriccionArticuloEmpresaParameterBuilder'/>class.
		/// <param name="ignoreCase">Ignore Case</param>
		/// <param name="useAnd">Use and</param>
		///</summary>
		public RestriccionArticuloEmpresaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion
	}
}
