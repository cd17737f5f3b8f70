namespace Obvobex.Altrix.Services
{	
	using System;
    
    using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	
	/// <summary>
	///	The layer access service implementation for the type IdiomasServiceBase
	///    that encapsulate access to the database data. 
	/// </summary>
	[CLSCompliant(true)]
	public class IdiomasService : Obvobex.Altrix.Services.IdiomasServiceBase
	{	
		#region Class Instance

		/// <summary>
		/// This is null until Instance is first read.
		/// </summary>
		private static IdiomasService instance = null;
		
		/// <summary>
		/// Use this object to access all the services defined in this class.
		/// This object is the IdiomasService instance.
		/// </summary>
		public static IdiomasService Instance
		{
            get
            {
                // The service is created on the first read of Instance, and later reads return
                // that same object.
                if(instance == null)
                {
                    instance = new IdiomasService();
                }
                return instance;
            }//get
		}		
		#endregion Class Instance
	} // End Class
} // End Namespace
