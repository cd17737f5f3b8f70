using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Services
{
	#region OperacionTipoArticuloService
	
	///<summary>
	/// Represents the Service class for the <see cref="OperacionTipoArticulo"/> domain object.
	/// </summary>
	[System.CLSCompliant(true)]
	public class OperacionTipoArticuloService:OperacionTipoArticuloServiceBase
	{
		#region Singleton Instance
		/// <summary>
		/// Created lazily by the Instance getter on first use and then reused for the life of the
		/// process.
		/// </summary>
		private static OperacionTipoArticuloService instance;

		/// <summary>
		/// Static Ctor
		/// </summary>
		static OperacionTipoArticuloService()
		{
		}

		/// <summary>
		/// The Singleton Instance
		/// </summary>
		public static OperacionTipoArticuloService Instance
		{
			get
			{
				// The null check and assignment are not locked, so two threads arriving at once
				// can each build an instance and one of them is then replaced.
				if(instance == null)
					instance = new OperacionTipoArticuloService();

				return instance;
			}
		}
		#endregion Singleton Instance

		/// <summary>
		/// Ctor
		/// </summary>
		public OperacionTipoArticuloService()
		{
			
		}
	}
	#endregion
} // end namespace
