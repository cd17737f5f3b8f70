/*
 * Links a pallet to the packaging operation line of a production order (OF) and records it in that
 * order's production report (ParteOF). Each overload resolves ids to entities, throws if a lookup
 * returns null, and passes actualizarFechaFinParte as true unless given, so every path ends in the
 * full entity overload. That overload finds or creates the report and its generated-product line,
 * adds the pallet's units, links the pallet, and saves the report. The Save override wraps saving
 * in a transaction and may move the parent OF from Entregada back to Iniciada. Instance is created
 * lazily and reused afterwards.
 */
using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	[System.CLSCompliant(true)]
	public class LineaOperacionOFService : LineaOperacionOFServiceBase
	{
		/// <summary>
		/// Value of TipoArticuloParte that marks report lines for generated product; it is used
		/// both to match an existing line and to tag a new one.
		/// </summary>
		private const int TipoArticuloParteProductoGenerado = 1;

		private static LineaOperacionOFService instance = null;
		
		public static LineaOperacionOFService Instance
		{
			get
			{
				if(instance == null) 
				{
					instance = new LineaOperacionOFService();
				}

				return instance;
			}
		}

        /// <summary>
        /// Resolves both ids first, so a missing operation line is reported before the pallet is
        /// looked up.
        /// </summary>
        public void AsociaPaletEnvasado(long idLineaOperacionOF, long idSysPalet)
        {
            LineaOperacionOF lineaOperacionOF = Instance.GetByIdLineaOperacionOF(idLineaOperacionOF);
            if (lineaOperacionOF == null)
            {
                string message = string.Format("No se ha encontrado la orden de envasado: {0}!", idLineaOperacionOF);
                throw new Exception(message);
            }

            Palet palet = PaletService.Instance.GetByIdSysPalet(idSysPalet);
            if (palet == null)
            {
                string message = string.Format("No se ha encontrado el palet : {0}!", idSysPalet);
                throw new Exception(message);
            }

            this.AsociaPaletEnvasado(lineaOperacionOF, palet);            
        }

        /// <summary>
        /// Use this when the operation line is already loaded, so only the pallet is fetched.
        /// </summary>
        public void AsociaPaletEnvasado(LineaOperacionOF lineaOperacionOF, long idSysPalet)
        {
            Palet palet = PaletService.Instance.GetByIdSysPalet(idSysPalet);
            if (palet == null)
            {
                string message = string.Format("No se ha encontrado el palet : {0}!", idSysPalet);
                throw new Exception(message);
            }

            this.AsociaPaletEnvasado(lineaOperacionOF, palet);

        }

        /// <summary>
        /// Defaults to updating the report's end time.
        /// </summary>
        public void AsociaPaletEnvasado(long idLineaOperacionOF, Palet palet)
        {
            this.AsociaPaletEnvasado(idLineaOperacionOF, palet, true);
        }

        /// <summary>
        /// Asocia un palet a la operación de envasado 
        /// </summary>
        /// <param name="actualizarFechaFinParte">Actualiza o no la fecha fin del parte</param>
        public void AsociaPaletEnvasado(long idLineaOperacionOF, Palet palet, bool actualizarFechaFinParte)
        {
            LineaOperacionOF lineaOperacionOF = Instance.GetByIdLineaOperacionOF(idLineaOperacionOF);
            if (lineaOperacionOF == null)
            {
                string message = string.Format("No se ha encontrado la orden de envasado: {0}!", idLineaOperacionOF);
                throw new Exception(message);
            }

            this.AsociaPaletEnvasado(lineaOperacionOF, palet, actualizarFechaFinParte);
        }

        public void AsociaPaletEnvasado(LineaOperacionOF lineaOperacionOF, Palet palet)
        {            
            this.AsociaPaletEnvasado(lineaOperacionOF, palet, true);
        }

        /// <summary>
        /// Asocia un paler a la línea de la orden de envasado
        /// </summary>
        /// <param name="actualizarFechaFinParte">Actualiza o no la fecha fin del parte</param>
        public void AsociaPaletEnvasado(LineaOperacionOF lineaOperacionOF, Palet palet, bool actualizarFechaFinParte)
        {
            // Throws if the order referenced by the operation line cannot be found.
            OF of = OFService.Instance.GetByIdOF(lineaOperacionOF.IdOF);
            if (of == null)
            {
                string message = string.Format("No se ha encontrado la OF: {0}!", lineaOperacionOF.IdOF);
                throw new Exception(message);
            }

            // Replaces the line's collection with only its generated-product lines; the {1:d}
            // format writes the enum as its number.
            lineaOperacionOF.LineaOFCollection = LineaOFService.Instance.Search(string.Format("IdLineaOperacionOF={0} and TipoArticuloFormula={1:d}", lineaOperacionOF.IdLineaOperacionOF, TipoArticuloFormula.ProductoGenerado), null) as TList<LineaOF>;
            //Cogemos la primera línea de producto generado de la orden de envasado
            if (lineaOperacionOF.LineaOFCollection == null || lineaOperacionOF.LineaOFCollection.Count == 0)
            {
                string message = string.Format("No se ha encontrado ninguna Linea OF de producto generado para la operacion de envasado de la OF: {0}!", lineaOperacionOF.IdOF);
                throw new Exception(message);
            }            
            
            // Only the first generated-product line is used, and it supplies the article and
            // operation for the report.
            LineaOF lineaOF = lineaOperacionOF.LineaOFCollection[0];

            // Matches a report by order, article, pallet lot and operation, sorted by
            // FechaInicioOperacion so the earliest match is reused. The quoted text values pass
            // through EscapeFilterValue.
            TList<ParteOF> partes = ParteOFService.Instance.Search(string.Format("IdOF={0} and IdArticulo = '{1}' AND IdLote = '{2}' AND IdOperacion = {3}", 
                lineaOperacionOF.IdOF, EscapeFilterValue(lineaOF.IdArticulo), EscapeFilterValue(palet.IdLote), lineaOF.IdOperacion), "FechaInicioOperacion") as TList<ParteOF>;            
            
            ParteOF parte = partes.Count > 0 ? partes[0] : null;
            if (parte == null)
            {
                // A new report starts at the operation line's start time, or now if that is null,
                // and its end time is now.
                parte = AppService.Create<ParteOF>();
                parte.IdOF = lineaOperacionOF.IdOF;
                parte.FechaInicioOperacion = lineaOperacionOF.FechaInicioOperacion.GetValueOrDefault(System.DateTime.Now);
                parte.IdArticulo = lineaOF.IdArticulo;
                parte.IdLote = palet.IdLote;
                parte.IdOperacion = lineaOperacionOF.IdOperacion;
                parte.FechaFinOperacion = System.DateTime.Now;
            }

            // When false, an existing report keeps its end time; a report created above already
            // has its end time set to now.
            if (actualizarFechaFinParte)
            {
                parte.FechaFinOperacion = System.DateTime.Now;
            }
            // Each pallet counts as one unit done, so the third pallet for the same lot leaves
            // UnidadesRealizadas at 3.
            parte.UnidadesRealizadas += 1;
             
            // Lines are loaded only when not already loaded, so lines already held in memory are
            // not replaced.
            if(!parte.LineaParteOFCollection.IsLoaded)
            {
                parte.LineaParteOFCollection = LineaParteOFService.Instance.GetByIdParteOF(parte.IdParteOF);
            }

            // Warehouse is part of the match, so pallets of the same lot in two warehouses produce
            // two separate report lines.
            LineaParteOF lineaParte = parte.LineaParteOFCollection.Find((LineaParteOF match) => { return ((match.TipoArticuloParte == TipoArticuloParteProductoGenerado) && (match.IdArticulo == parte.IdArticulo) && (match.IdLote == parte.IdLote) && (match.IdSysAlmacen == palet.IdSysAlmacen)); });

            Articulos articulo = ArticulosService.Instance.GetByIdArticulo(lineaOF.IdArticulo);
            // A new line takes its base unit, cost and price unit from the article record.
            if (lineaParte == null)
            {
                lineaParte = AppService.Create<LineaParteOF>();
                parte.LineaParteOFCollection.Add(lineaParte);                
                lineaParte.IdArticulo = lineaOF.IdArticulo;
                lineaParte.IdLote = palet.IdLote;
                lineaParte.IdSysAlmacen = palet.IdSysAlmacen;
                lineaParte.IdUnidadBase = articulo.IdUnidadBase;
                lineaParte.PrecioCoste = articulo.PrecioCoste;
                lineaParte.IdUnidadPrecio = articulo.IdUnidadPrecio;
                lineaParte.MovimientoPorPalet = true;
                lineaParte.ObservacionesLinea = string.Format("Alta Palet OF-{0}", lineaOF.IdOF);
                lineaParte.TipoArticuloParte = TipoArticuloParteProductoGenerado;
            }
            // Units accumulate across pallets: an existing 100 plus a pallet of 40 gives 140.
            lineaParte.Unidades += palet.Unidades;

            // Link record tying this pallet to the report line, with the pallet's units, packages
            // and id. NumeroPalet is set by property name.
            PaletLineaOF paletLineaOF = AppService.Create<PaletLineaOF>();
            paletLineaOF.IdLineaParteOF = lineaParte.IdLineaParteOF;
            paletLineaOF.Unidades = palet.Unidades;
            paletLineaOF.IdUnidadBase = articulo.IdUnidadBase;
            paletLineaOF.Bultos = palet.Bultos;
            paletLineaOF.IdSysPalet = palet.IdSysPalet;
            EntityUtil.SetAnyPropertyValue(paletLineaOF, "NumeroPalet", palet.NumeroPalet, true);
                        
            // TipoLote is read by property name; when it has a value it is copied onto the pallet,
            // and the pallet is saved right away, apart from the report save below.
            object tipoLote = EntityUtil.GetAnyPropertyValue(lineaOF, "TipoLote");
            //Si hemos leido el campo de tipo de lote en la línea de la operación lo asociamos al palet como tipo de lote
            if (tipoLote != null)
            {
                EntityUtil.SetAnyPropertyValue(palet, "TipoLote", tipoLote, true);
                PaletService.Instance.Save(palet);
            }

            // Reloads the line's pallet links from the store and then adds the new link.
            lineaParte.PaletLineaOFCollection = PaletLineaOFService.Instance.GetByIdLineaParteOF(lineaParte.IdLineaParteOF);
            lineaParte.PaletLineaOFCollection.Add(paletLineaOF);        
            
            // Saves the report with the changes made above.
            ParteOF parteOFSaved = ParteOFService.Instance.Save(parte);
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted filter literal, e.g. O'Neil
        /// becomes O''Neil; a null value becomes an empty string.
        /// </summary>
        private static string EscapeFilterValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }


		#region Overrides

        /// <summary>
        /// Runs the parent-state check and the base save in one transaction; new entities skip the
        /// check. Complete is called only if base.Save returns without throwing.
        /// </summary>
        public override LineaOperacionOF Save(LineaOperacionOF entity)
        {
            using (AxTransaction transaction = new AxTransaction(entity))
            {
                if (!entity.IsNew)
                {                    
                    UpdateParentState(entity);
                }
                base.Save(entity);                
                transaction.Complete();
            }

            return entity;
        }

        /// <summary>
        /// Acts only when the operation moves from Pendiente in its original data to Iniciada now.
        /// The OF is changed only if it is Entregada; in any other state it is left as is.
        /// </summary>
        private void UpdateParentState(LineaOperacionOF entity)
        {
            if (entity.OriginalData.EstadoOperacion == (int)EstadoOperacion.Pendiente && entity.EstadoOperacion == (int)EstadoOperacion.Iniciada)
            {
                OF of = OFService.Instance.GetByIdOF(entity.IdOF);
                if (of.EstadoOF == (int)EstadoOF.Entregada)
                {
                    OFService.Instance.CambiaEstado(entity.IdOF, (int)EstadoOF.Iniciada);
                }                
            }
        }

		#endregion

	}//End of service class

} // end of namespace 
