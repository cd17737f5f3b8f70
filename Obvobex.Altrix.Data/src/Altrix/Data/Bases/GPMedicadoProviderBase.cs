using System.Data.Common;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="GPMedicadoProviderBase"/> implementation.
	/// It exposes public methods that allow developer to interact (save/update/delete/select) with the GPMedicado_Provider datasource.
	///</summary>
	public class GPMedicadoProviderBase : GPMedicadoProviderBaseCore
	{
		///<summary>
		/// Creates a new <see cref="GPMedicadoProviderBase"/> instance.
		///</summary>
		public GPMedicadoProviderBase(string connectionString) : base (connectionString)
		{
		}
	} // End Class
} // end namespace
