/*
 * Adds to the inherited entry-order service a lookup of the row with the highest IdPedidoEntrada
 * and a shared instance that is created on first use.
 */
namespace Obvobex.Altrix.Services
{
    using Obvobex.Altrix.Model;
    using Obvobex.Altrix.Services.Utilities;
    using System;

    [CLSCompliant(true)]
    public class SGAPedidoEntradaService : Obvobex.Altrix.Services.SGAPedidoEntradaServiceBase
    {
        private static Obvobex.Altrix.Services.SGAPedidoEntradaService instance;

        public SGAPedidoEntrada GetLast()
        {
            // The highest id is read first and then loaded in full; if the query yields no value,
            // entity stays null and is returned.
            long? nullable = QueryService.ExecuteScalar<long>("SELECT TOP 1 IdPedidoEntrada FROM SGAPedidoEntrada ORDER BY IdPedidoEntrada DESC");
            SGAPedidoEntrada entity = null;
            if (nullable.HasValue)
            {
                entity = this.GetByIdPedidoEntrada(nullable.Value);
            }
            return entity;
        }

        public static SGAPedidoEntradaService Instance
        {
            get
            {
                // The first call creates the instance and later calls return that same one.
                if (instance == null)
                {
                    instance = new Obvobex.Altrix.Services.SGAPedidoEntradaService();
                }
                return instance;
            }
        }
    }
}
