using System.Data.SqlTypes;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;


namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for the class 'ACESSO.EstadoNotificacionProviderBase'
	/// </summary>
	public class EstadoNotificacionProviderBase : EstadoNotificacionProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// This class is the base class for the class 'ACESSO.EstadoNotificacionProviderBase'
		/// </summary>
		public EstadoNotificacionProviderBase(string connectionString) : base(connectionString){}

		#endregion Constructors
	}
} // end namespace
