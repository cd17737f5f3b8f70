#region

using System;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		The Facturacion entre Centros service layer, by default nothing
	///		is implemented here except a call to it's FacturacionEntreCentrosServiceBase class 
	///		for basic CRUD functionality.
	/// </summary>
	[CLSCompliant(true)]
	public class FacturacionEntreCentrosService : FacturacionEntreCentrosServiceBase
	{
		/// <summary>
		///	Singleton implementation of the FacturacionEntreCentrosService class
		/// </summary>
		private static FacturacionEntreCentrosService instance = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="FacturacionEntreCentrosService"/> class.
		/// </summary>
		public FacturacionEntreCentrosService()
		{
		}

		/// <summary>
		/// Gets the instance.
		/// </summary>
		/// <value>The instance.</value>
		public static FacturacionEntreCentrosService Instance
		{
			// The instance is created lazily on the first read and then reused; there is no lock,
			// so two threads reading it at the same time can each build their own service object.
			get
			{
				if (instance == null)
				{
					instance = new FacturacionEntreCentrosService();
				}
					
				// Every later caller shares this one service, so any state it holds is shared as
				// well.
				return instance;
			}
		}
	}
}
