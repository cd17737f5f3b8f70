/*
 * Declares a provider class that adds no members of its own, so all its behaviour comes from
 * RestriccionArticuloEmpresaProviderBaseCore.
 */
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///		This class derives from <see cref="RestriccionArticuloEmpresaProviderBaseCore"/>.
	/// </summary>
	public class RestriccionArticuloEmpresaProviderBase : RestriccionArticuloEmpresaProviderBaseCore
	{
		/// <summary>
		/// Passes the connection string unchanged to the base constructor and checks nothing here.
		/// </summary>
		public RestriccionArticuloEmpresaProviderBase(System.String connectionString) : base(connectionString)
		{}
	}
	
} // end namespace
