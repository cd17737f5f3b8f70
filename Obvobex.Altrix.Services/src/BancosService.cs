using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	#region BancosService

	/// <summary>
	/// 	The Service class for the ADO.NET entity BancosServiceBase.
	/// </summary>
	[CLSCompliant(true)]
	public class BancosService
		: Obvobex.Altrix.Services.BancosServiceBase
	{
		#region Singleton Instance
		
		///<summary>
		/// Singleton instance of the Service BancosService class.
    	///</summary>
		public static BancosService Instance
		{
			get 
			{
				// The instance is created on the first read and the same one is returned on every
				// later read. The check and the assignment are not locked.
				if ( instance == null )
				{
				    instance = new BancosService();
				}
				return instance;
			}
		}
		
		/// <summary>
		/// A private variable of the type BancosService that is used 
		/// internally as a singleton instance of type <see cref="Obvobex.Altrix.Services.BancosService"/>.
		/// </summary>
		private static BancosService instance = null;

		#endregion Singleton Instance
	}
	#endregion BancosService

} // end namespace
