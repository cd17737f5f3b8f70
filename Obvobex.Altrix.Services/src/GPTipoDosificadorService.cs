/*
 * Exposes one shared GPTipoDosificadorService, created on the first read of Instance, and adds
 * nothing to what it inherits from GPTipoDosificadorServiceBase.
 */
using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services 
{
	/// <summary>
	///	The service GPTipoDosificadorService
	/// </summary>	
	[CLSCompliant(true)]
	public class GPTipoDosificadorService : GPTipoDosificadorServiceBase
	{
		#region Singleton
		
		private static GPTipoDosificadorService instance = null;
		
		public static GPTipoDosificadorService Instance
		{
			get
			{
				// Built only on the first request; every later read returns that same object.
				if(instance == null)
					instance = new GPTipoDosificadorService();
				return instance;
			}
		}
		
		static GPTipoDosificadorService() {}
		
		#endregion
	} // end class
}
