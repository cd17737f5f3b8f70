using System;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;


namespace Obvobex.Altrix.Data.Bases
{
    ///<summary>
    ///This class is the base class for any <see cref="SesionesProviderBase"/> implementation.
    ///</summary>
    
    public class SesionesProviderBase : SesionesProviderBaseCore
    {
	
        ///<summary>
		/// Creates a new <see cref="SesionesProviderBase"/> instance.
		///</summary>
		public SesionesProviderBase(String connectionString) : base(connectionString)
		{
			
		}
		
		
    }
    
    
}
