using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// API – Servicio de PrioridadNodoService.
	/// Mapeo: Tabla en BD PrioridadNodo.
	///</summary>
	[System.CLSCompliant(true)]
	public class PrioridadNodoService : PrioridadNodoServiceBase
	{
		/// <summary>
		/// Created on the first read of Instance and reused by every later read.
		/// </summary>
		private static PrioridadNodoService instance;
  
		/// <summary>
        /// Constructor
        /// </summary>
		public PrioridadNodoService()
		{
		}
        
		/// <summary>
		/// Shared access point. The constructor stays public, so separate instances can still be
		/// made.
		/// </summary>
		public static PrioridadNodoService Instance
		{
			get
			{ 
                if (instance == null)
                {
                    instance = new PrioridadNodoService(); 
                }
                return instance; 
            }	
		}
	}
}
