/*
 * Holds one row's values as plain auto-properties with no logic, validation or links between them,
 * so any consistency between identifiers, units, percentage and cost must come from the code that
 * fills it.
 */
namespace Obvobex.Altrix.Model.App_Code.Utilities
{
    public class ParteLineaAlbaran
    {
        public long IdLineaAlbaran
        {
            get;
            set;
        }

        /// <summary>
        /// IdLineaParteOF, Porcentaje and IdSysFormula are nullable and so may be left unset,
        /// unlike the other numeric properties, which default to zero.
        /// </summary>
        public long? IdLineaParteOF
        {
            get;
            set;
        }

        public int IdOperacion
        {
            get;
            set;
        }

        public decimal Unidades
        {
            get;
            set;
        }

        public decimal? Porcentaje
        {
            get;
            set;
        }

        public string IdLote
        {
            get;
            set;
        }

        public string IdArticulo
        {
            get;
            set;
        }

        public int IdSysAlmacen
        {
            get;
            set;
        }

        public decimal PrecioCoste
        {
            get;
            set;
        }

        public long? IdSysFormula
        {
            get;
            set;
        }
    }
}
