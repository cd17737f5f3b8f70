#region Using Directives
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System;
#endregion

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// The data service class for the PrincipiosActivos entity.
	/// </summary>
	[CLSCompliant(true)]
	public class PrincipiosActivosService : Obvobex.Altrix.Services.PrincipiosActivosServiceBase
	{
		#region Singleton Instance
		/// <summary>
		/// This single shared instance is created lazily on first access to Instance.
		/// </summary>
		private static PrincipiosActivosService instance;

		/// <summary>
		/// Initializes a new instance of the <see cref="PrincipiosActivosService"/> class.
		/// </summary>
		public PrincipiosActivosService() {}

		/// <summary>
		/// Initializes the <see cref="PrincipiosActivosService"/> class.
		/// </summary>
		static PrincipiosActivosService() {}

		/// <summary>
		/// Gets the current instance.
		/// </summary>
		/// <value>The instance.</value>
		public static PrincipiosActivosService Instance
		{
			get
			{
				// There is no locking, so two threads reading Instance at first use can each
				// create an instance, and only one of them is kept.
				if (instance == null)
				{
					instance = new PrincipiosActivosService();
				}

				return instance;
			}
		}
		#endregion
	}
}
