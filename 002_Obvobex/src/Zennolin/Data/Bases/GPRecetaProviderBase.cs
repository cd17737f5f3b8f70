using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Data.Bases;

namespace Obvobex.Zennolin.Data.Bases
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
