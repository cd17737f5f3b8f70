#region Using directives

using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// The service class for the CuentasBancarias entity. 
	/// </summary>
	/// <remarks>
	/// This class provides instance methods for the entity. Unlike static classes, you can override this class and make your own aspect class,
	/// and use it in a polymorphic manner within an application depending on the Aspect desired.
	/// </remarks>
	[CLSCompliant(true)]
	public class CuentasBancariasService : CuentasBancariasServiceBase
	{
		#region Singleton
		/// <summary>
		/// Created on first use of Instance and kept for the lifetime of the process.
		/// </summary>
		private static CuentasBancariasService instance;

		/// <summary>
		/// Initializes a new instance of the <see cref="CuentasBancariasService"/> class.
		/// </summary>
		public CuentasBancariasService() : base() { }

		/// <summary>
		/// Gets the single instance of CuentasBancariasService.
		/// </summary>
		/// <value>CuentasBancariasService instance</value> 
		public static CuentasBancariasService Instance
		{
			// The public constructor means other instances can exist alongside this shared one.
			get
			{
				// The first read creates the instance. Later reads return the same object.
				if ((CuentasBancariasService.instance == null))
				{
					CuentasBancariasService.instance = new CuentasBancariasService();
				}
				// Never returns null.
				return CuentasBancariasService.instance;
			}
		}
		#endregion
	}
} // end namespace
