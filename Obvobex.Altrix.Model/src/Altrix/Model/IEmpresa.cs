/*
 * Read-only view of a company in which every member is get-only except IdSysEmpresa; a class
 * implementing IEmpresas already satisfies each of these members with its matching public
 * properties.
 */
namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Estructura base para el objeto negocio Empresas
    /// </summary>
    public interface IEmpresa
    {
        #region Properties

        string ClaseEmpresa
        {
            get;
        }

        string IdEmpresa
        {
            get;
        }

        string CIFDNI
        {
            get;
        }

        /// <summary>
        /// The only settable member, so code holding just this interface can assign the key but
        /// change nothing else.
        /// </summary>
        long IdSysEmpresa
        {
            get;
            set;
        }

        bool EsCliente
        {
            get;
        }

        bool EsProveedor
        {
            get;
        }

        bool EsRepresentante
        {
            get;
        }

        #endregion
    }
}
