/*
 * Declares a record with an int id, a registration date, a name, a MIME type and a user id, plus
 * byte-array content. It has optional links to an incident and a task follow-up entry, a Clone
 * method and a SeguimientoTarea collection.
 */
using System;
namespace Obvobex.Altrix.Model
{
    public interface IDocumento
    {
        int IdDocumento { get; set; }

        Nullable<System.DateTime> FechaRegistro { get; set; }

        string Nombre { get; set; }

        string MimeType { get; set; }

        string IdUsuario { get; set; }

        byte[] Contenido { get; set; }

        Nullable<long> IdIncidencia { get; set; }

        Nullable<int> IdSeguimientoTarea { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();

        TList<SeguimientoTarea> SeguimientoTareaCollection { get; set; }
    }
}
