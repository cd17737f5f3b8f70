using System;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// An component designed to handle AreasSAT objects.
	/// </summary>
	[System.CLSCompliant(true)]
	public class AreasSATService : Obvobex.Altrix.Services.AreasSATServiceBase
	{
		#region Singleton implementation

		/// <summary>
		/// Holds the one shared service instance. It is null until Instance is first read.
		/// </summary>
		private static Obvobex.Altrix.Services.AreasSATService instance;

		/// <summary> 
		/// Singleton instance of this service
		/// </summary>
		public static Obvobex.Altrix.Services.AreasSATService Instance
        {
            get
            {
                // The instance is created on first access and reused on every later call.
                if (instance == null)
                {
                    instance = new AreasSATService(); 
                }
                return instance;
            }
        }     
		
		#endregion Singleton implementation	
	}
}
