using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Services
{
	#region OperacionTipoParametroService
	
	///<summary>
	/// Represents the Service class for the <see cref="OperacionTipoParametro"/> domain object.
	/// </summary>
	[System.CLSCompliant(true)]
	public class OperacionTipoParametroService:OperacionTipoParametroServiceBase
	{
		#region Singleton Instance
		/// <summary>
		/// Created lazily by the Instance getter on first use and then reused for the life of the
		/// process.
		/// </summary>
		private static OperacionTipoParametroService instance;

		/// <summary>
		/// Static Ctor
		/// </summary>
		static OperacionTipoParametroService()
		{
		}

		/// <summary>
		/// The Singleton Instance
		/// </summary>
		public static OperacionTipoParametroService Instance
		{
			get
			{
				// The null check and assignment are not locked, so two threads arriving at once
				// can each build an instance and one of them is then replaced.
				if(instance == null)
					instance = new OperacionTipoParametroService();

				return instance;
			}
		}
		#endregion Singleton Instance

		/// <summary>
		/// Ctor
		/// </summary>
		public OperacionTipoParametroService()
		{
			
		}
	}
	#endregion
} // end namespace
