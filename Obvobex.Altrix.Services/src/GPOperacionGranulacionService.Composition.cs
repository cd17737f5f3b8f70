/*
 * Builds the component and parameter tables of a granulation operation from an article formula at
 * a node, and finds the first pending granulation of an open order. GenerateFromArticulo asks
 * GPArticuloService for three tables: dosing, parameter and ingredient-parameter. It copies their
 * rows into caller-supplied tables through SetValorComponente and SetValorParametro, and turns the
 * formula parameters into ParametroOF entities. SetValorComponente lets per-line ingredient
 * parameters, read by GetParametroGranulacionIngrediente, replace the dosing values, then assigns
 * a priority silo. Instance hands out one lazily created service object.
 */
namespace Obvobex.Altrix.Services
{
    using System;
    using System.Data;
    using System.Linq;

    using Obvobex.Altrix.Model;
    using Obvobex.Altrix.Services.Utilities;

    /// <summary>
    /// Represents the business logic of the GPOperacionGranulacionService in the table <c>GPOperacionGranulacion</c>.
    /// </summary>
    public partial class GPOperacionGranulacionService : GPOperacionGranulacionServiceBase
    {
        #region Private methods

        /// <summary>
        /// The three output collections are cleared and refilled, so anything the caller had in
        /// them is lost. Dosing rows with a DBNull IdSysFormula are skipped. With no operacion
        /// every other row is kept. Otherwise only rows whose IdOperacion is 90004 or equals
        /// operacion are kept, and each kept row is relabelled with operacion. For example, with
        /// operacion 3, rows with IdOperacion 3 and 90004 are both stored with IdOperacion 3.
        /// </summary>
        private void GenerateFromArticulo(long idSysFormula, bool medicado, int? idNode, DataTable composicion, DataTable parametros, TList<ParametroOF> parametrosOF, Nullable<int> operacion)
        {
            DataTable dosField, paramField, paramIngredientes;
            GPArticuloService.Instance.GetCompositionByNode(idSysFormula, idNode, out dosField, out paramField, out paramIngredientes, operacion);
            TList<ParametroFormula> paramList = ParametroFormulaService.Instance.GetByIdSysFormulaIdNode(idSysFormula, idNode);
            composicion.Rows.Clear();
            parametros.Rows.Clear();
            parametrosOF.Clear();
            long? idSysFormulaArticulo = null;
            foreach (DataRow item in dosField.Rows)
            {
                if (item["IdSysFormula"] == DBNull.Value) continue;
                // The casts require IdOperacion to hold an int on every row that has an
                // IdSysFormula.
                if ((int)item["IdOperacion"] == 90004 || !operacion.HasValue || (int)item["IdOperacion"] == operacion) {
                    if (!idSysFormulaArticulo.HasValue)
                        idSysFormulaArticulo = item["IdSysFormulaArticulo"] as long?;
                    DataRow nItem = composicion.NewRow();
                    SetValorComponente(nItem, item, paramIngredientes, idNode);
                    if (operacion.HasValue)
                        nItem["IdOperacion"] = operacion.Value;
                    composicion.Rows.Add(nItem);
                }
            }
            foreach (DataRow item in paramField.Rows)
            {
                DataRow nItem = parametros.NewRow();
                SetValorParametro(nItem, item);
                parametros.Rows.Add(nItem);
            }
            // Each formula parameter is copied into a new ParametroOF created through AppService,
            // leaving the source ParametroFormula list untouched.
            foreach (ParametroFormula item in paramList) {
                ParametroOF p = AppService.Create<ParametroOF>();
                Model.EntityUtil.CopyEntityValues(item, p);
                parametrosOF.Add(p);

            }

        }

        /// <summary>
        /// Copies the descriptive columns of a dosing row, then resolves seven dosing settings for
        /// its formula line. Finally it asks GPSiloService for the priority silo for the article,
        /// dosifier, node and formula article.
        /// </summary>
        private void SetValorComponente(DataRow item, DataRow row, DataTable paramIngrFormula, Nullable<int> idNode)
        {
            item["IdOperacion"] = row["IdOperacion"];
            item["IdSysFormulaArticulo"] = row["IdSysFormulaArticulo"];
            item["Codigo"] = row["Codigo"];
            item["Variante"] = row["Variante"];
            item["DescripcionArticulo"] = row["DescripcionArticulo"];
            item["TipoConsumo"] = row["TipoConsumo"];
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

            // IdLineaFormula must hold a long; it keys the ingredient-parameter lookups below.
            long idLineaFormula = (long)row["IdLineaFormula"];
            // For each setting, a matching ingredient parameter wins over the dosing row's own
            // column value, which is kept when no match exists.
            item["IdTratamiento"] = GetParametroGranulacionIngrediente(paramIngrFormula, idLineaFormula, GPParametros.TratamientoDosificacion, "IdTratamiento", row["IdTratamiento"]);
            item["ColaDosificacion"] = GetParametroGranulacionIngrediente(paramIngrFormula, idLineaFormula, GPParametros.ColaDosificacion, "ColaDosificacion", row["ColaDosificacion"]);
            item["Tolerancia"] = GetParametroGranulacionIngrediente(paramIngrFormula, idLineaFormula, GPParametros.ToleranciaDosificacion, "ToleranciaDosificacion", row["Tolerancia"]);
            item["Margen"] = GetParametroGranulacionIngrediente(paramIngrFormula, idLineaFormula, GPParametros.Margen, "Margen", row["Margen"]);
            item["Afinado"] = GetParametroGranulacionIngrediente(paramIngrFormula, idLineaFormula, GPParametros.Afinado, "Afinado", row["Afinado"]);
            item["PesoEspecifico"] = GetParametroGranulacionIngrediente(paramIngrFormula, idLineaFormula, GPParametros.PesoEspecificoDosificacion, "PesoEspecifico", row["PesoEspecifico"]);
            item["PesoPorImpulso"] = GetParametroGranulacionIngrediente(paramIngrFormula, idLineaFormula, GPParametros.PesoPorImpulsoDosificacion, "PesoPorImpulso", row["PesoPorImpulso"]);

            // IdSysArticulo must be set; a DBNull leaves the nullable empty and the cast throws.
            long idSysArticulo = (long)(item["IdSysArticulo"] as long?);
            long? idSysFormulaArticulo = null;
            long tmp;
            // Parsing the text form turns a DBNull or non-numeric IdSysFormulaArticulo into null
            // instead of throwing.
            if (row["IdSysFormulaArticulo"] != null && !string.IsNullOrEmpty(row["IdSysFormulaArticulo"].ToString()) && long.TryParse(row["IdSysFormulaArticulo"].ToString(), out tmp))
                idSysFormulaArticulo = tmp;
            GPSilo silo = GPSiloService.Instance.GetPrioritario(idSysArticulo, item["IdDosificador"] as int?, idNode, idSysFormulaArticulo);
            // When no silo is returned, the storage and dosifier copied from the dosing row stay
            // as they were.
            if (silo != null)
            {
                item["IdSysAlmacen"] = silo.IdSysSilo;
                // A dosifier already present on the dosing row is kept; the silo's dosifier only
                // fills an empty one.
                if (item["IdDosificador"] == DBNull.Value)
                    if (silo.IdDosificador.HasValue)
                        item["IdDosificador"] = silo.IdDosificador.Value;
            }
        }

        /// <summary>
        /// Copies a parameter row. Optional columns are written only when the target table has
        /// them, so the method serves parameter tables of differing layouts. The five unconditional
        /// columns must exist in both tables.
        /// </summary>
        private void SetValorParametro(DataRow item, DataRow row)
        {
            if (item.Table.Columns.Contains("IdParametroLineaOperacionFormula"))
                item["IdParametroLineaOperacionFormula"] = row["IdParametroLineaOperacionFormula"];
            if (item.Table.Columns.Contains("IdOperacion"))
                item["IdOperacion"] = row["IdOperacion"];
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
            if (item.Table.Columns.Contains("IdLineaOperacionFormula"))
                item["IdLineaOperacionFormula"] = row["IdLineaOperacionFormula"];
            if (item.Table.Columns.Contains("IdSysFormula"))
                item["IdSysFormula"] = row["IdSysFormula"];
        }


        /// <summary>
        /// Scans the ingredient-parameter rows for one with the same formula line and parameter id.
        /// Its NombreParametro must equal the enum member's name, or be DBNull while nombre is
        /// null. The first match wins.
        /// </summary>
        private object GetParametroGranulacionIngrediente(DataTable paramIngrFormula, long idLineaFormula, GPParametros idParametro, string nombre, object original)
        {
            object returnVal = original;
            foreach (DataRow item in paramIngrFormula.Rows)
            {
                // The name check compares against idParametro.ToString(), so nombre matters only
                // when it is null.
                if ((long)item["IdLineaFormula"] == idLineaFormula && (int)item["IdParametroProduccion"] == (int)idParametro && ((item["NombreParametro"] == DBNull.Value && nombre==null) || (item["NombreParametro"] as string) == idParametro.ToString()))
                {
                    // The stored text value is wrapped in a temporary ParametroLineaFormula so
                    // ParametroLineaFormulaService can convert it or substitute its default.
                    ParametroLineaFormula prm = new ParametroLineaFormula();
                    prm.IdParametroProduccion = (int)idParametro;
                    prm.ValorParametro = item["ValorParametro"].ToString();
                    return ParametroLineaFormulaService.Instance.GetValorOrDefault(prm);
                }
            }
            // No matching row returns the caller's original value unchanged.
            return returnVal;
        }
        #endregion Private methods

        #region Custom Methods
        /// <summary>
        /// Gets the first pending granulation operation of an open order, optionally restricted to a node.
        /// </summary>
        public GPOperacionGranulacion GetFirstOGByOrden(int? idNode)
        {
            GPOperacionGranulacion entity = null;
            long? idOF = 0;
            // Selects the lowest idGranulacion whose granulation is not complete and whose order
            // has estadoof 0. A node filter is appended to the SQL text only when idNode has a
            // value.
            string query = string.Format("select top 1 idGranulacion from gpoperacionGranulacion og inner join [of] on [of].idof = og.idof where Granulacioncompleta = 0 and [of].estadoof = 0 {0} order by 1 ASC", idNode.HasValue ? " and og.idnode=" + idNode.Value.ToString() : string.Empty);
            // ExecuteScalar yields null when no row matches, and the method then returns null.
            idOF = QueryService.ExecuteScalar<long?>(query);
            if (idOF.HasValue)
            {
                // The idOF variable holds the idGranulacion returned by the query.
                entity = Instance.GetByIdGranulacion(idOF.Value);
            }
            return entity;
        }
        # endregion Custom Methods

        /// <summary>
        /// Gets an instance of the <see cref="GPOperacionGranulacionService"/> class.
        /// </summary>
        public static GPOperacionGranulacionService Instance
        {
            get
            {
                // The service is created on first access and the same object is returned
                // afterwards.
                if (instance == null)
                {
                    instance = new GPOperacionGranulacionService();
                }
                return instance;
            }
        }

        #region static fields

        # endregion

        /// <summary>
        /// Initializes static members of the <see cref="GPOperacionGranulacionService"/> class.
        /// </summary>
        static GPOperacionGranulacionService()
        {
        }
    }
}
