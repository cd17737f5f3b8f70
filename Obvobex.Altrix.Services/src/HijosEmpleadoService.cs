using System;
using System.Net.Mail;
using System.Transactions;
using System.Security.Cryptography;                

#region Nettiers Specific Using Statements

#endregion

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// This class is intended to encapsulate the business logic for the HijosEmpleado object.
	///</summary>
	#region Class Declaration
	[CLSCompliant(true)]
    public class HijosEmpleadoService : HijosEmpleadoServiceBase
	{	
		#region Constructor
		/// <summary>
		/// The single shared instance is created lazily on first read of Instance. The null check
		/// has no lock, so two threads reading it at the same moment can each build their own
		/// instance.
		/// </summary>
		private static HijosEmpleadoService instance = null;
		public HijosEmpleadoService() : base() {}
		/// <summary>
		/// Hides the base Instance with "new", so code that reaches this member through the base
		/// type gets the base member and not this one.
		/// </summary>
		public static new HijosEmpleadoService Instance 
		{
			get 
			{
				if (instance == null)
				{
					instance = new HijosEmpleadoService();
				}
				
				return instance;
			}
		}
		#endregion
	}
	#endregion	
}
