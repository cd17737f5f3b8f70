using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AxTypeCategoryProviderBase"/> implementation.
	/// It exposes predefined Create, Read, Update and Delete methods that you can use to access the database.
	///</summary>
	public class AxTypeCategoryProviderBase : AxTypeCategoryProviderBaseCore
	{
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="AxTypeCategoryProviderBase"/> instance.
		///</summary>
		public AxTypeCategoryProviderBase(string connectionString) : base(connectionString){}
		#endregion

    } // end class
} // end namespace
