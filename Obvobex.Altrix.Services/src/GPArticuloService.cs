/*
 * Maintains GPArticulo products together with their Articulos record, recipe formulas, and the
 * medicated and model records tied to them. The single-entity Save keeps the Articulos row in
 * step. The DataTable Save turns pending row changes in the three tables loaded by GetComposition
 * and its variants into formula lines, operations and parameters inside one AxTransaction, then
 * accepts those changes. CrearVariante reloads a base recipe with every row marked Added so it can
 * go back through that Save. Medication checks cascade from the article flag to stock, entry
 * movements and batches. Lot composition is traced recursively through production parts into
 * percentage label text.
 */
#region Using...

using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

using Obvobex.Altrix.Services.Factory;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Services.Factory.Utilities;
using Obvobex.Altrix.Services.Utilities;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Specialized service for management of <see cref="Obvobex.Altrix.Model.GPArticulo"/> instances.
	/// </summary>
	[CLSCompliant(true)]
    public class GPArticuloService
        : GPArticuloServiceBase
    {

        /// <summary>
        /// Default series for reception lot numbers; the parameterless GetLoteCalculado and
        /// CancelLoteCalculado both use it with a pad of 4, so numbering and cancelling stay on the
        /// same series.
        /// </summary>
        public const string SERIELOTERECEPCION = "GP_LOTERECEPCION";

        /// <summary>
        /// Backing field for the lazily created Instance property at the end of the class.
        /// </summary>
        private static GPArticuloService instance;

        public GPArticuloService()
        {
        }

        /// <summary>
        /// Finds the newest unblocked formula for an article by its numeric id; for id 15 the final
        /// filter is "Bloqueado=0 AND (IdSysArticulo = 15)".
        /// </summary>
        public Formula GetLastModified(Int64 idSysArticulo)
        {
            string filter = "IdSysArticulo = " + idSysArticulo;

            return this.GetLastModifiedInternal(filter);
        }

        public Formula GetLastModified(string codigo)
        {
            // Single quotes in the code are doubled before being placed between quotes, so a code
            // containing an apostrophe still yields a well-formed literal.
            string filter = "IdArticulo = '" + EscapeSqlValue(codigo) + "'";

            return this.GetLastModifiedInternal(filter);
        }

        /// <summary>
        /// Shared by both GetLastModified overloads. Blocked formulas are always excluded, and the
        /// caller's filter is wrapped in parentheses so an OR inside it cannot escape the Bloqueado
        /// condition.
        /// </summary>
        private Formula GetLastModifiedInternal(string filter)
        {
            string formulaFilter = "Bloqueado=0";

            if (!string.IsNullOrEmpty(filter))
                formulaFilter += " AND (" + filter + ")";

            // Sorting by FechaAlta descending puts the most recently created formula first, so
            // index 0 is the answer; an empty result gives null.
            TList<Formula> formulas = (TList<Formula>)FormulaService.Instance.Search(formulaFilter, "FechaAlta desc");

            if (formulas.Count > 0)
                return formulas[0];
            else
                return null;
        }

        /// <summary>
        /// Gets the formula with the receipt code and variant.
        /// </summary>
        /// <param name="_codigo">The codigo.</param>
        /// <param name="_variante">The variante.</param>
        /// <returns>Formula</returns>
        public Formula GetByCodigoVariante(string _codigo, string _variante)
        {
            // Picks the formula for a code and variant; a null or empty variant means the formula
            // whose [Version] IS NULL, not one with an empty string version.
            TList<Formula> frm;
            if (string.IsNullOrEmpty(_variante))
            {
                frm = (TList<Formula>)FormulaService.Instance.Search(string.Format("IdArticulo='{0}' AND [Version] IS NULL", EscapeSqlValue(_codigo)), null);
            }
            else
            {
                frm = (TList<Formula>)FormulaService.Instance.Search(string.Format("IdArticulo='{0}' AND [Version]='{1}'", EscapeSqlValue(_codigo), EscapeSqlValue(_variante)), null);
            }
            // When several formulas match, only the first one returned by the search is used.
            if (frm.Count == 0)
                return null;
            else
                return frm[0];
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <param name="_codigo">The codigo.</param>
        /// <returns></returns>
        public Formula GetDefault(string _codigo)
        {
            // The default formula is the one whose IdSysFormula is the id stored on the Articulos
            // row with the same code, further restricted to formulas of that code.
            FormulaQuery query = new FormulaQuery();
            query.AppendEquals(FormulaColumn.IdArticulo, _codigo);
            // The subquery reads IdSysFormula from Articulos, so an article whose Articulos row
            // has no formula id yields no match and GetDefault returns null.
            query.AppendInQuery(FormulaColumn.IdSysFormula, string.Format("SELECT IdSysFormula FROM Articulos WHERE IdArticulo = '{0}'", EscapeSqlValue(_codigo)));
            return GetDefault(FormulaService.Instance.Find(query));
        }

        public Formula GetDefault(long idSysArticulo)
        {
            // Uses every formula attached to the numeric article id and takes the first, so the
            // result depends on the order GetByIdSysArticulo returns.
            return GetDefault(FormulaService.Instance.GetByIdSysArticulo(idSysArticulo));
        }

        /// <summary>
        /// Common tail of both public GetDefault overloads: an empty list gives null, otherwise the
        /// first element.
        /// </summary>
        private Formula GetDefault(TList<Formula> formulas)
        {
            if (formulas.Count == 0)
                return null;
            else
                return formulas[0];
        }

        /// <summary>
        /// Reserves the next lot number on the reception series with a pad of 4;
        /// CancelLoteCalculado() undoes it on the same series.
        /// </summary>
        public string GetLoteCalculado()
        {
            return LoteService.Instance.GetLoteCalculado(SERIELOTERECEPCION, 4);
        }

        public string GetLoteCalculado(string serie, int pad)
        {
            return LoteService.Instance.GetLoteCalculado(serie, pad);
        }

        /// <summary>
        /// Forwards to the lot service with a null node, which is the same as calling the overload
        /// below with idNode = null.
        /// </summary>
        public string GetLoteCalculado(String lotPrefix, DateTime fechaInicio, OF of, GPBatch gpBatch, String idLoteDefault)
        {
            return LoteService.Instance.GetLoteCalculado(lotPrefix, fechaInicio, of, gpBatch, idLoteDefault, null);
        }

        public string GetLoteCalculado(string lotPrefix, DateTime fechaInicio, OF of, GPBatch gpBatch, String idLoteDefault, int? idNode)
        {
            return LoteService.Instance.GetLoteCalculado(lotPrefix, fechaInicio, of, gpBatch, idLoteDefault, idNode);
        }

        /// <summary>
        /// Unlike the other overloads this one calls CreateIdLote, passing the optional date,
        /// production order and formula ids through and a null last argument.
        /// </summary>
        public string GetLoteCalculado(string idArticulo, string lotPrefix, string defaultPrefix, string defaultValue, DateTime? defaultFecha = null, long? IdOF = null, long? idSysFormula = null)
        {
            return LoteService.Instance.CreateIdLote(idArticulo, lotPrefix, defaultPrefix, defaultValue, defaultFecha, IdOF, idSysFormula, null);
        }

        public bool CancelLoteCalculado(string idLote)
        {
            // Cancels a number produced by GetLoteCalculado() by handing it back to the reception
            // series with the same pad of 4.
            return CancelLoteCalculado(idLote, SERIELOTERECEPCION, 4);
        }

        /// <summary>
        /// Returns a lot number to its series so it can be reused. idLote must not be null, since
        /// Split is called on it directly.
        /// </summary>
        public bool CancelLoteCalculado(string idLote, string serie, int pad)
        {
            // Only the part after the last '/' is the series value; "A/B/0042" yields "0042", and
            // a lot with no slash is used whole.
            string[] loteArray = idLote.Split('/');
            long resUltimoLote;
            // A numeric tail is parsed and re-rendered, which drops leading zeros: "0042" is
            // recovered as "42". A tail that does not parse is passed unchanged.
            if (long.TryParse(loteArray[loteArray.Length - 1], out resUltimoLote))
            {
                return SeriesService.Instance.RecoverValue(serie, resUltimoLote.ToString());
            }
            return SeriesService.Instance.RecoverValue(serie, loteArray[loteArray.Length - 1]);
        }

        /// <summary>
        /// Each element goes through the base single-entity save, not the override below, so no
        /// Articulos record is created or updated for items saved this way. The same list instance
        /// is returned.
        /// </summary>
        public override TList<GPArticulo> Save(TList<GPArticulo> entityCollection)
        {
            foreach (var entity in entityCollection)
            {
                base.Save(entity);
            }

            return entityCollection;
        }
        /// <summary>
        /// Saves a GPArticulo and its Articulos counterpart together, creating the Articulos row on
        /// first save. Field values flow from the GPArticulo into the Articulos record, never the
        /// other way.
        /// </summary>
        public override GPArticulo Save(GPArticulo entity)
        {
            // The already loaded source entity wins; otherwise the Articulos row is looked up by
            // the product code.
            var articulo = entity.IdSysArticuloSource ?? ArticulosService.Instance.GetByIdArticulo(entity.Codigo);
            if (articulo == null)
            {
                // The new Articulos row takes the product code as IdArticulo and points back to
                // the GPArticulo through IdSysObject.
                var defaultValues = new Dictionary<string, string>()
                    {
                        {"IdArticulo", entity.Codigo},
                        {"IdSysObject", entity.IdSysArticulo.ToString()}
                    };

                // A newly created Articulos row always starts as a material with lot tracking on;
                // these defaults are applied only on creation, not to an existing row.
                articulo = AppService.Create<Articulos>(defaultValues);
                articulo.TipoArticulo = (int)TipoArticulo.Material;
                articulo.TratamientoLote = true;

                articulo.PeriodoVida = entity.PeriodoVida;
                // PeriodoVida is copied only for a new row. A default unit is attached only when
                // the period is positive and no unit is set yet.
                if (articulo.PeriodoVida != null && articulo.PeriodoVida > 0 && articulo.IdUnidadPeriodoVida == null)
                {
                    // The UNIDADPERIODOVIDA application parameter supplies the unit code; only its
                    // first value is used, upper-cased before the Unidades lookup. A missing
                    // parameter, an empty first value or an unknown unit leaves
                    // IdUnidadPeriodoVida null.
                    string[] unidad = ParametroAplicacionService.Instance.GetValueByNombreParametro("UNIDADPERIODOVIDA");
                    if (unidad != null && unidad.Length > 0 && (!string.IsNullOrEmpty(unidad[0])))
                    {
                        Unidades unidadObj = UnidadesService.Instance.GetByIdUnidadBase(unidad[0].ToUpper());
                        if (unidadObj != null)
                        {
                            articulo.IdUnidadPeriodoVida = unidadObj.IdUnidadBase;
                        }
                    }
                }
            }


            // Situation is recomputed on every save: a deactivated product makes the Articulos row
            // obsolete, otherwise active.
            articulo.SituacionArticulo = entity.Desactivado ? (int)Obvobex.Altrix.Model.SituacionArticulo.Obsoleto : (int)Obvobex.Altrix.Model.SituacionArticulo.Activo;
            // Only these named properties are copied from the GPArticulo onto the Articulos row;
            // anything else on Articulos keeps its own value.
            EntityUtil.CopyEntityValues(entity, articulo,
                                       "DescripcionArticulo",
                                       "ObservacionesArticulo",
                                       "IdUnidadBase",
                                       "IdUnidadPrecio",
                                       "ControlStock",
                                       "StockMinimo",
                                       "StockMaximo",
                                       "PrecioVenta",
                                       "PrecioCoste",
                                       "IdSubFamilia",
                                       "UnidadesPorBulto",
                                       "Bloqueado");

            //tenemos que actualizar la unidad Precio si viene vacio o nulo
            if (string.IsNullOrEmpty(articulo.IdUnidadPrecio))
            {
                // The price unit is derived from the base unit whenever the price unit is empty,
                // so IdUnidadBase should already be set at this point.
                articulo.IdUnidadPrecio = DominioUnidadService.GetUnidadReferenciaPrecio(articulo.IdUnidadBase);
            }

            // Both records are written inside one transaction scope; Complete is reached only
            // after both saves return.
            using (AxTransaction tran = new AxTransaction())
            {
                // The Articulos row is saved first so the GPArticulo can be linked to it before
                // its own save.
                ArticulosService.Instance.Save(articulo);
                entity.IdSysArticuloSource = articulo;
                // The modification stamp is set here on every save, regardless of what changed.
                entity.FechaModificacion = DateTime.Now;
                base.Save(entity);

                // The ERP notification runs after Complete and still inside the using block, so an
                // exception there happens after the transaction was completed.
                tran.Complete();

                ERPIntegration.InformaProducto(entity);
            }
            return entity;
        }

        /// <summary>
        /// Forwards with an empty ParametroFormula list; the formula argument is not passed on.
        /// </summary>
        public GPArticulo Save(GPArticulo entity, Formula formula, DataTable composicion, DataTable parametros, DataTable parametrosComposicion, bool creaVariante)
        {
            return Save(entity, composicion, parametros, parametrosComposicion, new TList<ParametroFormula>(), creaVariante);
        }

        /// <summary>
        /// Convenience overload: empty formula parameter list and no variant creation.
        /// </summary>
        public GPArticulo Save(GPArticulo entity, DataTable composicion, DataTable parametros, DataTable parametrosComposicion)
        {
            return Save(entity, composicion, parametros, parametrosComposicion, new TList<ParametroFormula>());
        }

        public GPArticulo Save(GPArticulo entity, DataTable composicion, DataTable parametros, DataTable parametrosComposicion, TList<ParametroFormula> parametrosFormula)
        {
            return Save(entity, composicion, parametros, parametrosComposicion, parametrosFormula, false);
        }

        /// <summary>
        /// Saves a product and applies pending edits from the three DataTables to its formula. Rows
        /// are read through DataViews of Added, Deleted and ModifiedCurrent states, and the tables
        /// are accepted at the end, so calling it twice with the same tables applies the edits only
        /// once.
        /// </summary>
        public GPArticulo Save(GPArticulo entity, DataTable composicion, DataTable parametros, DataTable parametrosComposicion, TList<ParametroFormula> parametrosFormula, bool creaVariante)
        {
            using (AxTransaction tran = new AxTransaction())
            {
                bool medicadoChanged = false;
                bool modeloChanged = false;

                // New-ness and the Medicado and IncluirModelo change flags are read before
                // base.Save, so they describe the caller's edits rather than the state after
                // saving. A new entity never counts as changed.
                var entityIsNew = entity.IsNew;
                medicadoChanged = !entityIsNew && entity.IsPropertyChanged(GPArticuloColumn.Medicado);
                modeloChanged = !entityIsNew && entity.IsPropertyChanged(GPArticuloColumn.IncluirModelo);

                // The product is saved before its side records and formula because the ids used
                // below come from the saved entity.
                base.Save(entity);


                // Side records are created, saved or removed from the flags captured above.
                TrataMedicado(entity, entityIsNew, medicadoChanged);
                TrataRecetaModelo(entity, entityIsNew, modeloChanged);

                // Looks up the existing formula for this code and variant; it stays null when the
                // product has none yet.
                var formula = FormulaService.Instance.GetByIdArticuloVersion(entity.Codigo, entity.Variante);
                // A new product whose code and variant already have a formula is refused; the
                // message shows "(Vacio)" for a null variant. Because of the throw, Complete is
                // never reached.
                if (entityIsNew & formula != null) throw new Exception(string.Format("Ya existe una receta con la misma variante para este código ({0}-{1})", entity.Codigo, (entity.Variante ?? "(Vacio)")));

                // Each view holds only rows that were added, deleted or modified since the table
                // last accepted changes; unchanged rows are ignored.
                var changesComposicion = new DataView(composicion,
                                                   null,
                                                   null,
                                                   DataViewRowState.Added
                                                   | DataViewRowState.Deleted
                                                   | DataViewRowState.ModifiedCurrent);

                var changesParametros = new DataView(parametros,
                                                    null,
                                                    null,
                                                    DataViewRowState.Added
                                                    | DataViewRowState.Deleted
                                                    | DataViewRowState.ModifiedCurrent);

                var changesParametrosComposicion = new DataView(parametrosComposicion,
                                                    null,
                                                    null,
                                                    DataViewRowState.Added
                                                    | DataViewRowState.Deleted
                                                    | DataViewRowState.ModifiedCurrent);

                // The formula is touched only when one of the three views has changes or a variant
                // is being created; otherwise only its description, blocked flag and cost are
                // refreshed below.
                if ((changesComposicion != null && changesComposicion.Count > 0)
                    || (changesParametros != null && changesParametros.Count > 0)
                    || (changesParametrosComposicion != null && changesParametrosComposicion.Count > 0)
                    || creaVariante)
                {

                    // A missing formula is created and saved first so it has an IdSysFormula
                    // before any line or operation refers to it.
                    if (formula == null)
                    {
                        formula = AppService.Create<Formula>();
                        formula.IdArticulo = entity.Codigo;
                        formula.IdSysArticulo = entity.IdSysArticulo;
                        // A blank or whitespace-only variant is stored as a null Version, matching
                        // the IS NULL lookup in GetByCodigoVariante.
                        formula.Version = (string.IsNullOrEmpty(entity.Variante) ||
                                           entity.Variante.Trim() == string.Empty) ? null : entity.Variante;
                        formula.IdUnidadBase = entity.IdUnidadBase;

                        FormulaService.Instance.Save(formula);
                    }
                    else
                    {
                        // The line and operation collections must be loaded before the helpers
                        // below search them by id; otherwise modified or deleted rows would not be
                        // found.
                        if (!formula.LineaFormulaCollectionGetByIdSysFormula.IsLoaded)
                            formula.LineaFormulaCollectionGetByIdSysFormula = LineaFormulaService.Instance.GetByIdSysFormula(formula.IdSysFormula);

                        if (!formula.LineaOperacionFormulaCollection.IsLoaded)
                            formula.LineaOperacionFormulaCollection = LineaOperacionFormulaService.Instance.GetByIdSysFormula(formula.IdSysFormula);
                    }

                    // Ingredients go first: SaveParametrosIngredientes looks up lines in the
                    // formula's line collection, so newly added lines must already be there.
                    if (changesComposicion.Count > 0) SaveIngredientes(formula, changesComposicion);

                    if (changesParametros.Count > 0) SaveParametros(formula, changesParametros);

                    if (changesParametrosComposicion.Count > 0) SaveParametrosIngredientes(formula, changesParametrosComposicion);

                    // Unidades is rebuilt from scratch below as the sum of the remaining lines'
                    // units.
                    formula.Unidades = 0;
                    // Lines marked for deletion by SaveIngredientes are removed from the database
                    // here.
                    foreach (LineaFormula line in formula.LineaFormulaCollectionGetByIdSysFormula)
                    {
                        if (line.IsDeleted)
                            LineaFormulaService.Instance.Delete(line);
                    }

                    // Each operation gets the lines sharing its IdOperacion before it is saved,
                    // its ingredient units are recalculated and its parameters are written.
                    foreach (LineaOperacionFormula order in formula.LineaOperacionFormulaCollection)
                    {
                        order.LineaFormulaCollection = formula.LineaFormulaCollectionGetByIdSysFormula.FindAll(LineaFormulaColumn.IdOperacion, order.IdOperacion);

                        LineaOperacionFormulaService.Instance.Save(order);
                        LineaOperacionFormulaService.Instance.ActualizaUnidadesIngredientes(order);
                        ParametroLineaOperacionFormulaService.Instance.Save(order.ParametroLineaOperacionFormulaCollection);
                    }


                    // The modification date moves only when the dosing operation's ingredients are
                    // reported as changed, not for every save.
                    if (FormulaService.Instance.ModificadosIngredientesOperacion(formula, (int)GPOperaciones.Dosificacion))
                        formula.FechaModificacion = DateTime.Now;

                    //recorrer el changeset para aumentar la formula y bajarla anotar que hay cambios
                    foreach (LineaFormula order in formula.LineaFormulaCollectionGetByIdSysFormula)
                    {
                        if (!order.IsDeleted)
                        {
                            LineaFormulaService.Instance.Save(order);
                            ParametroLineaFormulaService.Instance.Save(order.ParametroLineaFormulaCollection);
                            formula.Unidades += order.Unidades;
                        }
                        else
                            LineaFormulaService.Instance.Delete(order);
                    }

                    // Grouping units are set after the total is known, then the whole line
                    // collection is saved again to store them.
                    FormulaService.Instance.SetUnidadesAgrupacion(formula);
                    LineaFormulaService.Instance.Save(formula.LineaFormulaCollectionGetByIdSysFormula);

                    // Formula-level parameters are stamped with this formula's id, which may have
                    // been assigned only moments ago.
                    foreach (ParametroFormula order in parametrosFormula)
                    {
                        order.IdSysFormula = formula.IdSysFormula;
                    }

                    ParametroFormulaService.Instance.Save(parametrosFormula);
                }

                // Reached whether or not there were row changes, as long as a formula exists.
                if (formula != null) //ya se ha guardado en los pasos anteriores
                {
                    // The formula description follows DescripcionFormula when set, otherwise the
                    // article description; the blocked flag always mirrors the product's.
                    formula.DescripcionFormula = !string.IsNullOrEmpty(entity.DescripcionFormula) ? entity.DescripcionFormula : entity.DescripcionArticulo;
                    formula.Bloqueado = entity.Bloqueado;
                    FormulaService.Instance.Save(formula);
                    // Cost is recalculated from the saved lines and written onto the product in
                    // memory.
                    entity.PrecioCoste = FormulaService.Instance.ActualizaCosteFormula(formula, false, true);
                }

                // AcceptChanges runs only after Complete, so an exception earlier leaves the rows'
                // Added, Deleted and Modified states in place for another attempt.
                tran.Complete();
                composicion.AcceptChanges();
                parametros.AcceptChanges();
                parametrosComposicion.AcceptChanges();

                // The ERP is informed last, after the tables have been accepted.
                ERPIntegration.InformaProducto(entity);
            }

            return entity;
        }


        /// <summary>
        /// Runs the INGREDIENTES_FORMULA query restricted to one formula and treatment; any
        /// returned row means true.
        /// </summary>
        public bool ContieneMelaza(long idSysFormula, int idTratamiento)
        {
            string filter = string.Format(" IdSysFormula={0} AND IdTratamiento={1}", idSysFormula, idTratamiento.ToString());
            DataSet ds = ConsultaService.Instance.Execute((int)ConsultasID.INGREDIENTES_FORMULA, filter);
            if (ds.Tables[0].Rows.Count > 0)
                return true;
            else
                return false;
        }
        
        /// <summary>
        /// In-memory counterpart of the overload above: searches the composition table for rows
        /// with the given IdTratamiento. The table must have that column for Select to work.
        /// </summary>
        public bool ContieneMelaza(DataTable composicion, int idTratamiento)
        {
            if (composicion.Select("IdTratamiento=" + idTratamiento).Length > 0)
                return true;
            else
                return false;
        }
        
		/// <summary>
		/// Loads ingredients, operation parameters and ingredient parameters for one formula, with
		/// no node restriction. A null id becomes -1 so the filters stay valid.
		/// </summary>
		public bool GetComposition(long? idSysFormula, out DataTable composicion, out DataTable parametros, out DataTable parametrosComposicion)
        {
            string filter = "IdSysFormula = " + (idSysFormula ?? -1);
            // Parameter queries qualify the column with "Formula.", while the ingredient query
            // uses the bare column name.
            string filterParameter = "Formula.IdSysFormula = " + (idSysFormula ?? -1);

            return GetCompositionInternal(filter, filterParameter, out composicion, out parametros, out parametrosComposicion);
        }

        /// <summary>
        /// Loads a formula's tables for one node, optionally limited to one operation. With a node,
        /// general parameters that the node does not override are merged in.
        /// </summary>
        public bool GetCompositionByNode(long? idSysFormula, int? idNode, out DataTable composicion, out DataTable parametros, out DataTable parametrosComposicion, int? operacion)
        {
            string filter = "IdSysFormula = " + (idSysFormula ?? -1);
            // The operation limits only the ingredient rows; parameter rows are filtered by node
            // alone.
            if (operacion != null)
                filter += " AND IdOperacion = " + operacion;
            string filterParameter = "Formula.IdSysFormula = " + (idSysFormula ?? -1);
            // A null node selects only the parameters with no node, so the general set is
            // returned.
            if (idNode != null)
                filterParameter += " AND P.IdNode=" + idNode;
            else
                filterParameter += " AND P.IdNode IS NULL";

            var retVal = GetCompositionInternalByIdNode(idNode, filter, filterParameter, out composicion, out parametros, out parametrosComposicion);

            // Without a node there is nothing to merge, and the node-less tables are already the
            // general set.
            if (!retVal || idNode == null) return retVal;

            // The ingredient filter points at id -1 so this second load fetches only the general
            // (IdNode IS NULL) parameters; its ingredient table is not used.
            filter = "IdSysFormula = -1";
            filterParameter = "Formula.IdSysFormula = " + (idSysFormula ?? -1) + " AND P.IdNode IS NULL";
            DataTable tableResumenGeneralMulti;
            DataTable parametrosResumenGeneralMulti;
            DataTable parametrosComposicionResumenGeneralMulti;
            GetCompositionInternalByIdNode(idNode, filter, filterParameter, out tableResumenGeneralMulti, out parametrosResumenGeneralMulti, out parametrosComposicionResumenGeneralMulti);

            foreach (DataRow row in parametrosResumenGeneralMulti.Rows)
            {
                CopyParameterIfNotExists(parametros, idNode, row, "IdLineaOperacionFormula");
            }

            foreach (DataRow row in parametrosComposicionResumenGeneralMulti.Rows)
            {
                CopyParameterIfNotExists(parametrosComposicion, idNode, row, "IdLineaFormula");
            }


            // Returns true once the merge is done.
            return true;
        }

        /// <summary>
        /// Node-specific parameter load with no fallback to general parameters and no operation
        /// filter on ingredients.
        /// </summary>
        public bool GetCompositionByNodeOnly(long? idSysFormula, int? idNode, out DataTable composicion, out DataTable parametros, out DataTable parametrosComposicion )
        {
            string filter = "IdSysFormula = " + (idSysFormula ?? -1);
            string filterParameter = "Formula.IdSysFormula = " + (idSysFormula ?? -1);
            if (idNode != null)
                filterParameter += " AND P.IdNode=" + idNode;
            else
                filterParameter += " AND P.IdNode IS NULL";

            return GetCompositionInternal(filter, filterParameter, out composicion, out parametros, out parametrosComposicion);
        }

        /// <summary>
        /// Appends a copy of a general parameter row to the node table unless an equivalent row is
        /// already there. columnLineName is the line id column that identifies the row's line in
        /// that table.
        /// </summary>
        private void CopyParameterIfNotExists(DataTable parameters, int? idNode, DataRow row, string columnLineName)
        {
            // A general parameter with no value is never copied, so it cannot mask a missing node
            // value.
            if (row["ValorParametro"] == DBNull.Value)
            {
                return;
            }
            // Matching uses the parameter id, the line id and the parameter name; all three must
            // be equal to count as existing.
            foreach (DataRow local in parameters.Rows)
            {
                if (Convert.ToInt64(local["IdParametroProduccion"]) == Convert.ToInt64(row["IdParametroProduccion"]) &&
                    Convert.ToInt64(local[columnLineName]) == Convert.ToInt64(row[columnLineName]) &&
                    local["NombreParametro"].ToString() == row["NombreParametro"].ToString())
                {
                    return;
                }
            }

            // The copy is re-tagged with the requested node so it looks like a node-level row in
            // the result.
            DataRow newRow = parameters.NewRow();
            newRow["IdParametroProduccion"] = row["IdParametroProduccion"];
            newRow["NombreParametro"] = row["NombreParametro"];
            newRow[columnLineName] = row[columnLineName];
            newRow["IdOperacion"] = row["IdOperacion"];
            newRow["ValorParametro"] = row["ValorParametro"];
            newRow["ObservacionesProduccion"] = row["ObservacionesProduccion"];
            if(idNode != null)
                newRow["IdNode"] = (int)idNode;
            else
                newRow["IdNode"] = DBNull.Value;
            newRow["IdArticulo"] = row["IdArticulo"];
            newRow["IdSysArticulo"] = row["IdSysArticulo"];
            // Optional columns are copied only when the target table has them, because the
            // ingredient-parameter and operation-parameter tables differ in shape.
            if (newRow.Table.Columns.Contains("Variante"))
                newRow["Variante"] = row["Variante"];
            if (newRow.Table.Columns.Contains("IdSysFormula"))
                newRow["IdSysFormula"] = row["IdSysFormula"];
            if (newRow.Table.Columns.Contains("IdArticuloFormula"))
                newRow["IdArticuloFormula"] = row["IdArticuloFormula"];
            if (newRow.Table.Columns.Contains("VarianteFormula"))
                newRow["VarianteFormula"] = row["VarianteFormula"];

            parameters.Rows.Add(newRow);
        }
        /// <summary>
        /// Runs the three stored queries with the given filters and returns the first table of each
        /// result; it always returns true.
        /// </summary>
        private bool GetCompositionInternal(string filter, string filterParameter, out DataTable composicion, out DataTable parametros, out DataTable parametrosComposicion)
        {
            DataSet ds;

            ds = ConsultaService.Instance.Execute((int)ConsultasID.INGREDIENTES_FORMULA, filter);
            composicion = ds.Tables[0];

            ds = ConsultaService.Instance.Execute((int)ConsultasID.PARAMETROS_FORMULA, filterParameter);
            parametros = ds.Tables[0];

            ds = ConsultaService.Instance.Execute((int)ConsultasID.PARAMETROS_INGRE_FORMULA, filterParameter);
            parametrosComposicion = ds.Tables[0];

            return true;
        }

        /// <summary>
        /// Same as GetCompositionInternal, except that with a node the ingredients come from the
        /// node-specific query, which receives idNode as a parameter.
        /// </summary>
        private bool GetCompositionInternalByIdNode(int? idNode, string filter, string filterParameter, out DataTable composicion, out DataTable parametros, out DataTable parametrosComposicion)
        {
            if (idNode == null)
                return GetCompositionInternal(filter, filterParameter, out composicion, out parametros, out parametrosComposicion);
            
            var ds = ConsultaService.Instance.ExecuteWithParameters((int)ConsultasID.INGREDIENTES_FORMULA_BY_NODO, filter, idNode);
            composicion = ds.Tables[0];

            ds = ConsultaService.Instance.Execute((int)ConsultasID.PARAMETROS_FORMULA, filterParameter);
            parametros = ds.Tables[0];

            ds = ConsultaService.Instance.Execute((int)ConsultasID.PARAMETROS_INGRE_FORMULA, filterParameter);
            parametrosComposicion = ds.Tables[0];

            return true;
        }

        /// <summary>
        /// Keeps the medicated side record in step with the Medicado flag, writing to GPMedicado or
        /// Medicados depending on configuration.
        /// </summary>
        private void TrataMedicado(GPArticulo entity, bool entityIsNew, bool medicadoChanged)
        {
            // When no row in Tabla is named 'Medicados', the GPMedicado store is used; otherwise
            // the Medicados table is.
            if (TablaService.Instance.Find("Tabla = 'Medicados'").Count == 0)
            {
                // A medicated product gets a side record created on demand and saved on every
                // call.
                if (entity.Medicado)
                {
                    if (entity.GPMedicado == null)
                    {
                        entity.GPMedicado = AppService.Create<GPMedicado>();
                        entity.GPMedicado.IdSysArticulo = entity.IdSysArticulo;
                    }
                    GPMedicadoService.Instance.Save(entity.GPMedicado);
                }
                else if (!entityIsNew && medicadoChanged)
                {
                    // Removal happens only for an existing product whose Medicado flag was changed
                    // and is now off; a new unmedicated product has nothing to delete.
                    GPMedicadoService.Instance.DeleteByIdSysArticulo(entity.IdSysArticulo);
                }
            }
            else
            {
                if (entity.Medicado)
                {
                    if (entity.Medicados == null)
                    {
                        entity.Medicados = AppService.Create<Medicados>();
                        entity.Medicados.IdSysArticulo = entity.IdSysArticulo;
                    }
                    MedicadosService.Instance.Save(entity.Medicados);
                }
                else if (!entityIsNew && medicadoChanged)
                {
                    MedicadosService.Instance.DeleteByIdSysArticulo(entity.IdSysArticulo);
                }
            }
        }

        /// <summary>
        /// Same pattern for the model recipe: IncluirModelo creates and saves a GPReceta flagged as
        /// model, and clearing the flag on an existing product deletes it.
        /// </summary>
        private void TrataRecetaModelo(GPArticulo entity, bool entityIsNew, bool modeloChanged)
        {
            if (entity.IncluirModelo)
            {
                if (entity.Modelo == null)
                {
                    entity.Modelo = AppService.Create<GPReceta>();
                    entity.Modelo.EsModelo = true;
                    entity.Modelo.IdSysArticulo = entity.IdSysArticulo;
                }
                GPRecetaService.Instance.Save(entity.Modelo);
            }
            else if (!entityIsNew && modeloChanged)
            {
                GPRecetaService.Instance.DeleteModeloByIdSysArticulo(entity.IdSysArticulo);
            }
        }

        #region Helper methods

        /// <summary>
        /// Applies one view of ingredient row changes to the formula's in-memory line and operation
        /// collections. Rows get their generated ids written back, and deletions are only marked
        /// here and carried out by the caller.
        /// </summary>
        private void SaveIngredientes(Formula formula, DataView changes)
        {
            foreach (DataRowView row in changes)
            {
                // For rows in a Deleted view, the DataRowView indexers return original values,
                // which is how the id of a removed line is still readable.
                DataRowState state = row.Row.RowState;
                switch (state)
                {
                    // A new ingredient row joins the operation with the same IdOperacion, and that
                    // operation is created when the formula has none.
                    case DataRowState.Added:
                        {
                            row["IdSysFormula"] = formula.IdSysFormula;

                            LineaOperacionFormula order = formula.LineaOperacionFormulaCollection.Find("IdOperacion", row["IdOperacion"]);
                            if (order == null)
                            {
                                order = AddOperacion(formula, row);
                            }

                            // Generated ids are written back into the row so later steps, such as
                            // ingredient parameters, can find the new line.
                            row["IdLineaOperacionFormula"] = order.IdLineaOperacionFormula;

                            LineaFormula line = AppService.Create<LineaFormula>();
                            row["IdLineaFormula"] = line.IdLineaFormula;

                            // Formula values are copied first, then the row's values, so any
                            // column present in the row overrides the formula's.
                            EntityUtil.CopyEntityValues(formula, line);
                            EntityUtil.CopyEntityValues(row, line);

                            line.IdSysFormula = formula.IdSysFormula;

                            // A line with no article code is not added to the formula, although
                            // its id was already written into the row.
                            if (!string.IsNullOrEmpty(line.IdArticulo))
                            {
                                formula.LineaFormulaCollectionGetByIdSysFormula.Add(line);
                            }
                            break;
                        }
                    // The matching line is only flagged; the caller deletes flagged lines when it
                    // walks the collection.
                    case DataRowState.Deleted:
                        {
                            object line = row["IdLineaFormula"];

                            if (line != null)
                            {
                                LineaFormula item = formula.LineaFormulaCollectionGetByIdSysFormula.Find("IdLineaFormula", line);

                                item.MarkToDelete();
                            }

                            break;
                        }
                    // A modified row updates both its line and its operation from the row's
                    // columns.
                    case DataRowState.Modified:
                        {
                            object line = row["IdLineaFormula"];
                            object order = row["IdLineaOperacionFormula"];

                            LineaFormula item = (LineaFormula)formula.LineaFormulaCollectionGetByIdSysFormula.Find("IdLineaFormula", line);
                            EntityUtil.CopyEntityValues(row, item);

                            LineaOperacionFormula item2 = formula.LineaOperacionFormulaCollection.Find("IdLineaOperacionFormula", order);
                            EntityUtil.CopyEntityValues(row, item2);

                            // An operation touched by an ingredient edit always ends with Unidades
                            // = 1, the same value AddOperacion uses.
                            item2.Unidades = 1;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Applies operation-parameter row changes to the parameter collections of the formula's
        /// operations, creating an operation when a row names one the formula lacks.
        /// </summary>
        private void SaveParametros(Formula formula, DataView changes)
        {
            foreach (DataRowView row in changes)
            {
                DataRowState state = row.Row.RowState;

                switch (state)
                {
                    case DataRowState.Added:
                        {
                            // New parameter rows take the formula's article code before their
                            // values are copied into the entity.
                            row["IdArticulo"] = formula.IdArticulo;
                            LineaOperacionFormula order = formula.LineaOperacionFormulaCollection.Find("IdOperacion", row["IdOperacion"]);
                            if (order == null)
                            {
                                // A freshly created operation has nothing to load, so loading is
                                // done only for an existing operation whose parameters are not
                                // loaded yet.
                                order = AddOperacion(formula, row);
                            }
                            else if (!order.ParametroLineaOperacionFormulaCollection.IsLoaded)
                                order.ParametroLineaOperacionFormulaCollection = ParametroLineaOperacionFormulaService.Instance.GetByIdLineaOperacionFormula(order.IdLineaOperacionFormula);

                            // The operation and new parameter ids are written back into the row
                            // before copying, so the entity receives them from the row.
                            row["IdLineaOperacionFormula"] = order.IdLineaOperacionFormula;

                            ParametroLineaOperacionFormula parametro = AppService.Create<ParametroLineaOperacionFormula>();
                            row["IdParametroLineaOperacionFormula"] = parametro.IdParametroLineaOperacionFormula;

                            EntityUtil.CopyEntityValues(row, parametro);

                            order.ParametroLineaOperacionFormulaCollection.Add(parametro);

                            break;
                        }
                    // Deletion looks up the operation by IdOperacion, loads its parameters if
                    // needed and flags the parameter; the operation is expected to exist.
                    case DataRowState.Deleted:
                        {
                            object parametro = row["IdParametroLineaOperacionFormula"];

                            if (parametro != null)
                            {
                                LineaOperacionFormula operacion = formula.LineaOperacionFormulaCollection.Find("IdOperacion", row["IdOperacion"]);
                                if (!operacion.ParametroLineaOperacionFormulaCollection.IsLoaded)
                                    operacion.ParametroLineaOperacionFormulaCollection = ParametroLineaOperacionFormulaService.Instance.GetByIdLineaOperacionFormula(operacion.IdLineaOperacionFormula);

                                ParametroLineaOperacionFormula item = operacion.ParametroLineaOperacionFormulaCollection.Find("IdParametroLineaOperacionFormula", parametro);

                                item.MarkToDelete();
                            }

                            break;
                        }
                    // A modified row whose operation is missing gets a new one, and the parameter
                    // is then searched in that operation's collection.
                    case DataRowState.Modified:
                        {
                            object parametro = row["IdParametroLineaOperacionFormula"];

                            LineaOperacionFormula item2 = formula.LineaOperacionFormulaCollection.Find("IdOperacion", row["IdOperacion"]);
                            if (item2 == null)
                            {
                                item2 = AddOperacion(formula, row);
                            }
                            else if (!item2.ParametroLineaOperacionFormulaCollection.IsLoaded)
                                item2.ParametroLineaOperacionFormulaCollection = ParametroLineaOperacionFormulaService.Instance.GetByIdLineaOperacionFormula(item2.IdLineaOperacionFormula);

                            ParametroLineaOperacionFormula item = item2.ParametroLineaOperacionFormulaCollection.Find("IdParametroLineaOperacionFormula", parametro);
                            EntityUtil.CopyEntityValues(row, item);

                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Applies ingredient-parameter row changes to the parameter collections of formula lines.
        /// Rows whose line cannot be resolved are skipped without error.
        /// </summary>
        private void SaveParametrosIngredientes(Formula formula, DataView changes)
        {
            foreach (DataRowView row in changes)
            {
                // The "as long?" cast gives null for DBNull or for a value of another type, and
                // null sends the row to the match below.
                long? idLinea = row["IdLineaFormula"] as long?;
                LineaFormula linea = null;

                if (idLinea != null)
                {
                    // A known line id is looked up directly in the formula's collection.
                    linea = formula.LineaFormulaCollectionGetByIdSysFormula.Find("IdLineaFormula", idLinea.Value);
                }
                else
                {
                    //coger la linea de nuestra formula con el articulo referenciado en la fila si esta en nuestra receta
                    linea = formula.LineaFormulaCollectionGetByIdSysFormula.Find(match => match.IdArticulo != null
                        && !match.IsDeleted
                        && match.IdArticulo.Equals(row["IdArticulo"])
                        && (match.IdSysFormulaArticulo == null && row["IdSysFormulaArticulo"] == DBNull.Value || match.IdSysFormulaArticulo.Equals(row["IdSysFormulaArticulo"]))
                        && match.IdOperacion.Equals(row["IdOperacion"]));

                    // The fallback match needs the same article, sub-formula (both null or equal)
                    // and operation, ignoring lines marked for deletion. Rows with no such line
                    // are skipped.
                    if (linea == null)
                    {
                        continue;
                    }

                    // The resolved line id is written back so the row points at its line after
                    // this save.
                    row["IdLineaFormula"] = linea.IdLineaFormula;
                }

                // The line's parameters are loaded lazily so existing ones can be found for modify
                // and delete.
                if (!linea.ParametroLineaFormulaCollection.IsLoaded)
                    linea.ParametroLineaFormulaCollection = ParametroLineaFormulaService.Instance.GetByIdLineaFormula(linea.IdLineaFormula);

                DataRowState state = row.Row.RowState;

                switch (state)
                {
                    // New parameters receive a generated id, which is copied back to the row
                    // before the row's values fill the entity.
                    case DataRowState.Added:
                        {
                            ParametroLineaFormula parametro = AppService.Create<ParametroLineaFormula>();
                            row["IdParametroLineaFormula"] = parametro.IdParametroLineaFormula;
                            EntityUtil.CopyEntityValues(row, parametro);

                            linea.ParametroLineaFormulaCollection.Add(parametro);

                            break;
                        }
                    // Deleted parameters are flagged on the line; LineaFormula saves after this
                    // step handle the flagged entities.
                    case DataRowState.Deleted:
                        {
                            object parametro = row["IdParametroLineaFormula"];

                            if (parametro != null)
                            {
                                ParametroLineaFormula item = linea.ParametroLineaFormulaCollection.Find("IdParametroLineaFormula", parametro);

                                item.MarkToDelete();
                            }

                            break;
                        }
                    case DataRowState.Modified:
                        {
                            object parametro = row["IdParametroLineaFormula"];

                            ParametroLineaFormula item = linea.ParametroLineaFormulaCollection.Find("IdParametroLineaFormula", parametro);
                            EntityUtil.CopyEntityValues(row, item);

                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Creates an operation line from the formula and a row, writing its new id back into the
        /// row. Row values override formula values, and Unidades starts at 1.
        /// </summary>
        private LineaOperacionFormula AddOperacion(Formula formula, DataRowView row)
        {
            LineaOperacionFormula line = AppService.Create<LineaOperacionFormula>();

            row["IdLineaOperacionFormula"] = line.IdLineaOperacionFormula;
            EntityUtil.CopyEntityValues(formula, line);
            EntityUtil.CopyEntityValues(row, line);
            line.IdSysFormula = formula.IdSysFormula;
            line.Unidades = 1;

            formula.LineaOperacionFormulaCollection.Add(line);
            return line;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted literal, for example O'Brien
        /// becomes O''Brien. null stays null, which becomes an empty string when concatenated.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion Helper methods

        /// <summary>
        /// Deletes a product with all its formulas and side records in one transaction scope, then
        /// removes its Articulos row only if the product delete succeeded.
        /// </summary>
        public override bool Delete(GPArticulo entity)
        {
            bool retVal = false;

            using (AxTransaction tran = new AxTransaction())
            {
                // Every formula id of the article is read first and each is fully deleted, so no
                // formula outlives its product.
                DataSet ds = Obvobex.Altrix.Services.Utilities.QueryService.ExecuteQuery("SELECT IdSysFormula from Formula",
                    string.Format("IdSysArticulo={0}", entity.IdSysArticulo));
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    FormulaService.Instance.FullDelete((long)row[0]);
                }

                // Both medicated stores, the model recipe and article parameters are cleared
                // regardless of which store is configured.
                GPMedicadoService.Instance.DeleteByIdSysArticulo(entity.IdSysArticulo);
                MedicadosService.Instance.DeleteByIdSysArticulo(entity.IdSysArticulo);
                GPRecetaService.Instance.DeleteModeloByIdSysArticulo(entity.IdSysArticulo);
                ParametroArticuloService.Instance.DeleteByIdSysArticulo(entity.IdSysArticulo);
                // The Articulos row is removed only when the base delete reports success, and its
                // lookup uses the code resolved from the numeric id.
                retVal = base.Delete(entity);
                if (retVal)
                {
                    retVal = ArticulosService.Instance.Delete(ArticulosService.Instance.GetIdArticulo(entity.IdSysArticulo));
                }
                tran.Complete();
            
                // The ERP deletion notice is sent after Complete, whatever retVal turned out to
                // be.
                ERPIntegration.BorraProducto(entity);
            }

            return retVal;
        }

        /// <summary>
        /// Reads single GPArticulo columns by numeric id through the query helper.
        /// </summary>
        public string GetNombre(long idSysArticulo)
        {
            return QueryService.ExecuteScalar<string>("GPArticulo", "Nombre", idSysArticulo);
        }
        public string GetDescripcionArticulo(long idSysArticulo)
        {
            return QueryService.ExecuteScalar<string>("GPArticulo", "DescripcionArticulo", idSysArticulo);
        }

        public string GetIdArticulo(long idSysArticulo)
        {
            return ArticulosService.Instance.GetIdArticulo(idSysArticulo);
        }

        public GPArticulo GetByIdArticulo(string idArticulo)
        {
            return this.GetByCodigo(idArticulo);
        }

        /// <summary>
        /// The type name is cached per code under "TipoArt_" plus the code, so later calls skip the
        /// query. MAX(Nombre) keeps the result a single value.
        /// </summary>
        public string GetNombreTipoByCodigo(string codigo)
        {
            return
                AxCache.Get<string>("TipoArt_" + codigo,
                    info =>
                        QueryService.ExecuteScalar<string>(
                            @"
        SELECT max(Nombre) Nombre FROM GPTipoArticulo t inner join gparticulo g on g.idtipoarticulo=t.idtipoarticulo where codigo='" +
                            EscapeSqlValue(codigo) + "'"));
        }
        /// <summary>
        /// Same lookup keyed by numeric id under a separate cache prefix, so the code and id caches
        /// never collide.
        /// </summary>
        public string GetNombreTipoByIdSysArticulo(long idSysArticulo)
        {
            return
                AxCache.Get<string>("TipoArId_" + idSysArticulo,
                    info =>
                        QueryService.ExecuteScalar<string>(
                            @"
SELECT Nombre FROM GPTipoArticulo t inner join gparticulo g on g.idtipoarticulo=t.idtipoarticulo where idsysarticulo=" +
                            idSysArticulo));
        }
        /// <summary>
        /// Cached type id for a code; when the query returns null, the value 6 is returned and
        /// cached.
        /// </summary>
        public int GetIdTipoByCodigo(string codigo)
        {
            return AxCache.Get<int>("IdTipoArt_" + codigo,
                info => QueryService.ExecuteScalar<int?>("SELECT IdTipoArticulo FROM GPArticulo WHERE codigo='" + EscapeSqlValue(codigo) + "'") ?? 6);
        }
        /// <summary>
        /// Numeric-id variant with the same fallback of 6 and its own cache prefix.
        /// </summary>
        public int GetIdTipoByIdSysArticulo(long idSysArticulo)
        {
            return AxCache.Get<int>("IdTipoArId_" + idSysArticulo,
                info => QueryService.ExecuteScalar<int?>("GPArticulo", "IdTipoArticulo", idSysArticulo) ?? 6);
        }

        /// <summary>
        /// Adds up every stock row of the article's Articulos code across all locations and lots;
        /// no rows gives 0.
        /// </summary>
        public decimal GetStockGlobal(long idSysArticulo)
        {
            string query = @"SELECT SUM(Stock) 
                FROM Stock
                INNER JOIN Articulos ON Articulos.IdArticulo = Stock.IdArticulo
                WHERE Articulos.IdSysObject = " + idSysArticulo;
            return QueryService.ExecuteScalar<decimal?>(query) ?? 0;
        }

        /// <summary>
        /// Medicated flag cached per numeric id; a missing product reads as false.
        /// </summary>
        public bool GetEsMedicado(long idSysArticulo)
        {
            return
                AxCache.Get<bool>("ArtEsMedicado_" + idSysArticulo,
                    info =>
                        (QueryService.ExecuteScalar<bool?>("GPArticulo", "Medicado", idSysArticulo)) ?? false);
        }

        /// <summary>
        /// Code-keyed variant with its own cache prefix; a missing product reads as false.
        /// </summary>
        public bool GetEsMedicado(string codigo)
        {
            return
                AxCache.Get<bool>("ArtEsMedicado_Codigo_" + codigo,
                    info =>
                        (QueryService.ExecuteScalar<bool?>(string.Format("SELECT Medicado FROM GPArticulo WHERE Codigo='{0}'", EscapeSqlValue(codigo))) ?? false));
        }

        /// <summary>
        /// A delivery line counts as medicated when any of its lots does; the lots are loaded on
        /// demand and the loop stops at the first true.
        /// </summary>
        public bool EsArticuloMedicado(LineasAlbaranes linea)
        {
            if (linea == null) return false;
            if (!linea.LoteLineaAlbaranCollection.IsLoaded)
                linea.LoteLineaAlbaranCollection = LoteLineaAlbaranService.Instance.GetByIdLineaAlbaran(linea.IdLineaAlbaran);
            bool retVal = false;

            // The delivery date is read again for each lot and bounds the stock movements that are
            // considered.
            foreach (var lote in linea.LoteLineaAlbaranCollection)
            {
                retVal = EsArticuloMedicado(linea.IdArticulo, lote, QueryService.ExecuteScalar<DateTime?>("Albaranes", "FechaAlbaran", linea.IdSysAlbaran));
                if (retVal) break;
            }

            return retVal;
        }

        /// <summary>
        /// Same as above, but passes the formula id on so stock is looked up per formula.
        /// </summary>
        public bool EsArticuloMedicado(LineasAlbaranes linea, long? IdSysFormula)
        {
            if (linea == null) return false;
            if (!linea.LoteLineaAlbaranCollection.IsLoaded)
                linea.LoteLineaAlbaranCollection = LoteLineaAlbaranService.Instance.GetByIdLineaAlbaran(linea.IdLineaAlbaran);
            bool retVal = false;

            foreach (var lote in linea.LoteLineaAlbaranCollection)
            {
                retVal = EsArticuloMedicado(linea.IdArticulo, lote, QueryService.ExecuteScalar<DateTime?>("Albaranes", "FechaAlbaran", linea.IdSysAlbaran), IdSysFormula);
                if (retVal) break;
            }

            return retVal;
        }

        /// <summary>
        /// A lot flagged Medicado decides at once; otherwise the article, lot, store and formula
        /// are checked against stock and movements. A null lot or empty article code gives false.
        /// </summary>
        private bool EsArticuloMedicado(string idArticulo, LoteLineaAlbaran lote, DateTime? fecha, long? IdSysFormula)
        {
            if (lote == null) return false;
            if (string.IsNullOrEmpty(idArticulo)) return false;
            else return lote.Medicado || EsArticuloMedicado(idArticulo, lote.IdLote, lote.IdSysAlmacen, fecha, IdSysFormula);
        }

        /// <summary>
        /// Formula-aware version of the four-argument check below; it differs only in the stock
        /// lookup when both a silo and a formula are given.
        /// </summary>
        public bool EsArticuloMedicado(string idArticulo, string idLote, int? idSysSylo, DateTime? fecha, long? IdSysFormula)
        {
            // The article's own cached flag decides first, so a medicated article is medicated in
            // every lot.
            if (GetEsMedicado(idArticulo)) return true;

            // Lot "---" is answered from the recipe alone: true when any ingredient on operation
            // 90004 of the article's formulas is medicated. This applies only to articles with
            // EnDosificacion = 1.
            if (idLote == "---")
            {
                string query = string.Format(@"select coalesce(sum(cast(agpa.medicado as int)),0) as medicados
from gparticulo a
left join Formula f on a.codigo = f.idarticulo 
left join LineaOperacionFormula lof on f.IdSysFormula = lof.IdSysFormula and IdOperacion = 90004
left join LineaFormula lf on lf.IdLineaOperacionFormula = lof.IdLineaOperacionFormula
left join GPArticulo agpa on lf.idarticulo = agpa.Codigo
where a.EnDosificacion=1 and  a.codigo = '{0}'", EscapeSqlValue(idArticulo));
                return (QueryService.ExecuteScalar<int?>(query) ?? 0) > 0;
            }

            // Current stock rows decide whenever any exist. With a silo they are filtered by that
            // store and the configured single-silo mode; without one, every store is searched.
            TList<Stock> lstLotes = null;
            if (idSysSylo != null)
            {
                if (IdSysFormula == null)
                {
                    lstLotes = StockService.Instance.GetByIdArticuloIdSysAlmacenIdLote(idArticulo, (int)idSysSylo, idLote, GPConfiguracionService.Current.EsSiloUnico);
                }
                else
                {
                    // The formula-specific lookup returns at most one stock record, which is
                    // wrapped in a list so the check below works the same way.
                    lstLotes = new TList<Stock>();                    
                    var temp = StockService.Instance.GetByIdArticuloIdSysAlmacenIdLoteIdSysFormula(idArticulo, (int)idSysSylo, idLote, IdSysFormula, GPConfiguracionService.Current.EsSiloUnico);
                    if (temp != null)
                    {
                        lstLotes.Add(temp);
                    }
                }                
            }
            else
            {
                lstLotes = StockService.Instance.GetByIdArticuloIdLote(idArticulo, idLote);
            }

            // If any stock record of the lot is flagged, the answer is true; existing records that
            // are all unflagged give false without looking at movements.
            if (lstLotes.Count > 0)
            {
                return lstLotes.Exists(match => match.Medicado);
            }

            // With no stock left, the entry movements of Recepcion or Movimiento origin for this
            // lot and article are searched. They are optionally limited to the store and to dates
            // up to fecha at minute precision, and sorted by OrigenMovimiento.
            TList<MovimientoStock> movimientos = (TList<MovimientoStock>)MovimientoStockService.Instance.Search(string.Format(@"IdLote = '{2}' {3} and IdArticulo ='{4}' AND TipoMovimiento = {5} AND
(origenmovimiento = {1} OR origenmovimiento = {0}) {6}",
                (int)OrigenMovimientoStock.Movimiento, (int)OrigenMovimientoStock.Recepcion, EscapeSqlValue(idLote)
                , idSysSylo == null ? string.Empty : "and idsysalmacen=" + idSysSylo.Value, EscapeSqlValue(idArticulo), (int)TipoMovimientoStock.Entrada,
                fecha == null ? string.Empty : "and fechamovimiento<='" + fecha.Value.ToString("yyyyMMdd HH:mm") + "'"),
                "OrigenMovimiento ASC");
            return EsArticuloMedicado(movimientos);
        }

        /// <summary>
        /// Resolves the article and delivery date for a delivery lot, from the loaded line when
        /// present or by queries on LineasAlbaranes otherwise.
        /// </summary>
        public bool EsArticuloMedicado(LoteLineaAlbaran lote)
        {
            if (lote == null) return false;
            LineasAlbaranes line = lote.IdLineaAlbaranSource;
            string idArticulo = null;
            //Cuidado con este parametro, poque al procesar el albaran se marca como servidodo y se sobreescribe el stock con el valor servido
            DateTime? fecha = null;
            long? idSysAlbaran = null;
            if (line != null)
            {
                idArticulo = line.IdArticulo;
                idSysAlbaran = line.IdSysAlbaran;
            }
            else
            {
                idArticulo = QueryService.ExecuteScalar<string>("LineasAlbaranes", "IdArticulo", lote.IdLineaAlbaran);
                idSysAlbaran = QueryService.ExecuteScalar<long?>("LineasAlbaranes", "IdSysAlbaran", lote.IdLineaAlbaran);
            }

            // Without a delivery id the date stays null and movements are not limited by date.
            if (idSysAlbaran.HasValue)
            {
                fecha = QueryService.ExecuteScalar<DateTime?>("Albaranes", "FechaAlbaran", idSysAlbaran);
            }

            return this.EsArticuloMedicado(idArticulo, lote, fecha);
        }

        /// <summary>
        /// Date-aware check without a formula: the lot flag decides, then the article, lot and
        /// store.
        /// </summary>
        private bool EsArticuloMedicado(string idArticulo, LoteLineaAlbaran lote, DateTime? fecha)
        {
            if (lote == null) return false;
            if (string.IsNullOrEmpty(idArticulo)) return false;
            else return lote.Medicado || EsArticuloMedicado(idArticulo, lote.IdLote, lote.IdSysAlmacen, fecha);
        }

        /// <summary>
        /// Numeric-id wrappers that translate to the code before checking.
        /// </summary>
        public bool EsArticuloMedicado(long idSysArticulo, string idLote)
        {
            return EsArticuloMedicado(this.GetIdArticulo(idSysArticulo), idLote);
        }
        public bool EsArticuloMedicado(long idSysArticulo, string idLote, int? idSysSylo)
        {
            return EsArticuloMedicado(this.GetIdArticulo(idSysArticulo), idLote, idSysSylo);
        }

        /// <summary>
        /// An empty list means not medicated. Any movement flagged Medicado means
        /// medicated.
        /// </summary>
        private bool EsArticuloMedicado(TList<MovimientoStock> movimientos)
        {
            // Decides medication from entry movements of a lot with no stock left.
            if (movimientos.Count == 0) return false;

            // Any flagged movement settles it.
            MovimientoStock movimientoAñadir = movimientos.Find(MovimientoStockColumn.Medicado, true);
            if (movimientoAñadir != null) return true;

            // Because of the sort by OrigenMovimiento, the first and last elements have the lowest
            // and highest origin values.
            MovimientoStock movimiento = movimientos[0];

            //Las cancelaciones de recepciones hacen un movimiento de stock con el origen =  OrigenMovimientoStock.Movimiento,
            //y una entrada para el mismo traslado previo para que deje el stock al valor anterior. En este caso,
            //queremos saber el valor antes del traslado
            if (movimientos[movimientos.Count - 1].OrigenMovimiento == (int)OrigenMovimientoStock.Movimiento)
            {
                // The paired exit with the same transaction, origin, movement type and document is
                // searched. Its article, lot, store and date are then checked again, which may
                // recurse through further movements.
                movimiento = movimientos[movimientos.Count - 1];
                string filter = string.Format("IdTransaccion={0} and TipoMovimiento={1} and OrigenMovimiento={2} and IdTipoMovimientoStock={3}",
                    movimiento.IdTransaccion, (int)TipoMovimientoStock.Salida, movimiento.OrigenMovimiento, movimiento.IdTipoMovimientoStock);
                if (!string.IsNullOrEmpty(movimiento.IdDocumento))
                {
                    filter += " AND IdDocumento='" + EscapeSqlValue(movimiento.IdDocumento) + "'";
                }
                else filter += " AND IdDocumento IS NULL";

                TList<MovimientoStock> auxList = (TList<MovimientoStock>)MovimientoStockService.Instance.Search(filter, null);
                // With no matching exit, there is nothing to trace and the answer is false.
                if (auxList.Count == 0) return false;

                return EsArticuloMedicado(auxList[0].IdArticulo, auxList[0].IdLote, auxList[0].IdSysAlmacen, auxList[0].FechaMovimiento);
            }
            else
            {
                // Otherwise the first movement's IdTransaccion is used as an IdLineaParteOF to
                // find a medicated batch. A movement without a transaction gives false.
                movimiento = movimientos[0];

                if (movimiento.IdTransaccion == null) return false;
                bool? esMedicado = QueryService.ExecuteScalar<bool?>("select gb.Medicado from GPBatch gb inner join LineaParteOF lo on lo.IdParteOF = gb.idparteof where gb.medicado=1 and TipoArticuloParte=1 and IdLineaParteOF=" + movimiento.IdTransaccion.Value);
                return (bool)(esMedicado ?? false);
            }
        }

        /// <summary>
        /// Shortest form: no store and no date limit.
        /// </summary>
        public bool EsArticuloMedicado(string idArticulo, string idLote)
        {
            return this.EsArticuloMedicado(idArticulo, idLote, null);
        }
        public bool EsArticuloMedicado(string idArticulo, string idLote, int? idSysSylo)
        {
            return EsArticuloMedicado(idArticulo, idLote, idSysSylo, null);
        }

        /// <summary>
        /// Same cascade as the formula-aware overload: article flag, lot "---" recipe check, stock
        /// records, then entry movements. Stock is looked up without a formula.
        /// </summary>
        public bool EsArticuloMedicado(string idArticulo, string idLote, int? idSysSylo, DateTime? fecha)
        {
            if (GetEsMedicado(idArticulo)) return true;

            if (idLote == "---")
            {
                string query = string.Format(@"select coalesce(sum(cast(agpa.medicado as int)),0) as medicados
from gparticulo a
left join Formula f on a.codigo = f.idarticulo 
left join LineaOperacionFormula lof on f.IdSysFormula = lof.IdSysFormula and IdOperacion = 90004
left join LineaFormula lf on lf.IdLineaOperacionFormula = lof.IdLineaOperacionFormula
left join GPArticulo agpa on lf.idarticulo = agpa.Codigo
where a.EnDosificacion=1 and  a.codigo = '{0}'", EscapeSqlValue(idArticulo));
                return (QueryService.ExecuteScalar<int?>(query) ?? 0) > 0;
            }

            TList<Stock> lstLotes = null;
            if (idSysSylo != null)
                lstLotes = StockService.Instance.GetByIdArticuloIdSysAlmacenIdLote(idArticulo, (int)idSysSylo, idLote, GPConfiguracionService.Current.EsSiloUnico);
            else
                lstLotes = StockService.Instance.GetByIdArticuloIdLote(idArticulo, idLote);

            if (lstLotes.Count > 0)
            {
                return  lstLotes.Exists(match => match.Medicado);
            }

            // The date bound compares movement dates as text formatted yyyyMMdd HH:mm, so seconds
            // are ignored.
            TList<MovimientoStock> movimientos = (TList<MovimientoStock>)MovimientoStockService.Instance.Search(string.Format(@"IdLote = '{2}' {3} and IdArticulo ='{4}' AND TipoMovimiento = {5} AND
(origenmovimiento = {1} OR origenmovimiento = {0}) {6}",
                (int)OrigenMovimientoStock.Movimiento, (int)OrigenMovimientoStock.Recepcion, EscapeSqlValue(idLote)
                , idSysSylo == null ? string.Empty : "and idsysalmacen=" + idSysSylo.Value, EscapeSqlValue(idArticulo), (int)TipoMovimientoStock.Entrada,
                fecha == null ? string.Empty : "and fechamovimiento<='" + fecha.Value.ToString("yyyyMMdd HH:mm") + "'"),
                "OrigenMovimiento ASC");
            return EsArticuloMedicado(movimientos);
        }

        /// <summary>
        /// A set of production-part lines is medicated when any line is flagged or any consumed lot
        /// traces to a medicated article, judged as of the part's start date.
        /// </summary>
        public bool EsMedicado(TList<LineaParteOF> ingredientes)
        {
            // Last date of starting the process (del parte OF, ya que el movimiento se puede haber hecho a posteriori)
            DateTime? fecha = null;

            // The start date is taken from the first line's part only, so all lines are expected
            // to belong to the same part; an empty list gives false.
            if (ingredientes.Count > 0)
            {
                fecha = QueryService.ExecuteScalar<DateTime?>("ParteOF", "FechaInicioOperacion", ingredientes[0].IdParteOF);
            }

            foreach (var ingr in ingredientes)
            {
                if (ingr.Medicado) return true;

                // Lines of type LiquidoModelo are not traced through stock; only their own
                // Medicado flag counts.
                if (ingr.TipoArticuloParte != (int)TipoArticuloParte.LiquidoModelo)
                {
                    if (EsArticuloMedicado(ingr.IdArticulo, ingr.IdLote, null, fecha)) return true;
                }
            }

            return false;
        }

        /// <summary>
        /// An empty code adds no condition, so every formula is returned, ordered by article and
        /// version.
        /// </summary>
        public TList<Formula> GetAllWithRecipe(string codigo)
        {
            FormulaQuery lQuery = new FormulaQuery();
            if (!string.IsNullOrEmpty(codigo))
            {
                lQuery.AppendEquals(FormulaColumn.IdArticulo, codigo);
            }
            return GetAllWithRecipe(lQuery);
        }

        /// <summary>
        /// Code and variant filters are each applied only when not empty.
        /// </summary>
        public TList<Formula> GetAllWithRecipe(string codigo, string variante)
        {
            FormulaQuery lQuery = new FormulaQuery();
            if (!string.IsNullOrEmpty(codigo))
            {
                lQuery.AppendEquals(FormulaColumn.IdArticulo, codigo);
            }
            if (!string.IsNullOrEmpty(variante))
            {
                lQuery.AppendEquals(FormulaColumn.Version, variante);
            }
            return GetAllWithRecipe(lQuery);
        }

        private TList<Formula> GetAllWithRecipe(FormulaQuery query)
        {
            return FormulaService.Instance.Find(query, "IdArticulo, [Version]");
        }

        /// <summary>
        /// The overloads resolve source and target formulas by id or by code and variant, then
        /// share the copy below.
        /// </summary>
        public Formula CopiarIngredientes(string codigo, string variante, long idSysFormulaBase)
        {
            return CopiarIngredientes(codigo, variante, FormulaService.Instance.GetByIdSysFormula(idSysFormulaBase));
        }

        public Formula CopiarIngredientes(string codigo, string variante, Formula formulaBase)
        {
            return CopiarIngredientes(FormulaService.Instance.GetByIdArticuloVersion(codigo, variante), formulaBase);
        }

        public Formula CopiarIngredientes(string codigo, string variante, string codigoBase, string varianteBase)
        {
            return CopiarIngredientes(FormulaService.Instance.GetByIdArticuloVersion(codigo, variante), FormulaService.Instance.GetByIdArticuloVersion(codigoBase, varianteBase));
        }

        public Formula CopiarIngredientesG(long idSysFormula, long idSysFormulaBase)
        {
            return CopiarIngredientes(FormulaService.Instance.GetByIdSysFormula(idSysFormula), FormulaService.Instance.GetByIdSysFormula(idSysFormulaBase));
        }

        /// <summary>
        /// Copies the base formula's ingredients into the target formula and copies production
        /// settings from the base article onto the target article, saving both in one transaction
        /// scope. Missing formulas throw; a missing base article returns null before anything is
        /// written.
        /// </summary>
        public Formula CopiarIngredientes(Formula formula, Formula formulaBase)
        {
            if (formula == null) throw new Exception("No se han podido copiar los ingredientes, porque no hay formula de destino");
            if (formulaBase == null) throw new Exception("Debe indicar el producto del que se quieren copiar los ingredientes");

            // Despite the names, articulo is the base formula's article and articuloBase the
            // target's; settings flow from the first into the second.
            GPArticulo articulo = this.GetByIdSysArticulo(formulaBase.IdSysArticulo);
            if (articulo == null) return null;

            GPArticulo articuloBase = this.GetByIdSysArticulo(formula.IdSysArticulo);

            using (AxTransaction tran = new AxTransaction())
            {
                // The copy is made before the article settings are changed, and its result is
                // returned.
                Formula newFormula = FormulaService.Instance.CopyFormula(formula, formulaBase, true);

                // Only these production and medication settings are copied; master data such as
                // descriptions and prices stay as they are.
                EntityUtil.CopyEntityValues(articulo, articuloBase,
                    "EnPiquera",
                    "EnDosificacion",
                    "EnMelazado",
                    "EsGranulado",
                    "EnPremolienda",
                    "EnGranulacion",
                    "EnEnsacado",
                    "IdTratamiento",
                    "EsEnsacable",
                    "EsDosificable",
                    "EsMelazable",
                    "EsGranulable",
                    "ColaDosificacion",
                    "Margen",
                    "Tolerancia",
                    "Afinado",
                    "PesoEspecifico",
                    "PesoPorImpulso",
                    "Medicado",
                    "IncluirModelo",
                    "EnMolienda");

                // The override Save is used, so the target's Articulos row is also synced and the
                // ERP informed, through a second transaction scope opened inside this one.
                this.Save(articuloBase);

                tran.Complete();

                return newFormula;
            }
        }

        /// <summary>
        /// Default form that reuses the base formula object instead of copying it.
        /// </summary>
        public Formula CrearVariante(GPArticulo articulo, Formula formulaBase, out DataTable composicion, out DataTable parametros, out DataTable parametrosComposicion)
        {
            return CrearVariante(articulo, formulaBase, out composicion, out parametros, out parametrosComposicion, false);
        }

        /// <summary>
        /// Prepares a new variant of a product from a base formula and returns the formula plus its
        /// three tables, all marked as new rows. Feeding them into the DataTable Save with
        /// creaVariante set creates the lines. Nothing is saved here.
        /// </summary>
        public Formula CrearVariante(GPArticulo articulo, Formula formulaBase, out DataTable composicion, out DataTable parametros, out DataTable parametrosComposicion,bool createNew)
        {
            if (articulo == null) throw new Exception("Debe indicar el producto sobre el que se quieren añadir los ingredientes");
            if (formulaBase == null) throw new Exception("Debe indicar el producto del que se quieren copiar los ingredientes");

            GPArticulo articuloBase = this.GetByIdArticulo(formulaBase.IdArticulo);
            if (articuloBase == null) throw new Exception("No se ha encontrado el artículo (" + formulaBase.IdArticulo + "-" + formulaBase.DescripcionFormula + ")");

            // Without createNew the base formula object itself is modified in memory and returned,
            // so the caller's instance changes too.
            Formula retForm = formulaBase;
            if (createNew)
            {
                retForm = FormulaService.Instance.CopyFormula(formulaBase);
            }
            else
            {
                //resetear la fecah de alta y la variante
                retForm.FechaAlta = DateTime.Now;
                // The reused formula is unblocked and given a version made from the current time
                // to a tenth of a second, 15 digits long, so repeated calls are unlikely to share
                // a version.
                retForm.Bloqueado = false;
                retForm.Version = DateTime.Now.ToString("yyyyMMddHHmmssf");
            }
            

            // The target article takes the base article's production and medication settings.
            EntityUtil.CopyEntityValues(articuloBase, articulo,
                "EnPiquera",
                "EnDosificacion",
                "EnMelazado",
                "EsGranulado",
                "EnPremolienda",
                "EnGranulacion",
                "EnEnsacado",
                "IdTratamiento",
                "EsEnsacable",
                "EsDosificable",
                "EsMelazable",
                "EsGranulable",
                "ColaDosificacion",
                "Margen",
                "Tolerancia",
                "Afinado",
                "PesoEspecifico",
                "PesoPorImpulso",
                "Medicado",
                "IncluirModelo",
            "EnMolienda");

            // Master data including IdSysArticulo is also taken from the base article, so the
            // target ends up with the base's numeric id.
            EntityUtil.CopyEntityValues(articuloBase, articulo,
				"IdSysArticulo",
                "DescripcionArticulo",
                "IdTipoArticulo",
                "ObservacionesArticulo",
                "IdUnidadBase",
                "IdUnidadPrecio",
                "ControlStock",
                "StockMinimo",
                "StockMaximo",
                "PrecioVenta",
                "PrecioCoste",
                "IdSubfamilia",
                "UnidadesPorBulto"
                );

            // Loads the base formula's current tables, which then serve as the variant's starting
            // data.
            GetComposition(formulaBase.IdSysFormula, out composicion, out parametros, out parametrosComposicion);

            // SetAdded only works on Unchanged rows, so the tables must come back without pending
            // changes; every row then lands in the Added views of the Save.
            foreach (DataRow row in composicion.Rows)
            {
                row.SetAdded();
            }

            foreach (DataRow row in parametros.Rows)
            {
                row.SetAdded();
            }

            foreach (DataRow row in parametrosComposicion.Rows)
            {
                row.SetAdded();
                // Clearing the line id makes SaveParametrosIngredientes match each parameter to
                // the new line by article, sub-formula and operation instead of the base formula's
                // line.
                row["IdLineaFormula"] = DBNull.Value;
            }

            return retForm;
        }

        /// <summary>
        /// Bag size comes from UnidadesPorBulto on the Articulos row linked by IdSysObject; a
        /// missing value gives 0.
        /// </summary>
        public decimal GetPesoSaco(long idSysArticulo)
        {
            return QueryService.ExecuteScalar<decimal?>(
                string.Format(@"
SELECT UnidadesPorBulto FROM Articulos WHERE IdSysObject = {0}", idSysArticulo)) ?? 0;
        }

        /// <summary>
        /// Checks each composition row one level deep. A flagged row is enough; otherwise the row's
        /// code must have a formula with a directly medicated ingredient.
        /// </summary>
        public bool ContieneMedicados(DataTable composicion)
        {
            if (composicion == null) return false;

            foreach (DataRow row in composicion.Rows)
            {
                // A DBNull Medicado is treated as not medicated rather than cast.
                if ((row["Medicado"] != DBNull.Value) && (bool)row["Medicado"]) return true;

                DataSet ds = QueryService.ExecuteQuery(@"SELECT f.IdSysFormula FROM Formula f inner join LineaFormula lf on lf.IdSysFormula=f.IdSysFormula inner join GPArticulo a on a.codigo=lf.idarticulo",
                    string.Format("a.Medicado=1 and f.IdArticulo='{0}'", EscapeSqlValue(Convert.ToString(row["Codigo"]))));
                if (ds.Tables[0].Rows.Count > 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Recursive check across nested formulas: no formula means false, a medicated direct
        /// ingredient means true, and otherwise each ingredient code is checked the same way.
        /// </summary>
        public bool ContieneMedicados(string codigo)
        {
            if ((QueryService.ExecuteScalar<int?>(string.Format("SELECT COUNT(IdSysFormula) FROM Formula WHERE IdArticulo='{0}'", EscapeSqlValue(codigo))) ?? 0) == 0)
                return false;
            // Counts formula lines of this code whose ingredient article has Medicado = 1.
            if ((QueryService.ExecuteScalar<int?>(string.Format(@"SELECT count(f.idsysformula) FROM Formula f inner join LineaFormula lf on lf.IdSysFormula=f.IdSysFormula inner join GPArticulo a on a.codigo=lf.idarticulo
WHERE a.Medicado=1 and f.IdArticulo='{0}'", EscapeSqlValue(codigo))) ?? 0) > 0)
                return true;

            DataSet ds = QueryService.ExecuteQuery(@"SELECT lf.IdArticulo FROM Formula f inner join LineaFormula lf on lf.IdSysFormula=f.IdSysFormula",
                    string.Format("f.IdArticulo='{0}'", EscapeSqlValue(codigo)));
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Recursion descends one formula level per call and stops at codes that have no
                // formula.
                if (ContieneMedicados(row["IdArticulo"].ToString()))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Builds the label text for the lots of a weighing exit.
        /// </summary>
        private string GetDescripcionComposicionExpedicion(long idSyspesada)
        {
            return GetDescripcionComposicion(GPDetallePesadaSalidaService.Instance.GetByIdSysPesada(idSyspesada));
        }
        private string GetDescripcionComposicion(TList<GPDetallePesadaSalida> lotesExpedidos)
        {
            return CompositionToString(this.GetComposicion(lotesExpedidos));
        }

        private Dictionary<string, decimal> GetComposicionExpedicion(long idSyspesada)
        {
            return this.GetComposicion(GPDetallePesadaSalidaService.Instance.GetByIdSysPesada(idSyspesada));
        }

        /// <summary>
        /// Weighed lots become transient Stock records holding only article code and lot, which is
        /// all the composition logic reads.
        /// </summary>
        public Dictionary<string, decimal> GetComposicion(TList<GPDetallePesadaSalida> lotesExpedidos)
        {
            TList<Stock> lstLotes = new TList<Stock>();

            foreach (GPDetallePesadaSalida item in lotesExpedidos)
            {
                Stock lote = new Stock();
                lote.IdArticulo = this.GetIdArticulo(item.IdSysArticulo);
                lote.IdLote = item.IdLote;

                lstLotes.Add(lote);
            }

            return this.GetComposicion(lstLotes);
        }

        /// <summary>
        /// Every lot is attributed to the first lot's article, taken from its loaded line or read
        /// by query; an empty or null list gives an empty composition.
        /// </summary>
        internal Dictionary<string, decimal> GetComposicion(TList<LoteLineaAlbaran> lotesLinea)
        {
            if (lotesLinea == null || lotesLinea.Count == 0) return GetComposicion(new TList<Stock>());

            LoteLineaAlbaran first = lotesLinea[0];
            string idArticulo = first.IdLineaAlbaranSource != null ? first.IdLineaAlbaranSource.IdArticulo : QueryService.ExecuteScalar<string>("LineasAlbaranes", "IdArticulo", first.IdLineaAlbaran);

            return GetComposicion(lotesLinea, idArticulo);
        }
        internal Dictionary<string, decimal> GetComposicion(TList<LoteLineaAlbaran> lotesLinea, string idArticulo)
        {
            TList<Stock> lstLotes = new TList<Stock>();

            foreach (LoteLineaAlbaran item in lotesLinea)
            {
                Stock lote = new Stock();
                lote.IdArticulo = idArticulo;
                lote.IdLote = item.IdLote;

                lstLotes.Add(lote);
            }

            return this.GetComposicion(lstLotes);
        }

        /// <summary>
        /// Sums the traced composition of every lot. One memo dictionary, keyed "article/lot", is
        /// shared by all lots so each lot is traced once per call.
        /// </summary>
        internal Dictionary<string, decimal> GetComposicion(TList<Stock> lotes)
        {
            Dictionary<string, decimal> retVal = new Dictionary<string, decimal>();
            Dictionary<string, Dictionary<string, decimal>> lstLotes = new Dictionary<string, Dictionary<string, decimal>>();

            foreach (Stock item in lotes)
            {
                // Results are merged in place into retVal, so equal ingredient codes from
                // different lots add up.
                Dictionary<string, decimal> auxVal = GetComposicion(item.IdArticulo, item.IdLote, lstLotes);
                retVal = MergeLists(retVal, auxVal);
            }

            return retVal;
        }

        private Dictionary<string, decimal> GetComposicionEnsaque(long idEnsaque)
        {
            return GetComposicion(GPDetalleOperacionEnsaqueService.Instance.GetByIdEnsaque(idEnsaque));
        }
        private string GetDescripcionComposicionEnsaque(long idEnsaque)
        {
            return GetDescripcionComposicion(GPDetalleOperacionEnsaqueService.Instance.GetByIdEnsaque(idEnsaque));
        }
        private string GetDescripcionComposicion(TList<GPDetalleOperacionEnsaque> lotesEnsacados)
        {
            return CompositionToString(GetComposicion(lotesEnsacados));
        }

        /// <summary>
        /// Only produced details that carry an article are traced; other detail types are ignored.
        /// </summary>
        internal Dictionary<string, decimal> GetComposicion(TList<GPDetalleOperacionEnsaque> lotesEnsacados)
        {
            TList<Stock> lstLotes = new TList<Stock>();

            foreach (GPDetalleOperacionEnsaque item in lotesEnsacados)
            {
                if (item.IdSysArticulo != null && item.TipoDetalleEnsaque == (int)TipoDetalleEnsaque.Producido)
                {
                    Stock lote = new Stock();
                    lote.IdArticulo = this.GetIdArticulo((long)item.IdSysArticulo);
                    lote.IdLote = item.IdLote;

                    lstLotes.Add(lote);
                }
            }

            return this.GetComposicion(lstLotes);
        }

        /// <summary>
        /// Turns a composition into label text sorted by share, highest first. Each code must
        /// resolve to a GPArticulo, since its fields are read directly.
        /// </summary>
        private string CompositionToString(Dictionary<string, decimal> composicion)
        {
            List<KeyValuePair<string, decimal>> normalized = Normalize(composicion);
            // Comparing next to first sorts in descending order of percentage.
            normalized.Sort
            (
              delegate(KeyValuePair<string, decimal> firstPair, KeyValuePair<string, decimal> nextPair)
              {
                  return nextPair.Value.CompareTo(firstPair.Value);
              }
            );

            string retVal = "";
            foreach (KeyValuePair<string, decimal> item in normalized)
            {
                GPArticulo art = this.GetByCodigo(item.Key);
                // Ingredients not flagged IncluirEnEtiqueta are left out of the text but still
                // count in the 100% total.
                if (art.IncluirEnEtiqueta)
                {
                    // The administrative name is preferred when set, and an asterisk is appended
                    // for OGM articles.
                    string nombre = string.IsNullOrEmpty(art.NombreAdministrativo) ? art.DescripcionArticulo : art.NombreAdministrativo;
                    if (art.OGM)
                    {
                        nombre += "*";
                    }
                    // Each entry is formatted with two decimals and joined by ", ", for example
                    // "Item A (60.00%), Item B* (40.00%)".
                    string comp = string.Format("{0} ({1:#0.00}%)", nombre, item.Value);
                    retVal += (retVal.Length > 0 ? ", " : "") + comp;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Traces which raw ingredients a lot is made of, summing units. A lot with no production
        /// record yields an empty result, which the caller takes to mean the lot is itself a raw
        /// ingredient.
        /// </summary>
        private Dictionary<string, decimal> GetComposicion(string idArticulo, string idLote, Dictionary<string, Dictionary<string, decimal>> lotes)
        {
            Dictionary<string, decimal> auxVal = new Dictionary<string, decimal>();
            // A lot already traced returns its stored dictionary, and amounts are then merged
            // again into the caller's total.
            if (lotes.ContainsKey(idArticulo + "/" + idLote)) return lotes[idArticulo + "/" + idLote];

            // An empty entry is stored before recursing, so a lot reached again through its own
            // ingredients sees an empty composition instead of looping.
            lotes.Add(idArticulo + "/" + idLote, new Dictionary<string, decimal>());

            // Real lots are traced through the production parts where they appear as
            // LiquidoModelo; lot "---" is read from the recipe instead.
            if (idLote != "---")
            {
                string search = string.Format("IdArticulo = '{1}' AND IdLote = '{2}' AND TipoArticuloParte = {0:d}", TipoArticuloParte.LiquidoModelo, EscapeSqlValue(idArticulo), EscapeSqlValue(idLote));

                TList<LineaParteOF> lstIngredientes = (TList<LineaParteOF>)LineaParteOFService.Instance.Search(search, null);

                foreach (LineaParteOF parte in lstIngredientes)
                {
                    // Parts are merged into the memo entry, which is replaced after each part so
                    // later lookups see the running total.
                    Dictionary<string, decimal> retVal = GetComposicionParte(parte.IdParteOF, lotes);
                    auxVal = MergeLists(auxVal, retVal);
                    lotes[idArticulo + "/" + idLote] = auxVal;
                }
            }
            else
            {
                // For lot "---", the recipe's grouping units on operation 90004 of a dosed article
                // are used as the composition.
                Dictionary<string, decimal> composicion = new Dictionary<string, decimal>();
                string query = @"select lf.IdArticulo,lf.UnidadesporAgrupacion
from gparticulo a
left join Formula f on a.codigo = f.idarticulo 
left join LineaOperacionFormula lof on f.IdSysFormula = lof.IdSysFormula and IdOperacion = 90004
left join LineaFormula lf on lf.IdLineaOperacionFormula = lof.IdLineaOperacionFormula
left join GPArticulo agpa on lf.idarticulo = agpa.Codigo
where a.EnDosificacion=1 and  a.codigo = '" + EscapeSqlValue(idArticulo) + "'";
                DataSet ds = QueryService.ExecuteQuery(query);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Rows lacking an ingredient or a quantity are skipped, which happens for
                    // left-joined formulas with no lines.
                    if (row[0] == DBNull.Value || row[1] == DBNull.Value) continue;
                    // Add throws ArgumentException if the same ingredient code appears twice in
                    // the recipe rows.
                    composicion.Add((string)row[0], (decimal)row[1]);
                }

                lotes[idArticulo + "/" + idLote] = composicion;
                auxVal = MergeLists(auxVal, composicion);
            }

            return auxVal;
        }

        /// <summary>
        /// Builds a part's composition from its consumption lines only.
        /// </summary>
        private Dictionary<string, decimal> GetComposicionParte(long idParteOF, Dictionary<string, Dictionary<string, decimal>> lotes)
        {
            TList<LineaParteOF> ingredientes = LineaParteOFService.Instance.GetByIdParteOF(idParteOF);
            Dictionary<string, decimal> retVal = new Dictionary<string, decimal>();
            foreach (LineaParteOF ingr in ingredientes)
            {
                if (ingr.TipoArticuloParte == (int)TipoArticuloParte.Consumo)
                {
                    Dictionary<string, decimal> hijo = GetComposicion(ingr.IdArticulo, ingr.IdLote, lotes);

                    // A consumed lot that has its own composition contributes that composition,
                    // not the quantity consumed here; the child's recorded amounts are merged
                    // unscaled.
                    if (hijo.Count > 0)
                    {
                        retVal = MergeLists(retVal, hijo);
                    }
                    else if (retVal.ContainsKey(ingr.IdArticulo))
                    {
                        retVal[ingr.IdArticulo] += ingr.Unidades;
                    }
                    else
                    {
                        retVal.Add(ingr.IdArticulo, ingr.Unidades);
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Adds list2 into list1 in place and returns list1, so callers must not pass a dictionary
        /// they need unchanged as the first argument.
        /// </summary>
        private Dictionary<string, decimal> MergeLists(Dictionary<string, decimal> list1, Dictionary<string, decimal> list2)
        {
            foreach (string item in list2.Keys)
            {
                if (list1.ContainsKey(item))
                {
                    list1[item] += list2[item];
                }
                else
                {
                    list1.Add(item, list2[item]);
                }
            }

            return list1;
        }

        /// <summary>
        /// Converts amounts into percentages of their total, for example 600, 300 and 100 become
        /// 60, 30 and 10. An empty dictionary gives an empty list; a non-empty one that sums to
        /// zero throws DivideByZeroException.
        /// </summary>
        private List<KeyValuePair<string, decimal>> Normalize(Dictionary<string, decimal> dict)
        {
            List<KeyValuePair<string, decimal>> retVal = new List<KeyValuePair<string, decimal>>(dict.Count);
            decimal total = 0.0M;

            foreach (string key in dict.Keys)
            {
                total += dict[key];
            }

            foreach (string key in dict.Keys)
            {
                retVal.Add(new KeyValuePair<string, decimal>(key, dict[key] / total * 100.0M));
            }

            return retVal;
        }

        #region Methods used in combobox filterings

        public IEnumerable GetHierarchyData()
        {
            return GetHierarchy();
        }

        public TList<OrganizacionArticulo> GetTreeModel()
        {
            return this.GetHierarchy();
        }

        /// <summary>
        /// Builds the organization tree from the root node list, linking children by IdNode and
        /// IdParentNode into OrganizacionArticuloCollection.
        /// </summary>
        public TList<OrganizacionArticulo> GetHierarchy()
        {
            IList rootNodes = OrganizacionArticuloService.Instance.GetForGPArticulo();

            TList<OrganizacionArticulo> retVal = (TList<OrganizacionArticulo>)HierarchyBuilder.BuildFastFromOrderedData(rootNodes, "IdNode", "IdParentNode", "OrganizacionArticuloCollection");
            return retVal;
        }
        #endregion Methods used in combobox filterings

        /// <summary>
        /// Recalculates the cost of default formulas through the formula service for all products.
        /// </summary>
        public void ActualizaCosteFormulas()
        {
            FormulaService.Instance.ActualizaCosteFormulasDefecto(true, true);
        }

        public string GetProductoDosificar(string codigo)
        {
            return GetProductoDosificar(ArticulosService.Instance.GetIdSysArticulo(codigo));
        }

        /// <summary>
        /// Finds the article to dose for a product: itself if dosed directly, otherwise a dosed
        /// ingredient of its default formula's granulation or bagging step. It falls back to the
        /// product's own code.
        /// </summary>
        public string GetProductoDosificar(long idSysArticulo)
        {
            // A product marked EnDosificacion is its own answer.
            if (QueryService.ExecuteScalar<bool?>("GPArticulo", "EnDosificacion", idSysArticulo) ?? false)
            {
                return GetIdArticulo(idSysArticulo);
            }

            // With no default formula, nothing is searched and the product's own code is returned.
            long? idFormulaDefault = FormulaService.Instance.GetDefaultFormula(idSysArticulo);
            if (idFormulaDefault == null)
                return GetIdArticulo(idSysArticulo);
            else if (QueryService.ExecuteScalar<bool?>("GPArticulo", "EnGranulacion", idSysArticulo) ?? false)
            {
                // For a granulated product, the dosed ingredient on the Granulacion1 step is
                // returned; if several match, the query helper's first value is used.
                string art = QueryService.ExecuteScalar<string>(string.Format(@"SELECT gg.Codigo FROM Lineaformula l inner join GPArticulo gg on gg.Codigo = l.IdArticulo and gg.EnDosificacion=1 
WHERE l.IdSysFormula = {0} and l.IdOperacion = {1:d}", idFormulaDefault, GPOperaciones.Granulacion1));
                if (string.IsNullOrEmpty(art))
                {
                    return GetIdArticulo(idSysArticulo);
                }
                return art;
            }
            else if (QueryService.ExecuteScalar<bool?>("GPArticulo", "EnEnsacado", idSysArticulo) ?? false)
            {
                // For a bagged product, a dosed ingredient on the Ensacado step is preferred.
                string productoDosificar = QueryService.ExecuteScalar<string>(string.Format(@"SELECT gg.Codigo FROM Lineaformula l inner join GPArticulo gg on gg.Codigo = l.IdArticulo and gg.EnDosificacion=1 
WHERE l.IdSysFormula = {0} and l.IdOperacion = {1:d}", idFormulaDefault, GPOperaciones.Ensacado));
                if (!string.IsNullOrEmpty(productoDosificar))
                {
                    return productoDosificar;
                }
                //Si en ensacado se ha introducido un producto granulado lo miramos
                long? idSysRefSource = QueryService.ExecuteScalar<long?>(string.Format(@"SELECT gg.IdSysArticulo FROM Lineaformula l inner join GPArticulo gg on gg.Codigo = l.IdArticulo and gg.EnGranulacion=1 
WHERE l.IdSysFormula = {0} and l.IdOperacion = {1:d}", idFormulaDefault, GPOperaciones.Ensacado));
                // Otherwise a granulated ingredient on the bagging step is resolved recursively,
                // which leads to its own dosed ingredient.
                if (idSysRefSource != null)
                {
                    return GetProductoDosificar((long)idSysRefSource);
                }
            }

            return GetIdArticulo(idSysArticulo);
        }

        /// <summary>
        /// Returns every GPArticulo with medicado = 1.
        /// </summary>
        public TList<GPArticulo> GetMedicatedArticles()
        {
            return (TList<GPArticulo>)this.Search("medicado=1", null);
        }

        /// <summary>
        /// Copies one parameter row's fields into a row of the target table, skipping optional
        /// columns the target lacks.
        /// </summary>
        private void SetValorParametro(DataRow item, DataRow row)
        {
            if(item.Table.Columns.Contains("IdOperacion"))
                item["IdOperacion"] =row["IdOperacion"];
            if (item.Table.Columns.Contains("IdArticulo"))
                item["IdArticulo"] = row["IdArticulo"];
            if (item.Table.Columns.Contains("IdSysArticulo"))
                item["IdSysArticulo"] = row["IdSysArticulo"];
            item["IdParametroProduccion"] = row["IdParametroProduccion"];
            item["NombreParametro"] = row["NombreParametro"];
            item["ValorParametro"] = row["ValorParametro"];
            item["ObservacionesProduccion"] = row["ObservacionesProduccion"];
            item["IdNode"] = row["IdNode"];
            if (item.Table.Columns.Contains("IdSysFormulaArticulo"))
                item["IdSysFormulaArticulo"] = row["IdSysFormulaArticulo"];
        }

        /// <summary>
        /// Copies an ingredient row into a target row, then lets the priority silo for the article,
        /// dispenser, node and sub-formula override the store and fill a missing dispenser.
        /// </summary>
        private void SetValorComponente(DataRow item, DataRow row, DataTable paramIngrFormula, int? idNode)
        {
            item["IdOperacion"] = row["IdOperacion"];
            item["IdSysFormulaArticulo"] = row["IdSysFormulaArticulo"];
            item["Codigo"] = row["Codigo"];
            item["Variante"] = row["Variante"];
            item["DescripcionArticulo"] = row["DescripcionArticulo"];
            item["TipoConsumo"] = row["TipoConsumo"] ;
            item["Unidades"] = row["Unidades"];
            item["UnidadesPorAgrupacion"] = row["UnidadesPorAgrupacion"];
            item["UnidadesAgrupacion"] = row["UnidadesAgrupacion"];
            item["IdDosificador"] = row["IdDosificador"];
            item["IdSysAlmacen"] = row["IdSysAlmacen"];
            item["IdUnidadBase"] = row["IdUnidadBase"];
            item["TipoArticuloFormula"] = row["TipoArticuloFormula"];
            item["Orden"] = row["Orden"];
            item["IdArticulo"] = row["IdArticulo"];
            item["IdSysArticulo"] = row["IdSysArticulo"];

            var idLineaFormula = (long)row["IdLineaFormula"];
            var idSysArticulo = (long)item["IdSysArticulo"];
            long? IdSysFormula = null;
            
            // The sub-formula id is parsed from its text form; a value that is empty or does not
            // parse leaves IdSysFormula null.
            if (row["IdSysFormulaArticulo"] != null && !string.IsNullOrEmpty(row["IdSysFormulaArticulo"].ToString()))
            {
                long idLong;
                if (long.TryParse(row["IdSysFormulaArticulo"].ToString(),out idLong))
                    IdSysFormula = idLong;
            }
            GPSiloService siloService = GPSiloService.Instance;
            // The dispenser is passed as int? through "as", so a DBNull value becomes null.
            var silo = siloService.GetPrioritario(idSysArticulo, item["IdDosificador"] as int?, idNode, IdSysFormula);
            // Without a priority silo, the copied IdSysAlmacen and IdDosificador stay as they
            // were.
            if (silo != null)
            {
                item["IdSysAlmacen"] = silo.IdSysSilo;
                // A dispenser already in the row is kept; the silo's dispenser only fills an empty
                // one.
                if (item["IdDosificador"] == DBNull.Value)
                {
                    if (silo.IdDosificador != null)
                        item["IdDosificador"] = silo.IdDosificador.Value;
                }
            }            
        }

        /// <summary>
        /// Rebuilds the three target tables from a formula's composition for a node, keeping the
        /// target tables' schema. It optionally restricts rows to one operation and relabels them
        /// with it.
        /// </summary>
        private void GenerateFromArticulo(long idSysFormula, int? idNode, DataTable composicion, DataTable parametros, DataTable parametrosIngredientes, int? operacion)
        {
            DataTable composicionTmp;
            DataTable parametrosTmp;
            DataTable parametrosIngredientesTmp;

            // The node load also merges general parameters the node does not override, as
            // GetCompositionByNode does.
            Instance.GetCompositionByNode(idSysFormula, idNode, out composicionTmp, out parametrosTmp, out parametrosIngredientesTmp, operacion);

            TList<ParametroFormula> parametrosTodos = ParametroFormulaService.Instance.GetByIdSysFormulaIdNode(idSysFormula, idNode);
            // Existing rows are cleared first, so the targets end up holding only what is copied
            // below.
            composicion.Rows.Clear();
            parametros.Rows.Clear();
            parametrosIngredientes.Rows.Clear();

            // Every ingredient parameter is copied with no operation filter.
            foreach (DataRow row in parametrosIngredientesTmp.Rows)
            {
                DataRow item = parametrosIngredientes.NewRow();
                SetValorParametro(item, row);
                parametrosIngredientes.Rows.Add(item);
            }

            long? idSysArticuloFormula = null;
            foreach (DataRow row in composicionTmp.Rows)
            {
                // Rows without IdSysFormula are skipped.
                if (row["IdSysFormula"] != DBNull.Value)
                {
                    // Dosing rows are always kept; other rows are kept when no operation was
                    // requested or when their operation matches.
                    if (((int)row["IdOperacion"] == (int)GPOperaciones.Dosificacion) || !operacion.HasValue || ((int)row["IdOperacion"] == operacion))
                    {
                        if (idSysArticuloFormula == null)
                        {
                            idSysArticuloFormula = row["IdSysArticuloFormula"] as long?;
                        }

                        DataRow item = composicion.NewRow();
                        SetValorComponente(item, row, parametrosIngredientesTmp, idNode);
                        // With an operation given, every copied row, dosing ones included, is
                        // relabelled with that operation.
                        if (operacion != null)
                        {
                            item["IdOperacion"] = (int)operacion;
                        }
                        composicion.Rows.Add(item);
                    }
                }
            }
        }
        #region Singleton Instance
        /// <summary>
        /// Lazily creates one shared instance on first access; "new" hides the base class Instance
        /// so callers going through this type get this subclass.
        /// </summary>
        public static new GPArticuloService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GPArticuloService();
                }

                return instance;
            }
        }
        #endregion
    }
}
