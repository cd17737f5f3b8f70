using System.Data.SqlTypes;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GrupoCampoProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods (CRUD + Custom Finders + Custom Methods).
	///</summary>
	public class GrupoCampoProviderBase : GrupoCampoProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="GrupoCampoProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString"></param>
		public GrupoCampoProviderBase(string connectionString) : base (connectionString) { }

		#endregion
	}
}
