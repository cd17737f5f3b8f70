using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// CobroService 
	/// An add-on layer to the base CobroService
	/// that associated services from other service classes to enable operations
	/// such as cascading deletes or updates..
	///</summary>	
	[System.CLSCompliant(true)]
	public class CobroService : Obvobex.Altrix.Services.CobroServiceBase
	{
		/// <summary>
		/// Created lazily by Instance on first access and kept for the life of the process.
		/// </summary>
		private static CobroService instance = null;
		
		#region Constructors

		public CobroService() : base()
		{
		}
		
		/// <summary>
		/// Returns the one shared instance, creating it on the first call; every later call returns
		/// the same object.
		/// </summary>
		public static CobroService Instance
		{
			get
			{ 
				if (instance == null)
				{
					instance = new CobroService();
				}
				return instance; 
			}
		}
		
		#endregion
	}	
}
