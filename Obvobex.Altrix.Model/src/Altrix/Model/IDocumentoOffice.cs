/*
 * Declares a record keyed by the string IdOfficeDoc, with name, description, an optional
 * IdConsulta, an int type id with a type string, a date, and author and reviewer ids. It also has
 * a Clone method and three TList collections of DocumentoOfficeEmpresa, LoteLineaAlbaran and
 * LoteLineaPedido records.
 */
using System;
namespace Obvobex.Altrix.Model
{
    public interface IDocumentoOffice
    {
        string IdOfficeDoc { get; set; }

        string OriginalIdOfficeDoc { get; set; }

        string Nombre { get; set; }

        string Descripcion { get; set; }

        Nullable<int> IdConsulta { get; set; }

        int IdTipoOfficeDoc { get; set; }

        string OfficeDocType { get; set; }

        System.DateTime FechaDocumento { get; set; }

        string IdAutor { get; set; }

        string IdRevisor { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();

        TList<DocumentoOfficeEmpresa> DocumentoOfficeEmpresaCollection { get; set; }

        TList<LoteLineaAlbaran> LoteLineaAlbaranCollection { get; set; }

        TList<LoteLineaPedido> LoteLineaPedidoCollection { get; set; }
    }
}
