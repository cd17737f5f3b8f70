using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoMuestraCCProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist data directly with the database.
	/// You can access a fully featured instance of a TipoMuestraCCProvider 
	/// using the <see cref="Obvobex.Altrix.Data.DataRepository.TipoMuestraCCProvider"/> 
	/// or via the <see cref="Obvobex.Altrix.Data.DataRepository"/>.
	///</summary>
	public class TipoMuestraCCProviderBase : TipoMuestraCCProviderBaseCore
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="TipoMuestraCCProviderBase"/> class.
		///</summary>
		public TipoMuestraCCProviderBase(string connectionString) : base(connectionString)
		{			
		}

		#endregion
	} // end class
} // end namespace
