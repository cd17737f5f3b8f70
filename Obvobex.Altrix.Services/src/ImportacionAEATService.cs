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
	/// The Services layer that encapsulates the Business Logic for the "ImportacionAEAT" table.
	/// </summary>
	/// <remarks>
	/// This Service handles the default Standard CRUD interface. Additional functionality
	/// can be provided by overriding the virtual methods or adding new methods.
	/// </remarks>	
	[CLSCompliant(true)]
	public class ImportacionAEATService : Obvobex.Altrix.Services.ImportacionAEATServiceBase
	{
		#region Singleton Implementation
		/// <summary>
		/// New instance of this class
		/// </summary>
		static ImportacionAEATService instance = null;
		
		/// <summary>
		/// Public so that callers may build their own instances besides the shared one returned by
		/// Instance.
		/// </summary>
		public ImportacionAEATService(): base()
		{
		}
		
		/// <summary>
		/// Current instance of this class
		/// </summary>
		public static ImportacionAEATService Instance
		{
			get 
			{ 
				// The instance is created lazily on first access and then reused for every later
				// call.
				if ( instance == null )
				{
					instance = new ImportacionAEATService();
				}
				
				return instance; 
			}
		}
		#endregion	
		
		#region Custom Methods
		/// <summary>
		/// Removes every row of one month of one year in a single statement, whatever its country
		/// or tariff code. Both values are integers, so the formatted text holds only digits. No
		/// sync notification is sent for these rows.
		/// </summary>
		public void Delete(Int32 ejercicio, int mes)
        {
            var query = string.Format("DELETE FROM ImportacionAEAT WHERE Ejercicio = {0} AND Mes = {1}", ejercicio,mes);
            
            QueryService.ExecuteNonQuery(query);
        }
		#endregion
	} // end class
} // end namespace
