#region Using Directives

using System;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;


#endregion

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The DetallePack service.
	///</summary>
	[CLSCompliant(true)]
	public class DetallePackService : DetallePackServiceBase
	{		
		#region Singleton Instance
		private static DetallePackService instance;

		/// <summary>
		/// Access for the one and only instance
		/// </summary>
		public static DetallePackService Instance
		{
			get
			{
				// The instance is created on first access and reused after that.
				if ( instance == null )
				{
					instance = new DetallePackService();
				}
				
				return instance;
			}
		}
		#endregion
	}
}
