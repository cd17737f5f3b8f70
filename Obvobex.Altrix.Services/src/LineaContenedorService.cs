using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is used to perform business logic 
	/// for LineaContenedor and sends back/receives input from 
	/// data tier.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaContenedorService : LineaContenedorServiceBase
	{
		ContenedorService contenedorSvc;
		/// <summary>
		/// ContenedorService específico para realizar comprobaciones en el save
		/// </summary>
		private ContenedorService ContenedorSvc
		{
			get
			{
				if (contenedorSvc == null)
					contenedorSvc = new ContenedorService();

				return contenedorSvc;
			}
		}

		public LineaContenedorService()
		{
		}

		/// <summary>
		/// Save method saves an instance of LineaContenedor class
		/// into the data source.
		/// </summary>		
		public override LineaContenedor Save(LineaContenedor entity)
		{
			using(AxTransaction tr = new AxTransaction(entity))
			{
				// Validation runs before base.Save so the container totals still hold the stored
				// quantity, not the new one. If it throws, the transaction is never completed.
				ValidaLineaContenedor(entity);
				
				base.Save(entity);
				
				// Child loading is skipped when IdSysContenedorSource is set.
				if(entity.IdSysContenedorSource == null)
				{
					DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(Contenedor));
				}

				tr.Complete();
			}

			return entity;
		}


        /// <summary>
		/// Valida una línea del contenedor
		/// </summary>
		/// <param name="entity">Referencia a la línea del contenedor</param>
        public void ValidaLineaContenedor(LineaContenedor entity)
		{
            // Unchanged lines are not checked, so saving an untouched line never throws.
            if (entity == null || !entity.IsDirty)
                return;

            Contenedor cont = ContenedorSvc.GetByIdSysContenedor(entity.IdSysContenedor);

            // A line whose container cannot be found is saved without the quantity check.
            if (cont == null)
                return;

            // On an edit, tara becomes the change against the stored line, with the old units
            // converted into the new line's unit. On a new line, OriginalData is null and the full
            // quantity is added.
            decimal valor = entity.Unidades;

            if (entity.OriginalData != null)
                valor -= ConversionUnidadesService.GetQuantity(entity.OriginalData.Unidades, entity.OriginalData.IdUnidadBase, entity.IdUnidadBase);

            //Validación para que no se creen más líneas en contenedores que líneas en pedidos
            ValidaQtyPedido(entity, cont.IdSysImportacion, valor, entity.IdUnidadBase);
		}

        /// <summary>
		/// Comprueba que no se crean más lineas de contenedor que lineas del pedido
		/// </summary>
		/// <param name="entity">Referencia a la línea del contenedor</param>
        /// <param name="contenedorIMP">Importación a la que pertenece el contenedor</param>
        /// <param name="tara">Cantidad a añadir de la línea en su unidad</param>
        /// <param name="idUnidadBaseCalculo">Unidad en la que se realiza el cálculo</param>
		private void ValidaQtyPedido(LineaContenedor entity, long contenedorIMP, decimal tara, string idUnidadBaseCalculo)
        {
            if (entity == null || !entity.IsDirty)
                return;

            decimal qtydisponible = 0;
            decimal qtypedido = 0;

            PedidosCompraService pcSvc = new PedidosCompraService();

            TList<PedidosCompra> pedidosColl = pcSvc.GetByIdSysImportacion(contenedorIMP);

            foreach (PedidosCompra pedido in pedidosColl)
            {
                pcSvc.DeepLoad(pedido, false, DeepLoadType.IncludeChildren, typeof(TList<LineasPedidosCompra>));
                foreach (LineasPedidosCompra linea in pedido.LineasPedidosCompraCollection)
                {
                    if (linea.IdArticulo.Equals(entity.IdArticulo))
                    {
                        // Ordered quantity for the article across all purchase orders of the
                        // import, converted to the calculation unit.
                        qtydisponible += ConversionUnidadesService.GetQuantity(linea.Unidades, linea.IdUnidadBase, idUnidadBaseCalculo);
                    }
                }
            }

            TList<Contenedor> contsColl = ContenedorSvc.GetByIdSysImportacion(contenedorIMP);

            foreach (Contenedor cont in contsColl)
            {
                ContenedorSvc.DeepLoad(cont, false, DeepLoadType.IncludeChildren, typeof(TList<LineaContenedor>));
                foreach (LineaContenedor linea in cont.LineaContenedorCollection)
                {
                    if (linea.IdArticulo.Equals(entity.IdArticulo))
                    {
                        // Sums every container line of the import for the article in the
                        // calculation unit, including the saved version of the line being edited.
                        qtypedido += ConversionUnidadesService.GetQuantity(linea.Unidades, linea.IdUnidadBase, idUnidadBaseCalculo); ;
                    }
                }
            }

            // The incoming line's own stored units are already inside qtypedido, so only the delta
            // in tara is added. Example: ordered 100, containers hold 90 including this line's old
            // 20; editing it to 25 gives tara 5, and 95 passes.
            if ((qtypedido + ConversionUnidadesService.GetQuantity(tara, entity.IdUnidadBase, idUnidadBaseCalculo)) > qtydisponible)
                throw new Exception(Properties.Resources.exc_QtyGreatherThanOrder_Container);
        }

        /// <summary>
		/// Gets LineaContenedor
		/// </summary>
		/// <param name="contenedores">Referencia a la lista de contenedores</param>
        public TList<LineaContenedor> GetByIdSysContenedor(TList<Contenedor> contenedores)
        {
            /*Se crea una filter builder*/
            string ids = null;
            foreach (Contenedor c in contenedores)
            {
                // Builds a comma-separated id list, for example "3,7,9", for the IN filter.
                if (ids != null) ids += ",";
                ids += c.IdSysContenedor;
            }
            // An empty container list returns an empty collection rather than building an IN
            // filter with no ids.
            if (ids == null) return new TList<LineaContenedor>();
            LineaContenedorQuery filter = new LineaContenedorQuery();
            filter.AppendIn(LineaContenedorColumn.IdSysContenedor, ids);
            return this.Find(filter);
        }

		#region Singleton

		static LineaContenedorService instance;

		public static LineaContenedorService Instance	{
			get 
			{ 
				// Lazy creation with no lock. Concurrent first calls may each build an instance.
				if(instance == null) 
				{
					instance = new LineaContenedorService();
				}
				return instance; 
			}
		}

		static LineaContenedorService()
		{
		}
		#endregion
		
	}
}
