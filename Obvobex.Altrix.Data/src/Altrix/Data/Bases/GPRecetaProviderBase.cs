using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="GPRecetaProviderBase"/> implementation.
	/// It exposes methods to retrieve and manipulate data from the 'GP_Receta' table.
	/// </summary>
	public class GPRecetaProviderBase : GPRecetaProviderBaseCore
	{
		/// <summary>
		/// The connection string is passed unchanged to the base class; this constructor adds no
		/// checks or handling of its own.
		/// </summary>
		public GPRecetaProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // end class
} // end namespace
