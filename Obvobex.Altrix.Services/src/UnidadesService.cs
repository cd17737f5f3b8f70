#region using directives

using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services 
{
    /// <summary>
    /// Singleton access point to the Unidades service.
    /// </summary>
    [CLSCompliant(true)]
	public class UnidadesService : UnidadesServiceBase
	{	
		#region Singleton Instance
		/// <summary>
		/// Singleton 
		/// </summary>
		private static UnidadesService instance = null;
		
		/// <summary>
		/// Returns the instance.
		/// </summary>
		public static UnidadesService Instance
		{
			// The instance is created on first access and the same one is then returned on every
			// later call. It has no parameters, so any caller gets the same service.
			get 
			{
			
				if (instance==null)
				{
					instance = new UnidadesService();
				}
				
				return instance; 
			}
		}
		#endregion
	}

} // end namespace
