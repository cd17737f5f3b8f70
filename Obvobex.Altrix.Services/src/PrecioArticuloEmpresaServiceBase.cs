using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    #region PrecioArticuloEmpresaService

    /// <summary>
    /// A Service-Layer component of type <c>PrecioArticuloEmpresa</c>.
    /// </summary>
    /// <seealso cref="PrecioArticuloEmpresaService"/>
    public abstract partial class PrecioArticuloEmpresaServiceBase : ServiceBaseCore<PrecioArticuloEmpresa, PrecioArticuloEmpresaKey>
    {
    }

    #endregion
}
