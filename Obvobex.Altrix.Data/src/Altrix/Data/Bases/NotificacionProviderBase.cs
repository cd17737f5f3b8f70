using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="NotificacionProviderBase"/> implementation.
	/// </summary>
    public class NotificacionProviderBase : NotificacionProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="NotificacionProviderBase"/> instance.
		/// </summary>
        public NotificacionProviderBase(string connectionString)
            : base(connectionString)
        {
        }
		#endregion Constructors

    }
}
