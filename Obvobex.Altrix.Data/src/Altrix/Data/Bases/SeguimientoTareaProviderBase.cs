using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="SeguimientoTareaProviderBaseCore"/> implementation.
	///</summary>
	public class SeguimientoTareaProviderBase : SeguimientoTareaProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SeguimientoTareaProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Specifies the Connection string to use when working with the SeguimientoTarea table.</param>
		public SeguimientoTareaProviderBase(string connectionString):base(connectionString)
		{
		}
		#endregion
	}
} // end namespace
