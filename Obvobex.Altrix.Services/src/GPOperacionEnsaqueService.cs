using System;
using System.Collections.Generic;
using System.Linq;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Factory.Utilities;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Operaciones de ensaque de productos
    /// </summary>
    [CLSCompliant(true)]
    public class GPOperacionEnsaqueService : GPOperacionEnsaqueServiceBase
    {
        /// <summary>
        /// Shared instance handed out by Instance; it is created on the first read and reused after
        /// that.
        /// </summary>
        static GPOperacionEnsaqueService instance;

        public GPOperacionEnsaqueService() {}

        static GPOperacionEnsaqueService() {}

        /// <summary>
        /// Instancia única del servicio
        /// </summary>
        public static GPOperacionEnsaqueService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GPOperacionEnsaqueService();
                }
                return instance;
            }
        }

        /// <summary>
        /// Elimina la instancia especificada por el parámetro <paramref name="_idEnsaque"/> de la fuente de datos.
        /// </summary>
        /// <param name="_idEnsaque">Clave única de la operación de ensaque</param>
        /// <returns>true si la operación tiene exito</returns>
        /// <remarks>
        /// La eliminación de un ensaque de productos es irrecuperable
        /// </remarks>
        public override bool Delete(long _idEnsaque)
        {
            // Loads the run through GetByIdEnsaque, which also fills its lot fields, and passes it
            // to the entity overload; an id with no row gives null there, and reading
            // entity.IdEnsaque then throws NullReferenceException.
            return this.Delete(this.GetByIdEnsaque(_idEnsaque));
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override bool Delete(GPOperacionEnsaque entity)
        {
            bool returnCode = false;
            // The detail rows, the run and its OF are removed inside one AxTransaction; Complete
            // is reached only when all three steps return without throwing.
            using (var conn = new AxTransaction())
            {
                // Detail rows are deleted with plain SQL keyed on the run's numeric IdEnsaque,
                // before base.Delete removes the run they belong to.
                QueryService.ExecuteNonQuery($"DELETE FROM GPDetalleOperacionEnsaque WHERE IdEnsaque={entity.IdEnsaque}");
                returnCode = base.Delete(entity);
                // The OF named by the run's IdOF is removed with FullDelete in the same
                // transaction, so deleting a run also deletes its OF.
                OFService.Instance.FullDelete(entity.IdOF);
                conn.Complete();    
            }
            return returnCode;
        }

        /// <inheritdoc/>
        public override GPOperacionEnsaque Save(GPOperacionEnsaque entity)
        {
            // Passing actualizarUnidades as true lets ActualizaOF round Unidades up to whole bags.
            return this.Save(entity, true);
        }
        
        /// <summary>
        /// Guarda el ensaque y actualiza las unidades.
        /// </summary>
        /// <param name="entity">Ensaque</param>
        /// <param name="actualizarUnidades">Indica si deben actualizarse las unidades.</param>
        /// <returns>
        /// El ensaque
        /// </returns>
        public GPOperacionEnsaque Save(GPOperacionEnsaque entity, bool actualizarUnidades)
        {
            // A run with no pending changes is returned as it is, with no formula lookup and no
            // writes.
            if (!entity.IsDirty) return entity;

            // The formula is looked up by the run's IdSysFormula first; when that finds nothing,
            // the formula for the run's article in its origin silo is tried, and the save stops
            // with an exception only if both lookups fail.
            Formula formulaArticuloEnModificacion = FormulaService.Instance.GetByIdSysFormula(entity.IdSysFormula);
            if(formulaArticuloEnModificacion == null)
            {
                formulaArticuloEnModificacion = FormulaService.Instance.GetByIdSysArticuloIdSysSilo(entity.IdSysArticulo,entity.IdSysSiloOrigen);
            }
            
            if(formulaArticuloEnModificacion == null)
                throw new Exception(string.Format("No se ha encontrado la receta"));

            // Both line collections are loaded here because GetOperacion and GetIngrediente read
            // them from the OF's IdSysFormulaSource, which GetOF sets to this formula.
            if (!formulaArticuloEnModificacion.LineaFormulaCollectionGetByIdSysFormula.IsLoaded)
                formulaArticuloEnModificacion.LineaFormulaCollectionGetByIdSysFormula = LineaFormulaService.Instance.GetByIdSysFormula(formulaArticuloEnModificacion.IdSysFormula);
            
            if (!formulaArticuloEnModificacion.LineaOperacionFormulaCollection.IsLoaded)
                formulaArticuloEnModificacion.LineaOperacionFormulaCollection = LineaOperacionFormulaService.Instance.GetByIdSysFormula(formulaArticuloEnModificacion.IdSysFormula);
            // GetOF reuses the OF already attached to the run, or else loads it by IdOF, or else
            // builds a new one from the formula.
            entity.IdOFSource = this.GetOF(entity, formulaArticuloEnModificacion);

            // A run with UnidadesRealizadas counts as finished and goes through InternalFinaliza,
            // which also writes the ParteOF; otherwise only the OF and the run are saved.
            if (entity.UnidadesRealizadas.HasValue) {
                this.InternalFinaliza(entity, actualizarUnidades);
            } else {
                this.Save(entity, entity.IdOFSource, actualizarUnidades);
            }
            return entity;
        }

        /// <summary>
        /// Recupera un registro de GPOperacionEnsaque de la fuente de datos utilizando la clave primaria
        /// </summary>
        /// <param name="_idEnsaque">Clave única de la operación de ensaque</param>
        /// <returns></returns>
        public override GPOperacionEnsaque GetByIdEnsaque(long _idEnsaque)
        {
            // Lots are filled after the base load, so callers get IdLote and IdLoteAEnsacar with
            // the run; SetLotes does nothing when the id finds no row.
            var entity = base.GetByIdEnsaque(_idEnsaque);
            this.SetLotes(entity);
            return entity;
        }

        /// <summary>
        /// IdLote comes from the IdLote column of the run's OF row, and IdLoteAEnsacar from a
        /// LineaOF row of that OF; ActualizaOF later writes IdLoteAEnsacar onto the ingredient
        /// line. The query has no ORDER BY, so when there are several rows the lot is whichever row
        /// the database returns first.
        /// </summary>
        private void SetLotes(GPOperacionEnsaque entity)
        {
            if(entity == null) return;
            entity.IdLote = QueryService.ExecuteScalar<string>("OF", "IdLote", entity.IdOF);
            entity.IdLoteAEnsacar = QueryService.ExecuteScalar<string>(string.Format("SELECT TOP 1 IdLote FROM LineaOF WHERE IdOF={0}", entity.IdOF));
        }

        /// <summary>
        /// Fill
        /// </summary>
        /// <param name="entity">Entidad a ser cargada</param>
        /// <returns>
        /// Operacion de Ensaque filled
        /// </returns>
        public GPOperacionEnsaque Fill(GPOperacionEnsaque entity)
        {
            // The one-argument CalculaResultadoDetalle recomputes totals only when
            // ResultadoCalculado is not set; then the two lot fields are filled. Nothing is saved.
            this.CalculaResultadoDetalle(entity);
            this.SetLotes(entity);
            return entity;
        }

        /// <summary>
        /// Generador de producción a almacen desde producción
        /// Para generar el ensaque necesitamos obligatoriamente un silo origen con silo de producción
        /// </summary>
        /// <param name="idOP">Id de la producción en curso de origen</param>
        /// <param name="idSysSilo">Silo de producción de articulo a ensacar</param>
        /// <param name="idSysSiloOrigen">Silo origen de los artículos para envasado</param>
        /// <param name="cantidad">cantidad</param>
        /// <param name="idNode">Id del nodo de producción</param>
        /// <param name="idSysFormulaEnsacado">Id de la formula para envasado</param>
        /// <returns>Devuelve si el proceso ha tenido éxito</returns>
        public bool GenerateFromProduction(int? idOP, int idSysSilo, int idSysSiloOrigen, decimal cantidad, int? idNode, long? idSysFormulaEnsacado = null)
        {
            // When idOP names an existing GPOrdenProduccion, that order supplies the article, and
            // the unit is the article's base unit, or kg when the article or its unit is null. The
            // formula is the one passed in, or else the order's own. When the order has neither
            // formula, or there is no order, control falls through to the silo path below.
            Articulos articulo = null;
            if (idOP != null)
            {
                var op = GPOrdenProduccionService.Instance.GetByIdOP(idOP.Value);
                if (op != null)
                {
                    if (op.IdSysArticulo != null)
                        articulo = ArticulosService.Instance.GetByIdSysObject(op.IdSysArticulo.Value);
                    if (idSysFormulaEnsacado.HasValue)
                        return this.GenerateFromProduction(idSysFormulaEnsacado.Value,cantidad,articulo?.IdUnidadBase??"kg",idSysSilo, idSysSiloOrigen, idNode, op.IdSysArticulo);
                    if (op.IdSysFormula != null)
                        return this.GenerateFromProduction(op.IdSysFormula.Value, cantidad, articulo?.IdUnidadBase ?? "kg", idSysSilo, idSysSiloOrigen, idNode, op.IdSysArticulo);
                }
            }
            //---------
            GPSilo silo = GPSiloService.Instance.GetByIdSysSilo(idSysSiloOrigen);
            // Silo path: the origin silo must exist, and its IdSysFormulaArticulo is used when no
            // formula was passed. Without a formula, or without an article on the silo, the method
            // returns false.
            if (silo == null)
                throw new Exception("No se ha encontrado el silo de origen.");
            if (!idSysFormulaEnsacado.HasValue)
            {
                if (silo.IdSysFormulaArticulo.HasValue)
                    idSysFormulaEnsacado = silo.IdSysFormulaArticulo;
                else
                    return false;
            }
            if (silo.IdSysArticulo == null)
                return false;
            articulo = ArticulosService.Instance.GetByIdSysObject(silo.IdSysArticulo.Value);
            // Here the article to bag and its unit come from the origin silo's article, not from
            // the order's.
            return this.GenerateFromProduction(idSysFormulaEnsacado.Value, cantidad, articulo?.IdUnidadBase ?? "kg", idSysSilo, idSysSiloOrigen, idNode, silo.IdSysArticulo);
        }

        /// <summary>
        /// Generador directo de producción a almacén a partir de una fórmula
        /// </summary>
        /// <param name="idSysFormula">Id de la formula a ensacar</param>
        /// <param name="cantidad">Cantidad a ensacar</param>
        /// <param name="idUnidadBase">Unidad de la cantidad a ensacar</param>
        /// <param name="idSysSilo">Silo de acumulacion de los sacos empaquetados</param>
        /// <param name="idSysSiloOrigen">Silo origen del granel</param>
        /// <param name="idNode">Id del nodo de producción para la operación de envasado</param>
        /// <param name="IdSysArticuloAEnsacar">Artículo a ensacar.</param>
        /// <returns></returns>
        public bool GenerateFromProduction(long idSysFormula, decimal cantidad, string idUnidadBase, int idSysSilo, int? idSysSiloOrigen, int? idNode, long? IdSysArticuloAEnsacar = null)
        {
            // The formula must exist, the origin silo must be given, and that silo's
            // AccesibleEnsaque column must read true; a null value counts as false and stops the
            // run with an exception.
            var formula = FormulaService.Instance.GetByIdSysFormula(idSysFormula);
            if(formula == null)
            {
                throw new Exception(String.Format("No se ha encontrado la receta del artículo"));
            }
            if (!idSysSiloOrigen.HasValue)
            {
                throw new Exception("Debe indicar el silo de origen del ensacado");
            }
            var silo = QueryService.ExecuteScalar<bool?>("GPSilo", "AccesibleEnsaque", idSysSiloOrigen.Value);
            if (!silo.GetValueOrDefault(false))
            {
                throw new Exception("El silo no permite el acceso desde el ensaque");
            }
            // The bag weight is the whole requested quantity converted to kg, the same value given
            // to Unidades below, so ActualizaOF sizes the run as a single bag: for 500 kg,
            // ceil(500 / 500) gives 1 bag and Unidades stays 500. When the conversion gives null,
            // PesoSaco falls back to 1.
            decimal? PesoSaco = ConversionUnidadesService.GetQuantity(cantidad, idUnidadBase, "kg");
            //---
            if (!formula.LineaFormulaCollectionGetByIdSysFormula.IsLoaded)
                formula.LineaFormulaCollectionGetByIdSysFormula = LineaFormulaService.Instance.GetByIdSysFormula(formula.IdSysFormula);
            if (!formula.LineaOperacionFormulaCollection.IsLoaded)
                formula.LineaOperacionFormulaCollection = LineaOperacionFormulaService.Instance.GetByIdSysFormula(formula.IdSysFormula);

            //---
            GPOperacionEnsaque entityEnsaque = AppService.Create<GPOperacionEnsaque>();
            //---
            entityEnsaque.IdSysArticulo = formula.IdSysArticulo;
            entityEnsaque.IdSysFormula = formula.IdSysFormula;
            //---
            entityEnsaque.Unidades = ConversionUnidadesService.GetQuantity(cantidad, idUnidadBase, "kg");
            // No labels have been printed yet for a new run.
            entityEnsaque.NumEtiquetas = 0;
            entityEnsaque.PesoSaco = PesoSaco ?? 1;
            if (IdSysArticuloAEnsacar.HasValue)
            {
                entityEnsaque.IdSysArticuloAEnsacar = IdSysArticuloAEnsacar;
            }

            // Caducidad is the PeriodoVida of the formula's article times 30, with 3 used when
            // that column is null: PeriodoVida 6 gives 180, and a null gives 90.
            entityEnsaque.Caducidad = (QueryService.ExecuteScalar<int?>("SELECT PeriodoVida FROM Articulos where IdSysObject=" + formula.IdSysArticulo) ?? 3) * 30;
            entityEnsaque.Retirada = 10;
            // A new run has no IdOFSource, so GetOF loads the OF by the run's IdOF or builds one
            // from the formula. IdOF is then read back from that OF so the two agree.
            entityEnsaque.IdOFSource = this.GetOF(entityEnsaque, formula);
            entityEnsaque.IdOF = entityEnsaque.IdOFSource.IdOF;
            entityEnsaque.IdNode = idNode;
            // FechaFin and UnidadesRealizadas are set before InternalFinaliza, which marks a run
            // complete once UnidadesRealizadas has a value.
            entityEnsaque.FechaFin = DateTime.Now;
            entityEnsaque.UnidadesRealizadas = entityEnsaque.Unidades;
            entityEnsaque.IdSysSiloOrigen = idSysSiloOrigen.Value;
            
            // The lot is created before ActualizaOF because ActualizaOF copies a non-empty IdLote
            // onto the OF; this way the run and its OF share one lot and the OF does not generate
            // its own.
            entityEnsaque.IdLote = LoteService.Instance.CreateIdLote(
                formula?.IdArticulo,
                "S",
                "S",
                entityEnsaque?.IdEnsaque.ToString(),
                entityEnsaque?.FechaInicio,
                entityEnsaque?.IdOF,
                formula?.IdSysFormula,
                null);
            
            // ActualizaOF runs here with the formula in hand; InternalFinaliza calls it again on
            // the same OF, which by then already has the formula attached.
            this.ActualizaOF(entityEnsaque, entityEnsaque.IdOFSource, formula, true);
            
            // IdSysSiloDestino is set after ActualizaOF, which does not read it, and before
            // InternalFinaliza, whose CreaParte puts the output lines into that silo.
            entityEnsaque.IdSysSiloDestino = idSysSilo;            
            this.InternalFinaliza(entityEnsaque, true);
            // Every failure above throws, so on normal completion this returns true.
            return entityEnsaque != null;
        }

        /// <summary>
        /// Genera una operación de envasado a partir de fórmula y con stock suficiente en silo de origen.
        /// </summary>
        /// <param name="idSysFormula">Id de la formula a ensacar</param>
        /// <param name="cantidad">Cantidad a ensacar</param>
        /// <param name="idUnidadBase">Unidad de la cantidad a ensacar</param>
        /// <param name="idSysSilo">Silo de acumulacion de los sacos empaquetados</param>
        /// <param name="idSysSiloOrigen">Silo origen del granel</param>
        /// <param name="idNode">Id del nodo de producción para la operación de envasado</param>
        /// <param name="IdSysArticuloAEnsacar">Artículo a ensacar.</param>
        /// <returns>El ensaque generado</returns>
        public GPOperacionEnsaque GenerateFromFormula(long idSysFormula, decimal cantidad, string idUnidadBase, int idSysSilo, int? idSysSiloOrigen, int? idNode, long? IdSysArticuloAEnsacar = null)
        {
            // Same flow as the GenerateFromProduction overload that takes a formula id, with two
            // extra checks. The formula's article must have EnEnsacado set in GPArticulo, and the
            // bag weight must come from GetUnidadesPorBulto for that article. The finished run is
            // returned instead of a flag.
            var formula = FormulaService.Instance.GetByIdSysFormula(idSysFormula);
            if (formula == null)
            {
                throw new Exception(String.Format("No se ha encontrado la receta del artículo"));
            }
            if (!QueryService.ExecuteScalar<bool>("GPArticulo", "EnEnsacado", formula.IdSysArticulo))
            {
                throw new Exception("El artículo (" + ArticulosService.Instance.GetIdArticulo(formula.IdSysArticulo));
            }
            if (!idSysSiloOrigen.HasValue)
            {
                throw new Exception("Debe indicar el silo de origen del ensacado");
            }
            var silo = QueryService.ExecuteScalar<bool?>("GPSilo", "AccesibleEnsaque", idSysSiloOrigen.Value);
            if (!silo.GetValueOrDefault(false))
            {
                throw new Exception("El silo no permite el acceso desde el ensaque");
            }
            // With PesoSaco 25 and a request of 1030 kg, ActualizaOF gives ceil(1030 / 25) = 42
            // bags and rewrites Unidades to 1050. UnidadesRealizadas, which is set below before
            // that call, stays 1030.
            decimal? PesoSaco = ArticulosService.Instance.GetUnidadesPorBulto(formula.IdSysArticulo);
            if (!PesoSaco.HasValue)
            {
                throw new Exception("Debe indicar el peso del saco para el artículo " + ArticulosService.Instance.GetIdArticulo(formula.IdSysArticulo));
            }
            //---
            if (!formula.LineaFormulaCollectionGetByIdSysFormula.IsLoaded)
                formula.LineaFormulaCollectionGetByIdSysFormula = LineaFormulaService.Instance.GetByIdSysFormula(formula.IdSysFormula);
            if (!formula.LineaOperacionFormulaCollection.IsLoaded)
                formula.LineaOperacionFormulaCollection = LineaOperacionFormulaService.Instance.GetByIdSysFormula(formula.IdSysFormula);

            //---
            GPOperacionEnsaque entityEnsaque = AppService.Create<GPOperacionEnsaque>();
            //---
            entityEnsaque.IdSysArticulo = formula.IdSysArticulo;
            entityEnsaque.IdSysFormula = formula.IdSysFormula;
            //---
            entityEnsaque.Unidades = ConversionUnidadesService.GetQuantity(cantidad, idUnidadBase, "kg");
            entityEnsaque.NumEtiquetas = 0;
            entityEnsaque.PesoSaco = PesoSaco ?? 1;
            if (IdSysArticuloAEnsacar.HasValue)
            {
                entityEnsaque.IdSysArticuloAEnsacar = IdSysArticuloAEnsacar;
            }

            entityEnsaque.Caducidad = (QueryService.ExecuteScalar<int?>("SELECT PeriodoVida FROM Articulos where IdSysObject=" + formula.IdSysArticulo) ?? 3) * 30;
            entityEnsaque.Retirada = 10;
            entityEnsaque.IdOFSource = this.GetOF(entityEnsaque, formula);
            entityEnsaque.IdOF = entityEnsaque.IdOFSource.IdOF;
            entityEnsaque.IdNode = idNode;
            entityEnsaque.FechaFin = DateTime.Now;
            entityEnsaque.UnidadesRealizadas = entityEnsaque.Unidades;
            entityEnsaque.IdSysSiloOrigen = idSysSiloOrigen.Value;

            entityEnsaque.IdLote = LoteService.Instance.CreateIdLote(
                formula?.IdArticulo,
                "S",
                "S",
                entityEnsaque?.IdEnsaque.ToString(),
                entityEnsaque?.FechaInicio,
                entityEnsaque?.IdOF,
                formula?.IdSysFormula,
                null);

            this.ActualizaOF(entityEnsaque, entityEnsaque.IdOFSource, formula, true);

            entityEnsaque.IdSysSiloDestino = idSysSilo;
            this.InternalFinaliza(entityEnsaque, true);
            return entityEnsaque;
        }

        /// <summary>
        /// An attached OF is used first, then one loaded by IdOF. Only when neither exists is a new
        /// OF built: it is keyed by the run's IdOF and FechaInicio passed as strings, filled from
        /// the formula's matching fields, and given InspeccionCC false and FrecuenciaMuestreo,
        /// NodeDepth and Orden 0. The OF is not saved here.
        /// </summary>
        private OF GetOF(GPOperacionEnsaque entity, Formula formula)
        {
            OF of = entity.IdOFSource ?? OFService.Instance.GetByIdOF(entity.IdOF);
            if (of == null)
            {
                of = AppService.Create<OF>(new Dictionary<string, string> {
                    { "IdOF", entity.IdOF.ToString() },
                    { "FechaInicio", entity.FechaInicio.ToString() }
                });
                EntityUtil.CopyEntityValues(formula, of);
                of.InspeccionCC = false;
                of.FrecuenciaMuestreo = 0;
                of.NodeDepth = 0;
                of.Orden = 0;
            }
            // The given formula is attached even to an existing OF, replacing any formula it
            // carried, so ActualizaOF, GetOperacion and GetIngrediente all work from this formula.
            of.IdSysFormulaSource = formula;
            return of;
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="of"></param>
        /// <returns></returns>
        public GPOperacionEnsaque Save(GPOperacionEnsaque entity, OF of)
        {
            return this.Save(entity, of, true);
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="of"></param>
        /// <param name="actualizarUnidades"></param>
        /// <returns></returns>
        public GPOperacionEnsaque Save(GPOperacionEnsaque entity, OF of, bool actualizarUnidades)
        {
            //---
            Formula formula = of.IdSysFormulaSource ?? FormulaService.Instance.GetByIdSysFormula(of.IdSysFormula.Value);
            // The OF's attached formula is used first, then the one named by its IdSysFormula;
            // reading .Value on that id throws InvalidOperationException when it is null. The
            // resolved formula is attached so that ActualizaOF finds it.
            if (formula == null)
            {
                throw new Exception(String.Format("No se ha encontrado la receta"));
            }
            of.IdSysFormulaSource = formula;
            //---
            this.ActualizaOF(entity, of, formula, actualizarUnidades);
            // ActualizaOF changes the OF and the run only in memory. Both are then written inside
            // one AxTransaction, and IdOFSource is pointed at the saved OF before the run is
            // written.
            using (var conn = new AxTransaction())
            {
                OFService.Instance.Save(of);
                entity.IdOFSource = of;
                base.Save(entity);
                conn.Complete();
            }
            return entity;
        }

        /// <summary>
        /// InternalFinaliza calls this overload with an OF that may have been loaded without a
        /// formula; in that case the formula is fetched by IdSysFormula before delegating.
        /// </summary>
        private void ActualizaOF(GPOperacionEnsaque entity, OF of, bool actualizarUnidades)
        {
            if (of.IdSysFormulaSource == null)
                //Aquí no se ha actualizado aún la fórmula.
                of.IdSysFormulaSource = FormulaService.Instance.GetByIdSysFormula(of.IdSysFormula.Value);
            this.ActualizaOF(entity, of, of.IdSysFormulaSource, actualizarUnidades);
        }
        private void ActualizaOF(GPOperacionEnsaque entity, OF of, Formula formula, bool actualizarUnidades)
        {
            //Aquí asumimos que la formula es la correcta y se ha actualizado antes.
            of.IdSysFormulaSource = formula;
            
            // GetOperacion returns the OF's 90005 line, creating it when missing; the run's node
            // and dates are copied onto it on every call.
            var operacion = this.GetOperacion(of);
            operacion.IdNode = entity.IdNode;
            operacion.FechaInicioOperacion = entity.FechaInicio;
            operacion.FechaFinOperacion = entity.FechaFin;
            
            //---
            int lotes = 1;
            // Unidades is rounded up to whole bags of PesoSaco: 1030 with PesoSaco 25 gives
            // ceil(41.2) = 42 lots, and with actualizarUnidades Unidades becomes 42 × 25 = 1050.
            // When PesoSaco is 0 or below, lotes stays 1, and an update sets Unidades to PesoSaco
            // itself.
            if (entity.PesoSaco > 0)
            {
                lotes = (int)Math.Ceiling((double)(entity.Unidades / entity.PesoSaco));
            }
            // The operation's Unidades holds the bag count, not a weight.
            operacion.Unidades = lotes;
            if (actualizarUnidades)
            {
                entity.Unidades = lotes * entity.PesoSaco;
            }

            // The ingredient line describes the bulk article. Its IdArticulo comes from
            // IdSysArticuloAEnsacar, and reading .Value throws InvalidOperationException when that
            // is unset. Its lot is IdLoteAEnsacar from SetLotes, its units per grouping is the bag
            // weight, its total is the possibly resized Unidades, and its warehouse is the origin
            // silo.
            var l = GetIngrediente(of, operacion);
            l.IdArticulo = GPArticuloService.Instance.GetIdArticulo(entity.IdSysArticuloAEnsacar.Value);
            l.IdLote = entity.IdLoteAEnsacar;
            l.UnidadesPorAgrupacion = entity.PesoSaco;
            l.Unidades = entity.Unidades;
            l.IdSysAlmacen = entity.IdSysSiloOrigen;
            
            //---
            of.Unidades = entity.Unidades;
            of.Lotes = lotes;
            of.EstadoOF = entity.EnsaqueCompleto ? 2 : 1;
            operacion.EstadoOperacion = entity.EnsaqueCompleto ? 2 : 1;
            of.FechaInicio = entity.FechaInicio;
            of.FechaFin = entity.FechaFin;
            //---
            if (!string.IsNullOrEmpty(entity.IdLote))
            {
                of.IdLote = entity.IdLote;
            }
            else
            {
                of.IdLote = LoteService.Instance.CreateIdLote(
                    formula?.IdArticulo,
                    "S",
                    "S",
                    entity?.IdEnsaque.ToString(),
                    entity?.FechaInicio,
                    entity?.IdOF,
                    formula?.IdSysFormula,
                    null);
            }
        }

        /// <summary>
        /// The line handled is the one with IdOperacion 90005. An existing line on the OF is
        /// reused. Otherwise a new line takes the OF's values and then the formula's 90005
        /// operation line; if the formula has no such line, it gets IdOperacion 90005 and Unidades
        /// 1. The new line is added to the OF's collection, so a later call on the same OF finds
        /// it.
        /// </summary>
        private LineaOperacionOF GetOperacion(OF of)
        {
            int idOperacion = 90005;
            // The formula's operation is read from of.IdSysFormulaSource, so that formula must
            // already be attached, as GetOF and both ActualizaOF overloads ensure.
            var operacionFormula = of.IdSysFormulaSource.LineaOperacionFormulaCollection.Find(LineaOperacionFormulaColumn.IdOperacion, idOperacion);

            if (!of.LineaOperacionOFCollection.IsLoaded)
                of.LineaOperacionOFCollection = LineaOperacionOFService.Instance.GetByIdOF(of.IdOF);
            LineaOperacionOF operacion = null;
            if (of.LineaOperacionOFCollection.Count > 0)
            {
                operacion = of.LineaOperacionOFCollection.Find(LineaOperacionOFColumn.IdOperacion, idOperacion);
            }
            if (operacion == null)
            {
                operacion = AppService.Create<LineaOperacionOF>();
                EntityUtil.CopyEntityValues(of, operacion);
                if (operacionFormula != null)
                {
                    EntityUtil.CopyEntityValues(operacionFormula, operacion);
                }
                else
                {
                    operacion.IdOperacion = idOperacion;
                    operacion.Unidades = 1;
                }
                of.LineaOperacionOFCollection.Add(operacion);
            }
            return operacion;
        }

        /// <summary>
        /// The first LineaOF of the OF serves as the ingredient, whatever article it holds. When
        /// the OF has none, a new line is filled by copying, in this order, the OF's values, the
        /// first formula line and the operation's values. The formula lines are the attached
        /// formula's, or are read again by IdSysFormula when that list is empty. The new line is
        /// added to the OF's collection so it is reused.
        /// </summary>
        private LineaOF GetIngrediente(OF of, LineaOperacionOF operacion)
        {
            LineaOF l = null;
            if (!of.LineaOFCollectionGetByIdOF.IsLoaded) 
                of.LineaOFCollectionGetByIdOF = LineaOFService.Instance.GetByIdOF(of.IdOF);
            if (of.LineaOFCollectionGetByIdOF.Count > 0)
            {
                l = of.LineaOFCollectionGetByIdOF[0];
            }
            if (l == null)
            {
                TList<LineaFormula> lineasFormula = null;
                if (of.IdSysFormulaSource != null)
                {
                    lineasFormula = of.IdSysFormulaSource.LineaFormulaCollectionGetByIdSysFormula;
                }
                if(lineasFormula == null || lineasFormula.Count == 0)
                {
                    lineasFormula = LineaFormulaService.Instance.GetByIdSysFormula(of.IdSysFormula.Value);
                }
                l = AppService.Create<LineaOF>();
                EntityUtil.CopyEntityValues(of, l);
                if (lineasFormula.Count > 0)
                {
                    EntityUtil.CopyEntityValues(lineasFormula[0], l);
                }

                EntityUtil.CopyEntityValues(operacion, l);
                of.LineaOFCollectionGetByIdOF.Add(l);
            }
            return l;
        }

        /// <summary>
        /// Finaliza
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="unidadesConsumidas"></param>
        /// <returns></returns>
        public GPOperacionEnsaque Finaliza(GPOperacionEnsaque entity, decimal unidadesConsumidas)
        {
            // Keeps the run's current destination silo.
            return this.Finaliza(entity, unidadesConsumidas, entity.IdSysSiloDestino);
        }

        /// <summary>
        /// Finaliza
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public GPOperacionEnsaque Finaliza(GPOperacionEnsaque entity)
        {
            // Treats the run's UnidadesRealizadas as the consumed amount and keeps its destination
            // silo.
            return this.Finaliza(entity, entity.IdSysSiloDestino);
        }

        /// <summary>
        /// Finaliza
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="idSysSiloDestino"></param>
        /// <returns></returns>
        public GPOperacionEnsaque Finaliza(GPOperacionEnsaque entity, int idSysSiloDestino)
        {
            return this.Finaliza(entity,entity.UnidadesRealizadas, idSysSiloDestino);
        }

        /// <summary>
        /// Finaliza
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="unidadesConsumidas"></param>
        /// <param name="idSysSiloDestino"></param>
        /// <returns></returns>
        public GPOperacionEnsaque Finaliza(GPOperacionEnsaque entity, decimal? unidadesConsumidas, int idSysSiloDestino)
        {
            //---Bultos Consumidos
            bool resultadoCalculado = entity.ResultadoCalculado;
            // Entity events are switched off while the bag fields are rewritten and switched back
            // on before InternalFinaliza. ResultadoCalculado, captured on entry, decides whether
            // ResetResultadoCalculado runs afterwards.
            entity.SuppressEntityEvents = true;
            entity.IdSysSiloDestino = idSysSiloDestino;
            // A consumed amount of 1030 with PesoSaco 25 gives Bultos floor(41.2) = 41,
            // UnidadesRealizadas 1025 and UnidadesAfectadas 5. A null consumed amount counts as 0
            // for the bag count.
            if (entity.PesoSaco > 0)
            {
                //bultos reales
                entity.Bultos = (int)Math.Floor((unidadesConsumidas ?? 0m) / entity.PesoSaco);
                entity.UnidadesRealizadas = entity.Bultos.Value * entity.PesoSaco;
            }
            else
            {
                // Without a positive bag weight, the bag count is taken from BultosReal, then
                // BultosError, then 1. All consumed units count as done, so UnidadesAfectadas
                // comes out 0, or null when the consumed amount is null.
                entity.Bultos = entity.BultosReal ?? entity.BultosError ?? 1;
                entity.UnidadesRealizadas = unidadesConsumidas;
            }
            //Error de Ensaque
            entity.UnidadesAfectadas = unidadesConsumidas - entity.UnidadesRealizadas;
            // Whichever of BultosReal and BultosError is missing is derived from Bultos. A known
            // BultosReal takes priority and BultosError is recomputed from it: Bultos 41 with
            // BultosReal 40 gives BultosError 1. When both are null, neither is set.
            if (entity.BultosReal == null)
            {
                if (entity.BultosError != null)
                {
                    entity.BultosReal = entity.Bultos - entity.BultosError;
                }
            }
            else
            {
                entity.BultosError = entity.Bultos - entity.BultosReal;
            }
            // When the flag was not set on entry, ResetResultadoCalculado runs before
            // InternalFinaliza. InternalFinaliza reads that flag to choose between recounting
            // totals from detail rows and rebuilding detail rows from these totals.
            if (!resultadoCalculado) entity.ResetResultadoCalculado();
            entity.SuppressEntityEvents = false;
            return this.InternalFinaliza(entity,true);
        }

        /// <summary>
        /// Every path that finishes a run ends here: Save with UnidadesRealizadas, both Generate
        /// methods and each Finaliza overload. Each call writes a new ParteOF for the run.
        /// </summary>
        private GPOperacionEnsaque InternalFinaliza(GPOperacionEnsaque entity, bool actualizarUnidades)
        {
            // The OF comes from the run or is loaded by IdOF, and without one nothing is written.
            // Its operation lines are loaded first for GetOperacion.
            var of = entity.IdOFSource ?? OFService.Instance.GetByIdOF(entity.IdOF);
            if (of == null)
                throw new Exception(String.Format("No se ha encontrado la órden de fabricacion"));
            if (!of.LineaOperacionOFCollection.IsLoaded)
                of.LineaOperacionOFCollection = LineaOperacionOFService.Instance.GetByIdOF(of.IdOF);
            entity.IdOFSource = of;
            // Without a computed result, totals and bag counts are summed from the saved detail
            // rows. With one, GetDetallesEnsaque replaces the detail rows with new ones built from
            // the current totals.
            if (!entity.ResultadoCalculado)
            {
                this.CalculaResultadoDetalle(entity);
            }
            else
            {
                this.GetDetallesEnsaque(entity, actualizarUnidades);
            }

            // A run becomes complete, with FechaFin set to now, as soon as UnidadesRealizadas has
            // a value. A run that is still incomplete here stops with an exception before anything
            // is written.
            if (!entity.EnsaqueCompleto)
            {
                if (entity.UnidadesRealizadas != null)
                {
                    entity.EnsaqueCompleto = true;
                    entity.FechaFin = DateTime.Now;
                }
            }
            if (!entity.EnsaqueCompleto)
                throw new Exception(String.Format("No se han introducido los resultados del ensacado"));
            // The earlier report is deleted, and the OF, the new report, the run and its detail rows are
            // saved, in one transaction so that they commit together or not at all.
            ParteOF parte;
            using (var conn = new AxTransaction())
            {
                // The production report is built from the current bag counts before ActualizaOF can
                // change Unidades. Its operation is bagging, 90005, whatever lines the OF has yet.
                parte = CreaParte(entity, of);
                // This overload fetches the formula by IdSysFormula when the OF was loaded without
                // one.
                this.ActualizaOF(entity, of, actualizarUnidades);
                // Lines that still lack a formula get one by type: consumption lines get the run's
                // IdSysFormulaAEnsacar, and all other lines get the run's own IdSysFormula.
                foreach (var linea in parte.LineaParteOFCollection)
                {
                    if (!linea.IdSysFormulaArticulo.HasValue)
                    {
                        if (linea.TipoArticuloParte == (int)TipoArticuloParte.Consumo)
                        {
                            linea.IdSysFormulaArticulo = entity.IdSysFormulaAEnsacar;
                        }
                        else
                        {
                            linea.IdSysFormulaArticulo = entity.IdSysFormula;
                        }
                    }
                }
                // The write order is OF, ParteOF, run, then detail rows. The ParteOF save is given
                // EsMedicado's answer for the ParteOF's lines.
                OFService.Instance.Save(of);
                ParteOFService.Instance.Save(parte, GPArticuloService.Instance.EsMedicado(parte.LineaParteOFCollection), null, null);
                //--
                base.Save(entity);
                //--
                GPDetalleOperacionEnsaqueService.Instance.Save(entity.GPDetalleOperacionEnsaqueCollection);
                conn.Complete();
            }
            // Both calls sit outside the using block, so they run only after Complete;
            // ComprobarPacks gets the OF and InformaProduccion gets the new ParteOF.
            OFService.Instance.ComprobarPacks(of);
            ERPIntegration.InformaProduccion(parte);
            return entity;
        }
        /// <summary>
        /// Crea parte.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="of">The of.</param>
        /// <returns></returns>
        private static ParteOF CreaParte(GPOperacionEnsaque entity, OF of)
        {
            bool silos = false;
            // Every existing ParteOF of the run's OF with operation 90005 is deleted. The caller's
            // transaction is open, so these deletes commit together with the new ParteOF.
            var partes = ParteOFService.Instance.GetByIdOF(entity.IdOF);
            foreach (var p in partes)
            {
                if (p.IdOperacion == 90005)
                {
                    ParteOFService.Instance.Delete(p);
                }
            }
            // The id of the first 90005 ParteOF in the same list is passed to CreaParte as
            // idParteExistente, even though that ParteOF was just deleted above.
            long? idParteExistente = null;
            foreach (var p in partes)
            {
                if (p.IdOperacion == 90005)
                {
                    idParteExistente = p.IdParteOF;
                    break;
                }
            }
            var parte = ParteOFService.Instance.CreaParte(of, idParteExistente);
            //Esto aquí no vale. Ha de crearse el parte nuevo aunque haya existente.
            parte.LineaParteOFCollection.Clear();
            // Configuration row 1 sets the consumption mode. When it has custom fields, its
            // firstSelectedSylo value is converted to bool and passed to AddConsumo; when it has
            // none, the mode stays false.
            var p2 = GPConfiguracionService.Instance.GetByIdGPConfiguracion(1);
            if (p2.CustomFields.Count > 0)
                silos = Convert.ToBoolean(p2.CustomFields["firstSelectedSylo"]);

            // Consumption lines are added first, and the output lines from the detail rows follow.
            AddConsumo(entity, parte, silos);
            foreach (var d in entity.GPDetalleOperacionEnsaqueCollection)
            {
                // Only detail rows that have an article and are not marked deleted become output
                // lines. This skips the rows GetDetallesEnsaque marked and any waste row whose
                // recycle article is unset. Each output line goes into the destination silo, in
                // kg, with TipoArticuloParte 1.
                if (d.IdSysArticulo != null && !d.IsDeleted)
                {
                    var art = ArticulosService.Instance.GetByIdSysObject(d.IdSysArticulo.Value);
                    var lineaParte = AppService.Create<LineaParteOF>();
                    lineaParte.IdParteOF = parte.IdParteOF;
                    lineaParte.Unidades = d.Unidades;
                    lineaParte.IdUnidadBase = "kg";
                    lineaParte.IdSysAlmacen = entity.IdSysSiloDestino;
                    lineaParte.IdArticulo = art?.IdArticulo;
                    lineaParte.IdUnidadPrecio = art?.IdUnidadPrecio;
                    lineaParte.TipoArticuloParte = 1;
                    lineaParte.IdLote = d.IdLote;
                    // Good rows (TipoDetalleEnsaque 0) get stock movement type 3002, and every
                    // other type gets 3009.
                    lineaParte.IdTipoMovimientoStock = (d.TipoDetalleEnsaque != 0) ? 3009 : 3002;
                    lineaParte.IdSysFormulaArticulo = d.IdSysFormula;
                    parte.LineaParteOFCollection.Add(lineaParte);
                }
            }
            parte.IdNode = entity.IdNode;
            parte.FechaInicioOperacion = entity.FechaInicio;
            parte.FechaFinOperacion = entity.FechaFin ?? DateTime.Now;
            // The ParteOF is stamped with operation 90005, the run's node and its dates, using the
            // current time when FechaFin is null. Its UnidadesRealizadas counts bags: Bultos when
            // set, otherwise UnidadesRealizadas divided by PesoSaco and rounded down, so 1025 with
            // PesoSaco 25 gives 41; without a positive bag weight, the raw units are rounded down.
            parte.IdOperacion = 90005;
            //luego del consumo
            if (entity.PesoSaco > 0)
                parte.UnidadesRealizadas = entity.Bultos ?? (decimal)Math.Floor((entity.UnidadesRealizadas ?? 0m) / entity.PesoSaco);
            else
                parte.UnidadesRealizadas = entity.Bultos ?? (decimal)Math.Floor(entity.UnidadesRealizadas ?? 0m);
            return parte;
        }

        /// <summary>
        /// Adds the consumo.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="parte">The parte.</param>
        /// <param name="firstSelectedSylo">if set to <c>true</c> [firstSelectedSylo].</param>
        private static void AddConsumo(GPOperacionEnsaque entity, ParteOF parte, bool firstSelectedSylo)
        {
            // A run whose Unidades is exactly 0 gets no consumption lines. The amount given to
            // ApuntaConsumo below is UnidadesRealizadas, not Unidades.
            if (entity.Unidades == 0m)
                return;
            bool flag = false;
            bool isMedicado = false;
            string strMedicado = "";
            string strMed = "";
            decimal preciostock;
            var q = new StockQuery();
            // la condición de artículo la insertamos al principio para que el conjunto de resultados sea menor
            // mejora el rendimiento de la consulta
            q.AppendEquals(StockColumn.IdArticulo, ArticulosService.Instance.GetIdArticulo(entity.IdSysArticuloAEnsacar.Value));
            // Outside single-silo mode, stock is limited to the origin silo. In single-silo mode
            // it may come from any warehouse in the group that GetAlmacenAgrupadoQuery returns for
            // that silo.
            if (!GPConfiguracionService.Current.EsSiloUnico)
            {
                q.AppendEquals(StockColumn.IdSysAlmacen, entity.IdSysSiloOrigen.ToString());
            }
            else
            {
                q.AppendInQuery(StockColumn.IdSysAlmacen, StockService.Instance.GetAlmacenAgrupadoQuery(entity.IdSysSiloOrigen));
            }
            // Unless the first value of parameter NOUSARGPSILOENSAQUE is "1", stock is also
            // limited to silos whose AccesibleEnsaque is 1, and every consumption line is checked
            // against the same rule below.
            bool noUsarGPSiloEnsaque = false;
            var noUsarGPSiloEnsaques = ParametroAplicacionService.Instance.GetValueByNombreParametro("NOUSARGPSILOENSAQUE");
            if (noUsarGPSiloEnsaques != null && noUsarGPSiloEnsaques.Length > 0 && noUsarGPSiloEnsaques[0] == "1")
            {
                noUsarGPSiloEnsaque = true;
            }
            if (!noUsarGPSiloEnsaque)
            {
                q.AppendInQuery(StockColumn.IdSysAlmacen, "SELECT IdSysSilo FROM GPSilo WHERE AccesibleEnsaque=1");
            }
            var stockCollection = StockService.Instance.Find(q);
            // ordeno por fecha de alta para coger el más viejo antes (por si caduca)
            stockCollection.Sort("FechaAlta");
            TList<Stock> stockFilteredCollection = null;
            // In this mode only stock rows in the origin silo are kept. The oldest such row sets
            // the mode: whether it is medicated and, if so, its pack string. Later rows in that
            // silo are kept only with the same medicated value and, when medicated, the same pack
            // string. Rows from other silos are dropped, and an origin silo with no stock leaves
            // the list empty.
            if (firstSelectedSylo)
            {
                stockFilteredCollection = new TList<Stock>();
                //Despiezamos la operación por Silos
                for (int i = 0; i < stockCollection.Count; i++)
                {
                    if (stockCollection[i].IdSysAlmacen == entity.IdSysSiloOrigen)
                    {
                        if (!flag)
                        {
                            flag = true;
                            if (stockCollection[i].Medicado)
                                isMedicado = true;
                            // When the first row is medicated but its lot is empty, strMedicado
                            // stays empty, so later medicated rows are kept only if their own pack
                            // string is empty.
                            if (stockCollection[i].IdLote != "" & isMedicado)
                            {
                                // The lot is placed inside the SQL text with its single quotes
                                // doubled.
                                strMedicado = QueryService.ExecuteScalar<string>("SELECT dbo.GetPackMedicadoByIdLote('" + (stockCollection[i].IdLote ?? "").Replace("'", "''") + "')").ToString();
                            }

                            // Kept rows are removed from stockCollection, and i-- steps back so
                            // the row that moves into slot i is not skipped.
                            stockFilteredCollection.Add(stockCollection[i]);
                            //borro el stock de la coleccion de todos los silos después de indexarlos
                            stockCollection.RemoveAt(i--);
                        }
                        else
                        {
                            if (stockCollection[i].Medicado == isMedicado)
                            {
                                if (isMedicado)
                                {
                                    strMed = QueryService.ExecuteScalar<string>("SELECT dbo.GetPackMedicadoByIdLote('" + (stockCollection[i].IdLote ?? "").Replace("'", "''") + "')").ToString();
                                    if (strMed == strMedicado)
                                    {
                                        stockFilteredCollection.Add(stockCollection[i]);
                                        //borro el stock de la coleccion de todos los silos después de indexarlos
                                        stockCollection.RemoveAt(i--);
                                    }
                                }
                                else
                                {
                                    stockFilteredCollection.Add(stockCollection[i]);
                                    //borro el stock de la coleccion de todos los silos después de indexarlos
                                    stockCollection.RemoveAt(i--);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Without this mode, all stock found is offered, oldest first.
                stockFilteredCollection = stockCollection;
            }

            // ApuntaConsumo receives the filtered stock, the article to bag, the done units in kg
            // (0 when null), the origin silo, movement type 3002 and the single-silo flag, and it
            // returns the consumption lines.
            TList<LineaParteOF> res = ParteOFService.Instance.ApuntaConsumo(parte.IdParteOF, 
                ArticulosService.Instance.GetIdArticulo(entity.IdSysArticuloAEnsacar.Value), 
                stockFilteredCollection, 
                null, 
                null, 
                entity.UnidadesRealizadas??0m, 
                entity.IdSysSiloOrigen, 
                "kg", 
                true, 
                3002, 
                GPConfiguracionService.Current.EsSiloUnico, 
                out preciostock);

            // Each returned line is checked while the AccesibleEnsaque rule is in force. A line
            // whose warehouse is not such a silo gets a null lookup, mapped to -1, and stops the
            // whole finish with an exception. Lines that pass join the ParteOF.
            foreach (var lineaConsumo in res)
            {
                if (!noUsarGPSiloEnsaque)
                {
                    if ((QueryService.ExecuteScalar<int?>("SELECT IdSysSilo from GPSilo where AccesibleEnsaque = 1 and IdSysSilo=" + lineaConsumo.IdSysAlmacen) ?? -1) < 0)
                        throw new Exception(string.Format("No hay suficiente producto ({0}) en los silos [silo:{1}]", lineaConsumo.IdArticulo, lineaConsumo.IdSysAlmacen));
                }
                parte.LineaParteOFCollection.Add(lineaConsumo);
            }
        }

        /// <summary>
        /// CalculaResultadoDetalle
        /// </summary>
        /// <param name="entity"></param>
        public void CalculaResultadoDetalle(GPOperacionEnsaque entity)
        {
            // Passing the negation of ResultadoCalculado as force means this form recounts only
            // when no result is set, and never overwrites an existing one.
            this.CalculaResultadoDetalle(entity, !entity.ResultadoCalculado);
        }

        /// <summary>
        /// CalculaResultadoDetalle
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="force"></param>
        public void CalculaResultadoDetalle(GPOperacionEnsaque entity, bool force)
        {
            // Detail rows are loaded before the early return, so they are available even when
            // nothing is recounted.
            if (!entity.GPDetalleOperacionEnsaqueCollection.IsLoaded)
                entity.GPDetalleOperacionEnsaqueCollection = GPDetalleOperacionEnsaqueService.Instance.GetByIdEnsaque(entity.IdEnsaque);
            if (entity.ResultadoCalculado && !force)
                return;
            decimal? buenoBultos = default(decimal?);
            decimal? malosBultos = default(decimal?);
            decimal? errorPeso = default(decimal?);
            // Rows are summed by TipoDetalleEnsaque: type 0 into good units, type 1 into bad units
            // and type 2 into weight error. Any other type is ignored.
            foreach (GPDetalleOperacionEnsaque gpDetalleOperacionEnsaque in entity.GPDetalleOperacionEnsaqueCollection)
            {
                if (gpDetalleOperacionEnsaque.TipoDetalleEnsaque == 2)
                    errorPeso = new decimal?(errorPeso.GetValueOrDefault(0) + gpDetalleOperacionEnsaque.Unidades);
                else if (gpDetalleOperacionEnsaque.TipoDetalleEnsaque == 1)
                    malosBultos = new decimal?(malosBultos.GetValueOrDefault(0) + gpDetalleOperacionEnsaque.Unidades);
                else if (gpDetalleOperacionEnsaque.TipoDetalleEnsaque == 0)
                    buenoBultos = new decimal?(buenoBultos.GetValueOrDefault(0) + gpDetalleOperacionEnsaque.Unidades);
            }
            entity.SuppressEntityEvents = true;
            // Done units are good plus bad, and bagged units are good only.
            entity.UnidadesRealizadas = new decimal?(buenoBultos.GetValueOrDefault(0) + malosBultos.GetValueOrDefault(0));
            entity.UnidadesEnsacadas = new decimal?(buenoBultos.GetValueOrDefault(0));

            //------------
            if (entity.PesoSaco > 0)
            {
                // Each total is split into whole bags plus a remainder that joins the weight
                // error. Example: good 1030, bad 60, error rows 3 and PesoSaco 25 give BultosError
                // 2 (remainder 10) and BultosReal 41 (remainder 5). The results are
                // UnidadesAfectadas 18, Bultos 43, UnidadesRealizadas 1090 and UnidadesEnsacadas
                // 1030.
                if (entity.PesoSaco > 0)
                {
                    entity.BultosError = (int?)Math.Floor(malosBultos.GetValueOrDefault(0) / entity.PesoSaco);
                    errorPeso = new decimal?(errorPeso.GetValueOrDefault() + (malosBultos.GetValueOrDefault(0) - entity.BultosError.Value * entity.PesoSaco));
                }
                else
                {
                    entity.BultosError = (int?)Math.Floor(malosBultos.GetValueOrDefault(0));
                }
                if (entity.PesoSaco > 0)
                {
                    entity.BultosReal = (int?)Math.Floor(buenoBultos.GetValueOrDefault(0) / entity.PesoSaco);
                    errorPeso = new decimal?(errorPeso.GetValueOrDefault() + (buenoBultos.GetValueOrDefault(0) - entity.BultosReal.Value * entity.PesoSaco));
                }
                else
                {
                    entity.BultosReal = (int?)Math.Floor(buenoBultos.GetValueOrDefault(0));
                }
            }
            else
            {
                // Without a positive bag weight, both counts are 0 and the weight error holds only
                // the type-2 rows.
                entity.BultosReal = new int?(0);
                entity.BultosError = new int?(0);
            }

            // Both counts are set on every path above, so Bultos ends as BultosReal plus
            // BultosError.
            if (!entity.BultosReal.HasValue && !entity.BultosError.HasValue)
                entity.Bultos = new int?();
            else
            {
                entity.Bultos = new int?(0);
                if (entity.BultosReal.HasValue)
                    entity.Bultos = entity.BultosReal;
                if (entity.BultosError.HasValue)
                {
                    entity.Bultos = !(!entity.Bultos.HasValue | !entity.BultosError.HasValue) ? new int?(entity.Bultos.GetValueOrDefault() + entity.BultosError.GetValueOrDefault()) : new int?();
                }
            }
            entity.UnidadesAfectadas = new decimal?(errorPeso.GetValueOrDefault(0));
            entity.SuppressEntityEvents = false;
        }

        private void GetDetallesEnsaque(GPOperacionEnsaque entity, bool actualizaUnidades)
        {
            // Every loaded detail row is marked with MarkToDelete but stays in the collection. Up
            // to three new rows are appended (good, bad and weight error), all carrying the run's
            // IdLote.
            if (!entity.GPDetalleOperacionEnsaqueCollection.IsLoaded)
                entity.GPDetalleOperacionEnsaqueCollection = GPDetalleOperacionEnsaqueService.Instance.GetByIdEnsaque(entity.IdEnsaque);
            foreach (var d in entity.GPDetalleOperacionEnsaqueCollection)
            {
                d.MarkToDelete();
            }
            GPDetalleOperacionEnsaque detalle;
            detalle = AppService.Create<GPDetalleOperacionEnsaque>();
            detalle.IdEnsaque = entity.IdEnsaque;
            detalle.IdSysArticulo = entity.IdSysArticulo;
            detalle.IdSysFormula = entity.IdSysFormula;
            detalle.IdLote = entity.IdLote;
            detalle.TipoDetalleEnsaque = 0;
            // With actualizaUnidades, good units are PesoSaco times BultosReal when that is set
            // (25 × 40 = 1000), and UnidadesRealizadas otherwise. Without actualizaUnidades, they
            // are UnidadesEnsacadas.
            if (actualizaUnidades)
            {
                //Calculados
                if (entity.BultosReal != null)
                    detalle.Unidades = entity.PesoSaco * (entity.BultosReal ?? 0);
                else
                    detalle.Unidades = entity.UnidadesRealizadas ?? 0m;
            }
            else
            { 
                detalle.Unidades = entity.UnidadesEnsacadas ?? 0m;
            }

            entity.GPDetalleOperacionEnsaqueCollection.Add(detalle);

            // The recycle article is read from the IdSysArticuloReciclar column of the GPArticulo
            // row for the article to bag, and it becomes the article of both waste rows. It stays
            // null when the run has no article to bag.
            long? artReciclar = null;
            if (entity.IdSysArticuloAEnsacar != null)
            {
                artReciclar = QueryService.ExecuteScalar<long?>("GPArticulo", "IdSysArticuloReciclar", entity.IdSysArticuloAEnsacar);
            }
            // A bad row is added only when BultosError is nonzero. Its formula is the run's own
            // when the recycle article is the run's article; otherwise it is the recycle article's
            // single unblocked formula, and it stays empty when there are none or several.
            if (entity.BultosError != null && entity.BultosError != 0)
            {
                detalle = AppService.Create<GPDetalleOperacionEnsaque>();
                detalle.IdEnsaque = entity.IdEnsaque;
                detalle.IdSysArticulo = artReciclar;
                if (artReciclar == entity.IdSysArticulo)
                {
                    detalle.IdSysFormula = entity.IdSysFormula;
                }
                else
                {
                    if (detalle.IdSysArticulo != null)
                    {
                        var formulasReciclar = FormulaService.Instance.GetByIdSysArticulo(detalle.IdSysArticulo.Value).FindAll("Bloqueado",false);
                        if (formulasReciclar.Count == 1)
                            detalle.IdSysFormula = formulasReciclar[0].IdSysFormula;
                    }
                }
                // With actualizaUnidades, bad units are PesoSaco times BultosError (25 × 1 = 25);
                // otherwise they are done units minus bagged units.
                if (actualizaUnidades)
                {
                    //Calculados
                    detalle.Unidades = entity.PesoSaco * (entity.BultosError ?? 0);
                }
                else
                {
                    detalle.Unidades = (entity.UnidadesRealizadas ?? 0m) - (entity.UnidadesEnsacadas ?? 0m);
                }
                detalle.IdLote = entity.IdLote;
                detalle.TipoDetalleEnsaque = 1;
                entity.GPDetalleOperacionEnsaqueCollection.Add(detalle);
            }
            // A weight-error row is added for any nonzero UnidadesAfectadas, and it gets a formula
            // only when the recycle article is the run's article.
            if ((entity.UnidadesAfectadas ?? 0m) != 0)
            {
                detalle = AppService.Create<GPDetalleOperacionEnsaque>();
                detalle.IdEnsaque = entity.IdEnsaque;
                detalle.IdSysArticulo = artReciclar;
                if (artReciclar == entity.IdSysArticulo)
                {
                    detalle.IdSysFormula = entity.IdSysFormula;
                }
                detalle.IdLote = entity.IdLote;
                detalle.Unidades = entity.UnidadesAfectadas.Value;
                detalle.TipoDetalleEnsaque = 2;
                entity.GPDetalleOperacionEnsaqueCollection.Add(detalle);
            }
        }
    }
}
