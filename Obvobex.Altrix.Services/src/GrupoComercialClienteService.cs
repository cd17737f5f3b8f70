#region Using Directives
using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;

using System.Data.SqlClient;
using System.Data.SqlTypes;
#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component to implement a Service for 'GrupoComercialCliente'.
	///</summary>
	[CLSCompliant(true)]
	public class GrupoComercialClienteService : GrupoComercialClienteServiceBase
	{
		#region Singleton
		/// <summary>
		/// Holds the one shared instance that Instance hands out. It stays null until the first
		/// read of Instance.
		/// </summary>
		private static GrupoComercialClienteService instance;
		///<summary>
		/// Use Service instead of new GrupoComercialClienteService().
		///</summary>
		public static GrupoComercialClienteService Instance
		{
			get
			{
				// The instance is built on the first read only. Every later read returns that same
				// object, so any state it holds is shared by all callers.
				if (instance == null)
					instance = new GrupoComercialClienteService();
				return instance;
			}
		}
		#endregion Singleton
	}
}
