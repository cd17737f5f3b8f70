using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	The base implementation of the <see cref="SeguimientoComercialProvider"/> class.
	/// </summary>
	public class SeguimientoComercialProviderBase : SeguimientoComercialProviderBaseCore
	{
        /// <summary>
        /// Only forwards the connection string; all data-access behaviour comes from
        /// SeguimientoComercialProviderBaseCore.
        /// </summary>
        public SeguimientoComercialProviderBase(string connectionString) :
            base(connectionString) 
        {

        }
	}

}
