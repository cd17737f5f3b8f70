using System;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// Represents the Service class for the AuditCommand object
	///</summary>
	///<remarks>
	/// This class utilizes the <see cref="Obvobex.Altrix.Data.Bases.EntityProviderBaseCore"/> class to call into the underlying 
	/// provider.
	/// Developers can modify this method to add caching and other capabilities. 
	///</remarks>
	[System.CLSCompliant(true)]
	public class AuditCommandService : AuditCommandServiceBase
	{
		#region Singleton instance

		/// <summary>
		/// Holds the single shared instance returned by Instance. It stays null until the first
		/// read of that property.
		/// </summary>
		private static AuditCommandService instance;

		/// <summary>
		/// Initializes the instance. 
		/// </summary>
		public AuditCommandService()
		{
		}

		/// <summary>
		/// Gets an instance of the <see cref="Obvobex.Altrix.Services.ServiceBase"/> class.  
		/// If the instance is null, this property will construct it.
		/// </summary>
		/// <value>The instance.</value>
		public static AuditCommandService Instance
		{
			get
			{	
				// The instance is built lazily, on the first read of Instance. Later reads return
				// that same object.
				if (instance == null) {
					instance = new AuditCommandService();
				} 
				
				return instance;
			}
		}

		#endregion
	}	
} // end namespace
