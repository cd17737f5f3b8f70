using System;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class represent the main service for Subfamilias accessibility.
	/// It exposes all the base methods plus new methods corresponding to the
	///  queries defined in .netTiers.
	/// </summary>
	[CLSCompliant(true)]
	public class SubfamiliasService : SubfamiliasServiceBase
	{
		#region Private static variable
		/// <summary>
		/// Shared instance backing the Instance property; it stays null until the first read of
		/// Instance.
		/// </summary>
		private static SubfamiliasService instance = null;
		#endregion Private static variable


		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public SubfamiliasService() : base()
		{
		}
		#endregion Constructor


		#region Singleton instance
		/// <summary>
		/// Accesses the unique instance of the service.
		/// </summary>
		public static SubfamiliasService Instance
		{
			get
			{
				// The instance is created on first access and the same object is returned on every
				// later read. The check and the assignment are not synchronised, so the code gives
				// no guarantee of a single instance under concurrent first access.
				if (instance == null)
				{
					instance = new SubfamiliasService();
				}
				
				return instance;
			}
		}
		#endregion Singleton instance

	}
}
