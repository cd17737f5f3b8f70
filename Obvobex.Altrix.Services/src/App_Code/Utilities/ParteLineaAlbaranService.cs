/*
 * Builds ParteLineaAlbaran items for one LineaAlbaranCompra by following its IdParteOF to the
 * matching LineaParteOF records and copying each record's units, lot, article, cost and optional
 * store and formula ids. It returns null, not an empty list, when the line, its IdParteOF or the
 * records are missing.
 */
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.App_Code.Utilities;
using System.Collections.Generic;
using Obvobex.Altrix.Services;


using System.Data.SqlClient;


namespace Obvobex.Altrix.Services.App_Code.Utilities
{
    public class ParteLineaAlbaranService
    {

        public static List<ParteLineaAlbaran> GetParteLineaAlbaranByIdLineaAbaran(long IdLineaAlbaran)
        {




            LineaAlbaranCompra albaran = LineaAlbaranCompraService.Instance.GetByIdLineaAlbaran(IdLineaAlbaran);


            // Callers must handle null for every missing-data case below.
            if (albaran == null) { return null; }

            if (!albaran.IdParteOF.HasValue)
            {
                return null; 
            }

            TList<LineaParteOF> oft = LineaParteOFService.Instance.GetByIdParteOF(albaran.IdParteOF.Value);

            if (oft == null) { return null; }
            if (oft.Count == 0) { return null; }


            List<ParteLineaAlbaran> listParteLAlbaran = new List<ParteLineaAlbaran>();

            ParteLineaAlbaran parteLineaAlbaran;

            foreach (LineaParteOF parteLinea in oft)
            {



                parteLineaAlbaran = new ParteLineaAlbaran();

                parteLineaAlbaran.IdLineaAlbaran = IdLineaAlbaran;

                parteLineaAlbaran.IdLineaParteOF = parteLinea.IdLineaParteOF;

                // Every item gets this same IdOperacion, whatever the source record holds.
                parteLineaAlbaran.IdOperacion = 90000;

                parteLineaAlbaran.Unidades = parteLinea.Unidades;
                parteLineaAlbaran.IdLote = parteLinea.IdLote;
                parteLineaAlbaran.IdArticulo = parteLinea.IdArticulo;
                // When the source id has no value, the item's property keeps its default; the same
                // holds for IdSysFormula.
                if (parteLinea.IdSysAlmacen.HasValue) { parteLineaAlbaran.IdSysAlmacen = parteLinea.IdSysAlmacen.Value; }

                parteLineaAlbaran.PrecioCoste = parteLinea.PrecioCoste;
                if (parteLinea.IdSysFormula.HasValue) { parteLineaAlbaran.IdSysFormula = parteLinea.IdSysFormula.Value; }

                listParteLAlbaran.Add(parteLineaAlbaran);


            }

            return listParteLAlbaran;





        }




    }
}
