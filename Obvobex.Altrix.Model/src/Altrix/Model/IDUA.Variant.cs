/*
 * Declares a DUA record made of a long key, its OriginalIdSysDUA counterpart, a date, an EsDVDA
 * flag, notes and an IdSysImportacion link. It also has Clone and TList collections of LineaDUA
 * and Transporte records.
 */
using System;
namespace Obvobex.Altrix.Model
{
    public interface IDUA
    {
        long IdSysDUA { get; set; }

        long OriginalIdSysDUA { get; set; }

        string DUA { get; set; }

        System.DateTime FechaDUA { get; set; }

        bool EsDVDA { get; set; }

        string Observaciones { get; set; }

        long IdSysImportacion { get; set; }
        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();

        TList<LineaDUA> LineaDUACollection { get; set; }

        TList<Transporte> TransporteCollection { get; set; }
    }
}
