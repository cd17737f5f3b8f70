using System.Data.Common;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="RegistroServidorProviderBase"/> implementation.
	/// It exposes methods to retrieve and deep load <see cref="Obvobex.Altrix.Model.RegistroServidor"/> objects.
	///</summary>
	public class RegistroServidorProviderBase : RegistroServidorProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RegistroServidorProviderBase"/> class.
		/// </summary>
		public RegistroServidorProviderBase(string connectionString) : base(connectionString) { }
	} // End Class
} // End namespace
