using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is  the base class for any <see cref="PersonalizacionTablaProviderBase"/> implementation.
	/// It provides the default implementation for persisting <see cref="Obvobex.Altrix.Model"/> objects.
	///</summary>
	/// <remarks>
	/// You should override this class for each <see cref="Obvobex.Altrix.Model.PersonalizacionTabla"/>
	/// class to provide any extended functionality.  Override methods in this class will 
	/// be called by the inherited <see cref="PersonalizacionTablaProviderBase"/> class.
	///</remarks>
	public class PersonalizacionTablaProviderBase : PersonalizacionTablaProviderBaseCore
	{
		///<summary>
		/// Initializes a new instance of the <see cref="PersonalizacionTablaProviderBase"/> class.
		///</summary>
		public PersonalizacionTablaProviderBase(string connectionString) : base(connectionString){}

	} // end PersonalizacionTablaProviderBase
	
} // end namespace
