/*
 * Adds a node lookup, a weight-per-pulse read and a cascading save to the dosificador service, and
 * exposes one lazily created shared instance. Save stores the dosificador first and then each
 * DosificadorNodo in its collection through that entity's own service.
 */
namespace Obvobex.Altrix.Services
{
    using Obvobex.Altrix.Data;
    using Obvobex.Altrix.Model;
    using Obvobex.Altrix.Services.Utilities;
    using System;

    [CLSCompliant(true)]
    public class GPDosificadorService : GPDosificadorServiceBase
    {
        private static GPDosificadorService instance;

        public OrganizacionActivo GetNodoByIdDosificador(int idDosificador)
        {
            OrganizacionActivoQuery filter = new OrganizacionActivoQuery();
            // The subquery limits IdNode to nodes linked to this dosificador; only the first match
            // is returned, or null when none match.
            filter.AppendInQuery(OrganizacionActivoColumn.IdNode, $"SELECT IdNode FROM GPDosificador WHERE IdDosificador={idDosificador}");
            TList<OrganizacionActivo> activos = OrganizacionActivoService.Instance.Find(filter);
            return ((activos.Count != 0) ? activos[0] : null);
        }

        public decimal? GetPesoPorImplusoByIdDosificador(int idDosificador)
        {
            // GetValueOrDefault turns a null scalar into 0, so callers receive 0 rather than null.
            return QueryService.ExecuteScalar<decimal?>("GPDosificador", "PesoPorImpulso", new object[] { idDosificador }).GetValueOrDefault();
        }

        public override GPDosificador Save(GPDosificador entity)
        {
            // The parent is stored before its child nodes are saved one by one.
            base.Save(entity);
            foreach (DosificadorNodo item in entity.DosificadorNodoCollection)
            {
                DosificadorNodoService.Instance.Save(item);
            }
            return entity;
        }

        public static GPDosificadorService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GPDosificadorService();
                }
                return instance;
            }
        }
    }
}
