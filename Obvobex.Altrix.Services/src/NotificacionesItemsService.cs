#region using

using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// Service for notification items.
	///</summary>
	[CLSCompliant(true)]
	public class NotificacionesItemsService : NotificacionesItemsServiceBase
	{
		#region Singleton
		
		/// <summary>
		/// Created lazily on first access to Instance and reused afterwards. The public constructor
		/// still allows separate instances outside this one.
		/// </summary>
		private static NotificacionesItemsService instance = null;
		public static NotificacionesItemsService Instance
		{
			get
			{
				// The null check and the assignment are not synchronized.
				if (instance == null) 
					instance = new NotificacionesItemsService();

				return instance;
			}
		}

		#endregion

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="NotificacionesItemsService"/> class.
		/// </summary>
		public NotificacionesItemsService() : base()
		{
		}
		#endregion Constructor
	}
}
