/*
 * Declares a contract for a record whose properties all have getters and setters, plus a Clone
 * method.
 */
namespace Obvobex.Altrix.Model
{
    public interface IMedicado
    {
        long IdSysArticulo { get; set; }
        long OriginalIdSysArticulo { get; set; }

        string NumRegistro { get; set; }
        string Laboratorio { get; set; }
        string Indicaciones { get; set; }
        string Contraindicaciones { get; set; }
        int Retirada { get; set; }
        string Presentacion { get; set; }
        /// <summary>
        /// Nullable, unlike the other two ids, so it can hold no value.
        /// </summary>
        long? IdGPArticulo { get; set; }

        string RacionDiaria { get; set; }

        /// <summary>
        /// Returns object, so callers must cast the result.
        /// </summary>
        object Clone();
    }
}
