using System;

using Obvobex.Altrix.Model;

#region Using Directives

using Obvobex.Altrix.Core;

#endregion Using Directives

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// SQL implementation of [dbo].[Pago] mapped to tables.
	///</summary>
	[System.CLSCompliant(true)]
	public class PagoService : Obvobex.Altrix.Services.PagoServiceBase
	{
		#region Singleton implementation
		
		private static PagoService instance;
		
		/// <summary>
		/// Stays public, so callers can still create instances besides the shared one.
		/// </summary>
		public PagoService()
		{}
		
		///<summary>
		/// Singleton instance, use this property to get a singleton instance of service.
		/// </summary>
		public static PagoService Instance
		{
			get
			{
				// Created lazily on first read; the check and assignment are not locked, so two
				// threads racing here can each build a separate instance.
				if ( instance == null )
				{
					instance = new PagoService();
				}
				return instance;
			}
		}
		
		#endregion Singleton implementation
	}
} // end namespace
