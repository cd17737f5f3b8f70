using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Encapsulates the notion of a WHERE clause for SQL statements that is used
	/// in 'Find' type methods on the RestriccionArticuloEmpresaProviderBase class.
	///</summary>
	[System.CLSCompliant(true)]
	public class RestriccionArticuloEmpresaFilterBuilder : SqlFilterBuilder<RestriccionArticuloEmpresaColumn>
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref='RestriccionArticuloEmpresaFilterBuilder'/>class.
		///</summary>
		public RestriccionArticuloEmpresaFilterBuilder() : base()
		{
		}

		///<summary>
		/// Initializes a new instance of the <see cref='RestriccionArticuloEmpresaFilterBuilder'/>class.
		/// <param name="ignoreCase">Ignore Case</param>
		///</summary>
		public RestriccionArticuloEmpresaFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		///<summary>
		/// Initializes a new instance of the <see cref='RestriccionArticuloEmpresaFilterBuilder'/>class.
		/// <param name="ignoreCase">Ignore Case</param>
		/// <param name="useAnd">Use and</param>
		///</summary>
		public RestriccionArticuloEmpresaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion
	}
}
