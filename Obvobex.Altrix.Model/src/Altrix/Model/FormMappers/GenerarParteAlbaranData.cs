/*
 * Plain holder for a list of ParteOTM records, a reference string and an optional date, with no
 * notifications or checks.
 */
using System;

namespace Obvobex.Altrix.Model.FormMappers
{
    public class GenerarParteAlbaranData : EntityBaseMapper
    {
        /// <summary>
        /// Starts null, and nothing creates it on read.
        /// </summary>
        private TList<ParteOTM> partes;

        private string referenciaAlbaran;

        private DateTime? fechaAlbaran;

        public DateTime? FechaAlbaran{ get{ return fechaAlbaran; } set{ fechaAlbaran = value; } }
        
        public string ReferenciaAlbaran { get { return referenciaAlbaran; } set { referenciaAlbaran = value; } }

        public TList<ParteOTM> Partes { get { return partes;} set { partes = value; } }
    }
}
