using System.Data.Common;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="GPCamionProviderBase"/> implementation.
	/// It exposes public methods that allow developer to interact (save/update/delete/select) with the GPCamion_Provider datasource.
	///</summary>
	public class GPCamionProviderBase : GPCamionProviderBaseCore
	{
		///<summary>
		/// Creates a new <see cref="GPCamionProviderBase"/> instance.
		///</summary>
		public GPCamionProviderBase(string connectionString) : base (connectionString)
		{
		}
	} // End Class
} // end namespace
