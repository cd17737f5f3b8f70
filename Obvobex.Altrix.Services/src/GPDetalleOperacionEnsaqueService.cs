#region Using Directives

using System;
using System.Data.Common;
using System.Security.Permissions;


using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

#endregion
 
namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The Services layer that encapsulates the Business Logic for the "GPDetalleOperacionEnsaque" table.
	/// </summary>
	/// <remarks>
	/// This Service handles the default Standard CRUD interface. Additional functionality
	/// can be provided by overriding the virtual methods or adding new methods.
	/// </remarks>	
	[CLSCompliant(true)]
	public class GPDetalleOperacionEnsaqueService : Obvobex.Altrix.Services.GPDetalleOperacionEnsaqueServiceBase
	{
		#region Singleton Implementation
		/// <summary>
		/// New instance of this class
		/// </summary>
		static GPDetalleOperacionEnsaqueService instance = null;
		
		/// <summary>
		/// Public so that instances can also be built apart from the shared one.
		/// </summary>
		public GPDetalleOperacionEnsaqueService(): base()
		{
		}
		
		/// <summary>
		/// Current instance of this class
		/// </summary>
		public static GPDetalleOperacionEnsaqueService Instance
		{
			get 
			{ 
				// The instance is created lazily on first access and the same object is returned
				// afterwards.
				if ( instance == null )
				{
					instance = new GPDetalleOperacionEnsaqueService();
				}
				
				return instance; 
			}
		}
		#endregion
	} // end class
} // end namespace
