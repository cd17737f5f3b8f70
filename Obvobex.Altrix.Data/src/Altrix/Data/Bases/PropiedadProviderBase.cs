using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PropiedadProviderBase"/> implementation. It exposes predefined, overloaded
	/// versions of all related methods found in the <see cref="IPropiedadProvider"/> class.
	///</summary>
	public class PropiedadProviderBase : PropiedadProviderBaseCore
	{
		/// <summary>
		/// Only forwards the connection string; all Propiedad data access is inherited from
		/// PropiedadProviderBaseCore.
		/// </summary>
		public PropiedadProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // end class
} // end namespace
