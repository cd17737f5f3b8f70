using System;
using System.Data; 
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PropuestaMejoraProviderBase"/> implementation.
	/// It exposes common functionality ( custom paging, default DataSet Generation).
	///</summary>	
	public class PropuestaMejoraProviderBase : PropuestaMejoraProviderBaseCore
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="PropuestaMejoraProviderBase"/> instance.
		///</summary>
		public PropuestaMejoraProviderBase(String connectionString) : base(connectionString)
		{
			
		}		
		#endregion	
	}
	
}
