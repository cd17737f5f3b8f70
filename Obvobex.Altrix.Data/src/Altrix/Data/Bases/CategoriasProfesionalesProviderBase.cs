using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="CategoriasProfesionalesProviderBase"/>.
	///</summary>
	public class CategoriasProfesionalesProviderBase : CategoriasProfesionalesProviderBaseCore
	{
		///<summary>
		/// Creates a new  instance.
		///</summary>		
		public CategoriasProfesionalesProviderBase(string connectionString) : base(connectionString) {}
	}
}// end namespace
