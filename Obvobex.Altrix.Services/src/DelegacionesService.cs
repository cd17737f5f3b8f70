using System;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The singleton service class used by the external/end developer.
	/// This class should be used to access data from the underlying
	/// data access layer.
	/// </summary>
	[CLSCompliant(true)]
	public class DelegacionesService : DelegacionesServiceBase
	{
		/// <summary>
		/// Created on first read of Instance, not when the type loads.
		/// </summary>
		private static DelegacionesService instance;
		///<summary>
		/// The singleton instance of the service class.
		/// </summary>		
		public static DelegacionesService Instance
		{
			get
			{
				// The first caller creates the instance. Every later read returns that same
				// object.
				if( instance == null )
				    instance = new DelegacionesService();
					
				return instance;
			}
		}
	}	
}
