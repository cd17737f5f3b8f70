/*
 * Declares a record with a long key, a creation date, a title and a description text, an int
 * IdTabla paired with a string IdDocumento, and creator user and employee ids, plus Clone.
 */
using System;
namespace Obvobex.Altrix.Model
{
    public interface IDiscusion
    {
        long IdDiscusion { get; set; }

        long OriginalIdDiscusion { get; set; }

        System.DateTime FechaAlta { get; set; }

        string Discusion { get; set; }

        string DescripcionDiscusion { get; set; }

        int IdTabla { get; set; }

        string IdDocumento { get; set; }

        string IdUsuarioCreador { get; set; }

        string IdEmpleadoCreador { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();
    }
}
