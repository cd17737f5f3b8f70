/*
 * Builds a flat planning grid with one row per customer and family for one tax year, and keeps its
 * derived columns consistent as values are edited. BuildPlanning assembles a single SQL query from
 * fragments that SQLVentas and SQLRevision add to the shared sqlSelect and sqlFrom builders. The
 * fragments cover current and previous year sales, potential, invoiced deliveries, and one block
 * of estimate columns per revision. It then loads the result, rebuilds ValueFields and runs
 * Recalcular. Column names follow the pattern prefix, separator, suffix, and the static helpers
 * split and rebuild those names. Later edits reach OnColumnChanged, which recomputes the edited
 * revision. The flags initializing, recalculating and inCalculation stop the resulting SetValue
 * calls from re-entering.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services.ProcessDataObjects
{
    /// <summary>
    /// Rows are keyed by IdCliente and IdFamilia, which the constructor sets as RowFields. Revision
    /// 0 is always kept first in Revisions and acts as the budget that other revisions are compared
    /// against.
    /// </summary>
    public class FlatPlanningDataTable : DynamicDataTable
    {
        #region Properties

        /// <summary>
        /// Suffixes name the source of a column group. Each column name is a prefix,
        /// PivotDataTable.SeparatorString and one of these suffixes.
        /// </summary>
        public const string PotencialSuffix = "PT";
        public const string RVSuffix = "RV";
        /// <summary>
        /// Formats a revision number into its suffix, so revision 3 gives "RV3". SQL aliases,
        /// column names and GetSuffixRevisionNumber all depend on this shape.
        /// </summary>
        public const string RVFormatSuffix = RVSuffix + "{0}";
        public const string VentasSuffix = "VTACT";
        public const string VentasAntSuffix = "VTANT";
        public const string DVActSuffix = "DVACT";
        /// <summary>
        /// Expands to "RV0", the revision 0 columns that CalculateRevision subtracts when it fills
        /// BudgetDif.
        /// </summary>
        public const string BudgetSuffix = RVSuffix + "0";

        /// <summary>
        /// Prefixes are joined to a suffix through the separator, so Unidades with RV2 gives the
        /// units column of revision 2. SetValue and GetDecimalValue look columns up by exactly this
        /// concatenation.
        /// </summary>
        public const string UnidadesPreffix = "Unidades";
        public const string PrecioPreffix = "Precio";
        public const string ImportePreffix = "Importe";
        public const string ObjetivoPreffix = "Objetivo";
        public const string PrecioEXWPreffix = "PrecioEXW";
        public const string ImporteEXWPreffix = "ImporteEXW";
        public const string PotencialPreffix = "Potencial";
        public const string DiferenciaPreffix = "UnidadesDif";
        public const string DiferenciaEXWPreffix = "PrecioDif";
        public const string DiferenciaImportePreffix = "ImporteDif";
        public const string DiferenciaBudgetPreffix = "BudgetDif";
        public const string EstimacionPreffix = "IdSysEstimacion";
        public const string EstimacionPadrePreffix = "IdSysEstimacionPadre";
        public const string HasBudgetPreffix = "IdSysHasBudget";
        public const string PCSoldPreffix = "PorcentajeSold";

        /// <summary>
        /// Marks a revision number carried inside a prefix, as in "Unidades@2".
        /// GetBudgetRevisionNumber splits on it and GetColumnName keeps it when swapping prefixes.
        /// </summary>
        private const char atBudgetChar = '@';
        private const string atBudgetString = "@";

        /// <summary>
        /// recalculating is set for the whole of Recalcular, and inCalculation for the body of
        /// CalculateRevision. While either is set, OnColumnChanged returns early, so values written
        /// by a calculation do not start another calculation.
        /// </summary>
        protected bool recalculating = false;
        protected bool inCalculation = false;

        private int ejercicio;
        /// <summary>
        /// Always assigned by the four-argument constructor, and BuildPlanning never changes it.
        /// </summary>
        private int? revision = null;
        private List<int> revisions;
        private string idCliente;
        private string fromFamily;
        private string toFamily;
        /// <summary>
        /// Rebuilt by BuildFamilyCondition each time FromFamily or ToFamily is set.
        /// </summary>
        protected string whereFamily;
        private string idRepresentante;

        /// <summary>
        /// Both builders are recreated at the start of every BuildPlanning call. SQLVentas and
        /// SQLRevision append to them, so those two methods can only run after BuildPlanning has
        /// created the builders.
        /// </summary>
        private StringBuilder sqlSelect;
        private StringBuilder sqlFrom;

        /// <summary>
        /// When true, BuildPlanning drops the family column and wraps the aggregated expressions in
        /// sum. It also appends GROUP BY IdCliente, so the grid gets one row per customer. It must
        /// be set before BuildPlanning runs.
        /// </summary>
        private bool agrupaCliente = false;
        public bool AgrupaCliente
        {
            get { return agrupaCliente; }
            set { agrupaCliente = value; }
        }

        public static char AtBudgetChar { get { return atBudgetChar; } }
        public static string AtBudgetString { get { return atBudgetString; } }

        /// <summary>
        /// Setting either bound refreshes whereFamily at once. The SQL builders read fromFamily and
        /// toFamily directly through FormatFamilyLiteral when BuildPlanning runs.
        /// </summary>
        public string ToFamily
        {
            get { return toFamily; }
            set
            {
                toFamily = value;
                BuildFamilyCondition();
            }
        }
        public string FromFamily
        {
            get { return fromFamily; }
            set {
                fromFamily = value;
                BuildFamilyCondition();
            }
        }
        
        public string IdCliente
        {
            get { return idCliente; }
        }

        public string IdRepresentante
        {
            get { return idRepresentante; }
        }

        public List<int> Revisions
        {
            get { return revisions; }
        }

        /// <summary>
        /// The revision passed to the constructor, used by Recalcular for the visibility test and
        /// for recomputation. BuildPlanning can replace Revisions but does not change this value.
        /// </summary>
        public int Revision
        {
            get
            {
                if (revision.HasValue)
                    return revision.Value;
                if (Revisions.Count > 1)
                    return Revisions[1];
                return 0;
            }
        }

        public int Ejercicio
        {
            get { return ejercicio; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Builds a table with no customer or representative filter, so BuildPlanning would load
        /// every customer.
        /// </summary>
        public FlatPlanningDataTable(int ejercicio, int revision)
            : this(ejercicio, revision, null, null)
        {
        }

        public FlatPlanningDataTable(int ejercicio, int revision, string idCliente)
            : this(ejercicio, revision, idCliente, null)
        {
        }

        /// <summary>
        /// Customer attribute columns; BuildPlanning copies them into ValueFields first.
        /// </summary>
        protected string[] clientValueFields = new[] { "Continente", "Pais", "Representante", "RazonSocial", "Potencial", "IdSysEmpresa", "OcultarEnPlanning", "Bloqueado"};
        /// <summary>
        /// Per-revision value prefixes paired by index with revTypeNames. Both arrays hold 11
        /// entries, so IdUnidadBase maps to String and IdSysEstimacion to Int64. Keep the two
        /// arrays aligned when adding an entry.
        /// </summary>
        protected string[] revValueFields = { DiferenciaPreffix, DiferenciaEXWPreffix, DiferenciaImportePreffix, DiferenciaBudgetPreffix, UnidadesPreffix, "IdUnidadBase", PrecioPreffix, "IdUnidadPrecio", EstimacionPreffix, EstimacionPadrePreffix, ImportePreffix };
        protected string[] revTypeNames = { typeof(Decimal).ToString(), typeof(Decimal).ToString(), typeof(Decimal).ToString(),typeof(Decimal).ToString(),
                                      typeof(Decimal).ToString(), typeof(String).ToString(), typeof(Decimal).ToString(), typeof(String).ToString(), typeof(Int64).ToString(), typeof(Int64).ToString(), typeof(Decimal).ToString() };

        /// <summary>
        /// Sales value prefixes paired by index with ventasTypeNames. Each prefix becomes both a
        /// VTACT and a VTANT column in ValueFields.
        /// </summary>
        protected string[] ventasValueFields = { UnidadesPreffix, "IdUnidadBase", PrecioPreffix, "IdUnidadPrecio", ImportePreffix };
        protected string[] ventasTypeNames  = { typeof(Decimal).ToString(), typeof(String).ToString(), typeof(Decimal).ToString(), typeof(String).ToString(), typeof(Decimal).ToString() };

        /// <summary>
        /// Gives Potencial joined by the separator to PT.
        /// </summary>
        protected string[] potencialValueFields = new[] { PotencialPreffix + PivotDataTable.SeparatorString + PotencialSuffix };

        protected string[] columnFields = new[] { "IdCliente", "IdFamilia" };
        /// <summary>
        /// Revisions always starts with 0, and the requested revision is added only when it is
        /// non-zero. Revision 3 gives [0, 3] and revision 0 gives [0]. No query runs here; the data
        /// is loaded by BuildPlanning.
        /// </summary>
        public FlatPlanningDataTable(int ejercicio, int revision, string idCliente, string idRepresentante)
        {
            this.ejercicio = ejercicio;

            revisions = new List<int>();
            revisions.Add(0);
            if (revision != 0)
                revisions.Add(revision);

            this.revision = revision;
            this.idCliente = idCliente;
            this.idRepresentante = idRepresentante;

            RowFields = new List<string>();
            RowFields.AddRange(new[] { "IdCliente", "IdFamilia" });
        }
        #endregion

        /// <summary>
        /// Rebuilds with the state stored by the constructor or by the previous build.
        /// </summary>
        public virtual void BuildPlanning()
        {
            BuildPlanning(Ejercicio, Revisions, IdCliente, IdRepresentante);
        }

        /// <summary>
        /// Keeps the stored representative filter and takes the other parameters as given.
        /// </summary>
        public virtual void BuildPlanning(int ejercicio, List<int> revisions, string idCliente)
        {
            BuildPlanning(ejercicio, revisions, idCliente, IdRepresentante);
        }

        /// <summary>
        /// Builds and runs the planning query, then loads and recalculates the table. The revisions
        /// list is normalised in place and then stored, so the caller's list object becomes
        /// Revisions.
        /// </summary>
        public virtual void BuildPlanning(int ejercicio, List<int> revisions, string idCliente, string idRepresentante)
        {
            // Moves revision 0 to the front of the caller's list. [2, 0, 5] becomes [2, 5] and
            // then [0, 2, 5]. A list with no 0 gets one inserted, so [2, 5] also becomes [0, 2,
            // 5]. Every later block and ValueFields relies on RV0 being present.
            var indexCero = revisions.IndexOf(0);
            if (indexCero != 0)
            {
                if (indexCero > 0)
                    revisions.RemoveAt(indexCero);
                revisions.Insert(0, 0);
            }

            // A rebuild would discard pending edits, so it throws while ChangedCells holds
            // entries. Recalcular empties ChangedCells after each load.
            if (ChangedCells.Count > 0)
                throw new Exception("Tiene cambios pendientes");

            // Each filter becomes a quoted SQL literal with single quotes doubled, or the bare
            // keyword null. A null value then makes the coalesce and IS NULL tests in the WHERE
            // clause pass every row.
            var whereIdCliente = idCliente != null ? "'" + idCliente.Replace("'", "''") + "'" : "null";
            var whereIdRepresentante = idRepresentante != null ? "'" + idRepresentante.Replace("'", "''") + "'" : "null";

            // Empty or null bounds become SQL null, which disables that side of the family range
            // in every fragment.
            var fromFamilyCondition = FormatFamilyLiteral(fromFamily);
            var toFamilyCondition = FormatFamilyLiteral(toFamily);

            // The inner query T starts from every customer paired with every family in the range.
            // Every data block is LEFT JOINed onto these pairs, so pairs with no data still appear
            // with null values.
            sqlSelect = new StringBuilder("SELECT Clientes.IdCliente, ");
            sqlFrom = new StringBuilder();
            // In grouped mode the family column is left out, because rows collapse to one per
            // customer.
            if (!AgrupaCliente)
                sqlSelect.Append("Clientes.IdFamilia, ");

            // Cross joins clientes with Familias and keeps only families inside the optional
            // range. This derived table is aliased Clientes, so later joins can match on
            // Clientes.IdFamilia.
            sqlFrom.AppendFormat(@"
FROM 
(
	select clientes.IdCliente, idfamilia, idrepresentante2 from clientes,Familias
    where (({0} is null OR IdFamilia >= {0}) AND ({1} is null OR IdFamilia <= {1}))
) Clientes", fromFamilyCondition, toFamilyCondition);

            // VENTAS DEL EJERCICIO
            SQLVentas(VentasSuffix, ejercicio, ejercicio);

            // VENTAS DEL EJERCICIO ANTERIOR 
            sqlSelect.Append(",");
            // The previous year's sales are fetched with the current year as the family year
            // argument. The preceding comma is needed because each fragment starts without one.
            SQLVentas(VentasAntSuffix, ejercicio - 1, ejercicio);

            // POTENCIAL Y REVISIONES
            foreach (var iRev in revisions)
            {
                // One block is added per revision in list order, so RV0 columns come first.
                sqlSelect.Append(",");
                SQLRevision(iRev);
            }

            // Potential is converted by dbo.GetQuantity to unit code 't' and summed in grouped
            // mode.
            sqlSelect.AppendFormat(
@",
cast({1}(dbo.GetQuantity( {2}.Potencial, {2}.IdUnidadBase, '{0}' )) as numeric(12,3)) Potencial",
                "t", AgrupaCliente ? "sum" : string.Empty, PotencialSuffix);

            // Takes potential only for families that have a top-level estimate (IdEstimacionPadre
            // null) of document type PL for this year. The distinct removes the duplicates
            // produced by the join with estimacion.
            sqlFrom.AppendFormat(
@"
LEFT JOIN
(
    select distinct {3}.IdCliente, {3}.IdFamilia, {3}.Potencial, {3}.IdUnidadBase
    from PotencialClienteFamilia {3}
    inner join estimacion on {3}.idfamilia = estimacion.iditemestimable
    inner join clientes on clientes.idcliente = {3}.idcliente
    where IdEstimacionPadre is null and tipodocumento = 'PL' and iddocumento = {2}
	    and (({0} is null OR IdFamilia >= {0}) AND ({1} is null OR IdFamilia <= {1}))
){3} ON {3}.IdCliente = Clientes.IdCliente AND {3}.IdFamilia = Clientes.IdFamilia
",
                fromFamilyCondition, toFamilyCondition, ejercicio, PotencialSuffix);
            
            // DIFERENCIAS CON VENTAS

            sqlSelect.AppendFormat(
@",
0 {3}{0}{2} ,cast({1}({2}.FactorUnidades) as numeric(12,3)) Unidades{0}{2}, dbo.GetUnidadReferenciaPrecio('{4}') IdUnidadBase{0}{2}, 
cast(CASE {1}({2}.FactorUnidades) WHEN 0 THEN 0 ELSE {1}({2}.factorunidades*{2}.factorprecio)/{1}({2}.FactorUnidades) END as money) Precio{0}{2}, 
dbo.GetUnidadReferenciaPrecio('{4}') IdUnidadPrecio{0}{2}, cast({1}({2}.factorunidades*{2}.factorprecio) as money) Importe{0}{2} 
",PivotDataTable.SeparatorString, AgrupaCliente ? "sum" : string.Empty, DVActSuffix, PCSoldPreffix, "kg");

            // Builds the DVACT block from invoice statistics for the tax year. Invoices are
            // credited to IdClienteDestino when the customer has DestinatariosEnPlanning set to 1.
            // FactorPrecio is the unit-weighted average of PrecioEXW, and 0 when the units sum to
            // 0. PorcentajeSold is selected as a constant 0 in the select part, and Recalcular
            // fills it in.
            sqlFrom.AppendFormat(
@"
LEFT JOIN 
(
    select 
    CASE DestinatariosEnPlanning WHEN 1 THEN coalesce(IdClienteDestino, cl.idcliente) ELSE cl.IdCliente END IdCliente, 
    idfamilia, Sum(dbo.GetPriceQuantity(Unidades, IdUnidadBase)) FactorUnidades, 
    CASE WHEN Sum(dbo.GetPriceQuantity(Unidades, IdUnidadBase)) = 0 THEN 0
    ELSE Sum(PrecioEXW*dbo.GetPriceQuantity(Unidades, IdUnidadBase))/Sum(dbo.GetPriceQuantity(Unidades, IdUnidadBase)) END FactorPrecio,
    dbo.GetUnidadReferenciaPrecio('{5}') IdUnidadBase, dbo.GetUnidadReferenciaPrecio('{5}') IdUnidadPrecio
    from InvoiceStats(0) InvoiceStats inner join clientes cl ON cl.idcliente = InvoiceStats.idcliente
    WHERE  dbo.GetTaxYear(fecha) = '{2}'  AND (({0} IS NULL OR IdFamilia >= {0}) AND ({1} IS NULL OR IdFamilia <= {1}))
    GROUP BY CASE DestinatariosEnPlanning WHEN 1 THEN coalesce(IdClienteDestino, cl.idcliente) ELSE cl.IdCliente END, idfamilia
) {4} ON {4}.IdCliente = Clientes.IdCliente AND {4}.IdFamilia = Clientes.IdFamilia
",
                fromFamilyCondition, toFamilyCondition, ejercicio, whereIdCliente, DVActSuffix, "kg");


                // Applies the customer and representative filters to the pairs built above.
                sqlFrom.AppendFormat(
@"
WHERE Clientes.IdCliente = coalesce({0}, Clientes.IdCliente) AND ({1} IS NULL OR Clientes.IdRepresentante2 = {1})",
                whereIdCliente, whereIdRepresentante);

            // Grouping only works together with the sum wrappers the other blocks add, and with
            // the estimation id columns that SQLRevision omits in this mode.
            if (AgrupaCliente)
                sqlFrom.Append("GROUP BY clientes.IdCliente");

            // The outer query adds country, continent and representative descriptions. It joins
            // the computed block T on IdCliente, and T.* brings in every computed column.
            var sqlQuery = new StringBuilder("SELECT Continente, Pais, Representante, Clientes.IdCliente, Clientes.RazonSocial, Clientes.IdSysEmpresa, OcultarEnPlanning, Clientes.Bloqueado, T.*");
            if (!AgrupaCliente)
                sqlQuery.Append(", Familias.IdFamilia, Familias.Familia");
            sqlQuery.Append(@"
FROM Clientes 
LEFT JOIN Paises ON Paises.IdPais = Clientes.IdPais
LEFT JOIN Continente ON Continente.IdContinente = Paises.IdContinente
LEFT JOIN Representantes ON Representantes.IdRepresentante = Clientes.IdRepresentante2
INNER JOIN 
(");
            sqlQuery.Append(sqlSelect);
            sqlQuery.Append(sqlFrom);
            sqlQuery.Append(@"
) T on t.idcliente= clientes.idcliente");

            // The family name is joined only in per-family mode, since grouped rows carry no
            // IdFamilia.
            if (!AgrupaCliente)
                sqlQuery.Append(
@"
LEFT JOIN Familias on Familias.IdFamilia = t.IdFamilia");

            // Rebuilds ValueFields in this order: customer fields, then a VTACT and a VTANT column
            // per sales prefix, then every revision prefix times every revision, then IdFamilia.
            // With revisions [0, 2], the first revision entries are UnidadesDif for RV0 and
            // UnidadesDif for RV2.
            ValueFields.Clear();
            ValueFields.AddRange(clientValueFields);
            foreach (var value in ventasValueFields)
            {
                ValueFields.Add(value + PivotDataTable.SeparatorString + VentasSuffix);
                ValueFields.Add(value + PivotDataTable.SeparatorString + VentasAntSuffix);
            }

            foreach (var preffix in revValueFields)
                foreach (var iRev in revisions)
                {
                    var sufijoRev = string.Format(RVFormatSuffix, iRev);
                    ValueFields.Add(preffix + PivotDataTable.SeparatorString + sufijoRev);
                }

            ValueFields.Add("IdFamilia");
            // Raises the provider command timeout to 300 for this query and puts the previous
            // value back once the query returns.
            var currentProviderTimeOut = DataRepository.Provider.DefaultCommandTimeout;
            DataRepository.Provider.DefaultCommandTimeout = 300;
            var dsResult = QueryService.ExecuteQuery(sqlQuery.ToString());
            DataRepository.Provider.DefaultCommandTimeout = currentProviderTimeOut;



            // initializing is set around AddTable, so OnColumnChanged ignores the loading writes.
            // The stored year, revisions and customer are then replaced by the parameters. The
            // representative and the revision used by Revision are left unchanged. Recalcular runs
            // last so the derived columns match the loaded data.
            this.DataSource = dsResult.Tables[0];
            initializing = true;
            AddTable(dsResult);
            this.ejercicio = ejercicio;
            this.revisions = revisions;
            this.idCliente = idCliente;
            initializing = false;
            Recalcular();
        }

        /// <summary>
        /// Appends one sales block under the given alias, using the contract table function for
        /// ejercicio and ejercicioFamilia. Precio is the unit-weighted average: 10 units at 2 plus
        /// 30 at 4 summed gives 140 / 40 = 3.5. It is 0 when units sum to 0. The caller must add
        /// the comma that separates this block from the previous one.
        /// </summary>
        protected void SQLVentas(string alias, int ejercicio, int ejercicioFamilia)
        {
            sqlSelect.AppendFormat(
@"
cast({1}({2}.FactorUnidades) as numeric(12,3)) Unidades{0}{2}, dbo.GetUnidadReferenciaPrecio('{3}') IdUnidadBase{0}{2}, 
cast(case {1}({2}.factorunidades) WHEN 0 THEN 0 ELSE {1}({2}.factorunidades * {2}.factorprecio)/{1}({2}.factorunidades) END as money) Precio{0}{2}, 
dbo.GetUnidadReferenciaPrecio('{3}') IdUnidadPrecio{0}{2}, cast({1}({2}.factorunidades * {2}.factorprecio) as money) Importe{0}{2}
", PivotDataTable.SeparatorString, AgrupaCliente ? "sum" : string.Empty, alias, "kg");

            sqlFrom.AppendFormat(
@"
LEFT JOIN 
( 
    SELECT * FROM dbo.ContractInfoForPlanningGroupFamiliaByEjercicio({2}, {3}, default, null, default) 
    WHERE (({0} is null OR IdFamilia >= {0}) AND ({1} is null OR IdFamilia <= {1}))
) {4} ON {4}.IdCliente = Clientes.IdCliente AND {4}.IdFamilia = Clientes.IdFamilia
", FormatFamilyLiteral(fromFamily), FormatFamilyLiteral(toFamily), ejercicio, ejercicioFamilia, alias);
        }

        /// <summary>
        /// Appends one revision block whose alias and column suffix are both RVn. The source is
        /// SalesEstimationRevision for the year and revision, with the family range applied to
        /// IdItemEstimable.
        /// </summary>
        protected void SQLRevision(int iRev)
        {
            var sufijoRev = string.Format(RVFormatSuffix, iRev);

            // The estimation id columns cannot be summed, so they are left out in grouped mode.
            // When present, their fragment ends with a comma so the remaining columns follow.
            if (!AgrupaCliente)
                sqlSelect.AppendFormat(
@"
{1}.IdSysEstimacion IdSysEstimacion{0}{1}, {1}.IdEstimacionPadre IdSysEstimacionPadre{0}{1}, ",
                    PivotDataTable.SeparatorString, sufijoRev);

            // The four difference columns start as null and are filled by
            // CalculateRevisionDifference during Recalcular or after an edit. Units and prices are
            // converted by dbo.GetQuantity to unit code 't'. Precio is the unit-weighted average,
            // and 0 when converted units are 0.
            sqlSelect.AppendFormat(
@"
cast(null as numeric(12,3)) {4}{0}{3}, cast(null as money) {5}{0}{3}, cast(null as money) {6}{0}{3}, 
cast({2}(dbo.GetQuantity({3}.Unidades, {3}.IdUnidadBase, '{1}')) as numeric(12,3)) Unidades{0}{3}, '{1}' IdUnidadBase{0}{3}, 
cast(
    CASE {2}(dbo.GetQuantity({3}.Unidades, {3}.IdUnidadBase, '{1}')) WHEN 0 THEN 0 
    ELSE {2}(dbo.GetQuantity({3}.Unidades, {3}.IdUnidadBase, '{1}') * dbo.GetQuantity({3}.Precio, {3}.IdUnidadPrecio, '{1}'))/{2}(dbo.GetQuantity({3}.Unidades, {3}.IdUnidadBase, '{1}'))
    END as money) Precio{0}{3}, '{1}' IdUnidadPrecio{0}{3}, 
cast({2}(dbo.GetQuantity({3}.Unidades, {3}.IdUnidadBase, '{1}') * dbo.GetQuantity({3}.Precio, {3}.IdUnidadPrecio, '{1}')) as money) Importe{0}{3}, 
cast(null as money) {7}{0}{3}
", PivotDataTable.SeparatorString, "t", AgrupaCliente ? "sum" : string.Empty, sufijoRev,
            DiferenciaPreffix, DiferenciaEXWPreffix, DiferenciaImportePreffix, DiferenciaBudgetPreffix);

            sqlFrom.AppendFormat(
@"
LEFT JOIN 
(
    SELECT * FROM SalesEstimationRevision( {2}, {3}, null) 
    WHERE (({0} is null OR IdItemEstimable >= {0}) AND ({1} is null OR IdItemEstimable <= {1}))
){4} ON {4}.IdCliente = Clientes.IdCliente AND {4}.IdItemEstimable = Clientes.IdFamilia
", FormatFamilyLiteral(fromFamily), FormatFamilyLiteral(toFamily), ejercicio, iRev, sufijoRev);
        }

        /// <summary>
        /// Alternative builder that uses plain strings and always yields one row per customer and
        /// family, ignoring AgrupaCliente. Here sales prices come straight from FactorPrecio, and
        /// revision units and prices keep their stored units without GetQuantity conversion.
        /// Otherwise it follows the same validation, ValueFields and loading steps as
        /// BuildPlanning.
        /// </summary>
        public virtual void BuildPlanning_0(int ejercicio, List<int> revisions, string idCliente, string idRepresentante)
        {
            // Same normalisation as in BuildPlanning: revision 0 is moved or inserted at the front
            // of the caller's list.
            var indexCero = revisions.IndexOf(0);
            if (indexCero != 0)
            {
                if (indexCero > 0)
                    revisions.RemoveAt(indexCero);
                revisions.Insert(0, 0);
            }

            if (ChangedCells.Count > 0)
                throw new Exception("Tiene cambios pendientes");

            var sufijoCeroRev = string.Format(RVFormatSuffix, 0);

            var whereIdCliente = idCliente != null ? "'" + idCliente.Replace("'", "''") + "'" : "null";
            var whereIdRepresentante = idRepresentante != null ? "'" + idRepresentante.Replace("'", "''") + "'" : "null";

            var fromFamilyCondition = FormatFamilyLiteral(fromFamily);
            var toFamilyCondition = FormatFamilyLiteral(toFamily);

            // The select starts directly with customer attributes and both sales blocks. The VTACT
            // and VTANT aliases come from the two contract joins in sqlFrom.
            string sqlSelect = string.Format(
@"SELECT Continente, Pais, Representante, Clientes.IdCliente, Clientes.RazonSocial, Clientes.IdSysEmpresa, OcultarEnPlanning, Clientes.Bloqueado
,cast({1}.FactorUnidades as numeric(12,3)) Unidades{0}{1}, dbo.GetUnidadReferenciaPrecio('{3}') IdUnidadBase{0}{1}, cast({1}.FactorPrecio as money) Precio{0}{1}, 
	dbo.GetUnidadReferenciaPrecio('{3}') IdUnidadPrecio{0}{1}, cast({1}.factorunidades * {1}.factorprecio as money) Importe{0}{1}
,cast({2}.FactorUnidades as numeric(12,3)) Unidades{0}{2}, dbo.GetUnidadReferenciaPrecio('{3}') IdUnidadBase{0}{2}, cast({2}.FactorPrecio as money) Precio{0}{2}, 
	dbo.GetUnidadReferenciaPrecio('{3}') IdUnidadPrecio{0}{2}, cast({2}.factorunidades * {2}.factorprecio as money) Importe{0}{2}
", PivotDataTable.SeparatorString, VentasSuffix, VentasAntSuffix, "kg");

            // The current year contract call passes default for the family year. The previous year
            // call passes ejercicio - 1 with the current year as the family year, matching what
            // SQLVentas receives.
            string sqlFrom = string.Format(
@"
FROM 
(
	select clientes.*, idfamilia, familia from clientes,Familias
    where (({0} is null OR IdFamilia >= {0}) AND ({1} is null OR IdFamilia <= {1}))
) Clientes
LEFT JOIN Paises ON Paises.IdPais = Clientes.IdPais
LEFT JOIN Continente ON Continente.IdContinente = Paises.IdContinente
LEFT JOIN Representantes ON Representantes.IdRepresentante = Clientes.IdRepresentante2
LEFT JOIN 
( 
    SELECT * FROM dbo.ContractInfoForPlanningGroupFamiliaByEjercicio({2}, default, default, null, default) 
    WHERE (({0} is null OR IdFamilia >= {0}) AND ({1} is null OR IdFamilia <= {1}))
) {4} ON {4}.IdCliente = Clientes.IdCliente AND {4}.IdFamilia = Clientes.IdFamilia
LEFT JOIN 
( 
    SELECT * FROM dbo.ContractInfoForPlanningGroupFamiliaByEjercicio({3}, {2}, default, null, default) 
    WHERE (({0} is null OR IdFamilia >= {0}) AND ({1} is null OR IdFamilia <= {1}))
){5} ON {5}.IdCliente = Clientes.IdCliente AND {5}.IdFamilia = Clientes.IdFamilia
", fromFamilyCondition, toFamilyCondition, ejercicio, ejercicio - 1, VentasSuffix, VentasAntSuffix);

            // Adds the estimate columns and the SalesEstimationRevision join for each revision,
            // RV0 first. The difference columns start as null.
            foreach (var iRev in revisions)
            {
                var sufijoRev = string.Format(RVFormatSuffix, iRev);

                sqlSelect += string.Format(
@"
,{1}.IdSysEstimacion IdSysEstimacion{0}{1}, {1}.IdEstimacionPadre IdSysEstimacionPadre{0}{1}, 
	cast(null as numeric(12,3)) {2}{0}{1}, cast(null as money) {3}{0}{1}, cast(null as money) {4}{0}{1}, 
    cast({1}.Unidades as numeric(12,3)) Unidades{0}{1}, {1}.IdUnidadBase IdUnidadBase{0}{1}, cast({1}.Precio as money) Precio{0}{1}, {1}.IdUnidadPrecio IdUnidadPrecio{0}{1}, 
	cast({1}.Unidades * {1}.Precio as money) Importe{0}{1}, cast(null as money) {5}{0}{1}
", PivotDataTable.SeparatorString, sufijoRev,
                    DiferenciaPreffix, DiferenciaEXWPreffix, DiferenciaImportePreffix, DiferenciaBudgetPreffix);


                sqlFrom += string.Format(
@"
LEFT JOIN 
(
    SELECT * FROM SalesEstimationRevision( {2}, {3}, null) 
    WHERE (({0} is null OR IdItemEstimable >= {0}) AND ({1} is null OR IdItemEstimable <= {1}))
){4} ON {4}.IdCliente = Clientes.IdCliente AND {4}.IdItemEstimable = Clientes.IdFamilia
", fromFamilyCondition, toFamilyCondition, ejercicio, iRev, sufijoRev);
            }

            // Potential and the family id and name close the select. The family columns come from
            // the Clientes derived table, which here selects clientes.* with familia.
            sqlSelect += string.Format(
@"
,cast(dbo.GetQuantity( {2}.Potencial, {2}.IdUnidadBase, '{1}' ) as numeric(12,3)) Potencial
,Clientes.IdFamilia, Clientes.Familia",
            PivotDataTable.SeparatorString, "t", PotencialSuffix);

            // Same potential join as in BuildPlanning: top-level PL estimates for the year only.
            sqlFrom += string.Format(
@"
LEFT JOIN
(
    select distinct {3}.IdCliente, {3}.IdFamilia, {3}.Potencial, {3}.IdUnidadBase
    from PotencialClienteFamilia {3}
    inner join estimacion on {3}.idfamilia = estimacion.iditemestimable
    inner join clientes on clientes.idcliente = {3}.idcliente
    where IdEstimacionPadre is null and tipodocumento = 'PL' and iddocumento = {2}
	    and (({0} is null OR IdFamilia >= {0}) AND ({1} is null OR IdFamilia <= {1}))
){3} ON {3}.IdCliente = Clientes.IdCliente AND {3}.IdFamilia = Clientes.IdFamilia
",
            fromFamilyCondition, toFamilyCondition, ejercicio, PotencialSuffix);

            // DVACT columns without aggregation; PorcentajeSold starts at 0 until Recalcular
            // computes it.
            sqlSelect += string.Format(
@"
,0 {2}{0}{1} ,cast({1}.FactorUnidades as numeric(12,3)) Unidades{0}{1}, cast({1}.FactorPrecio as money) Precio{0}{1}, dbo.GetUnidadReferenciaPrecio('{3}') IdUnidadBase{0}{1}, 
dbo.GetUnidadReferenciaPrecio('{3}') IdUnidadPrecio{0}{1}, cast({1}.factorunidades*{1}.factorprecio as money) Importe{0}{1} 
", PivotDataTable.SeparatorString, DVActSuffix, PCSoldPreffix, "kg");

            // Same invoice aggregation as in BuildPlanning, crediting IdClienteDestino when
            // DestinatariosEnPlanning is 1.
            sqlFrom += string.Format(
@"
LEFT JOIN 
(
    select 
    CASE DestinatariosEnPlanning WHEN 1 THEN coalesce(IdClienteDestino, cl.idcliente) ELSE cl.IdCliente END IdCliente, 
    idfamilia, Sum(dbo.GetPriceQuantity(Unidades, IdUnidadBase)) FactorUnidades, 
    CASE WHEN Sum(dbo.GetPriceQuantity(Unidades, IdUnidadBase)) = 0 THEN 0
    ELSE Sum(PrecioEXW*dbo.GetPriceQuantity(Unidades, IdUnidadBase))/Sum(dbo.GetPriceQuantity(Unidades, IdUnidadBase)) END FactorPrecio,
    dbo.GetUnidadReferenciaPrecio('{5}') IdUnidadBase, dbo.GetUnidadReferenciaPrecio('{5}') IdUnidadPrecio
    from InvoiceStats(0) InvoiceStats inner join clientes cl ON cl.idcliente = InvoiceStats.idcliente
    WHERE  dbo.GetTaxYear(fecha) = '{2}'  AND (({0} IS NULL OR IdFamilia >= {0}) AND ({1} IS NULL OR IdFamilia <= {1}))
    GROUP BY CASE DestinatariosEnPlanning WHEN 1 THEN coalesce(IdClienteDestino, cl.idcliente) ELSE cl.IdCliente END, idfamilia
) {4} ON {4}.IdCliente = Clientes.IdCliente AND {4}.IdFamilia = Clientes.IdFamilia
",
            fromFamilyCondition, toFamilyCondition, ejercicio, whereIdCliente, DVActSuffix, "kg");


            // A null customer or representative literal leaves that filter open.
            string sqlWhere = string.Format(
@"
WHERE Clientes.IdCliente = coalesce({0}, Clientes.IdCliente) AND ({1} IS NULL OR Clientes.IdRepresentante2 = {1})",
                whereIdCliente, whereIdRepresentante);

            // ValueFields is built in the same order as in BuildPlanning.
            ValueFields.Clear();
            ValueFields.AddRange(clientValueFields);
            foreach (var value in ventasValueFields)
            {
                ValueFields.Add(value + PivotDataTable.SeparatorString + VentasSuffix);
                ValueFields.Add(value + PivotDataTable.SeparatorString + VentasAntSuffix);
            }

            foreach (var preffix in revValueFields)
                foreach (var iRev in revisions)
                {
                    var sufijoRev = string.Format(RVFormatSuffix, iRev);
                    ValueFields.Add(preffix + PivotDataTable.SeparatorString + sufijoRev);
                }

            ValueFields.Add("IdFamilia");
            // Raises the timeout to 300 for this query and restores it afterwards.
            var currentProviderTimeOut = DataRepository.Provider.DefaultCommandTimeout;
            DataRepository.Provider.DefaultCommandTimeout = 300;
            var dsResult = QueryService.ExecuteQuery(sqlSelect + sqlFrom + sqlWhere);
            DataRepository.Provider.DefaultCommandTimeout = currentProviderTimeOut;



            // Loads under the initializing flag, stores the parameters and recalculates, the same
            // way BuildPlanning does.
            this.DataSource = dsResult.Tables[0];
            initializing = true;
            AddTable(dsResult);
            this.ejercicio = ejercicio;
            this.revisions = revisions;
            this.idCliente = idCliente;
            initializing = false;
            Recalcular();
        }

        /// <summary>
        /// Quotes a family id as a SQL literal with single quotes doubled, so O'X becomes 'O''X'. A
        /// null or empty value becomes the keyword null, which the range tests treat as unbounded.
        /// </summary>
        private static string FormatFamilyLiteral(string family)
        {
            return string.IsNullOrEmpty(family) ? "null" : "'" + family.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Builds a WHERE fragment from the bounds. From A and to M give IdFamilia &gt;= 'A' AND
        /// IdFamilia &lt;= 'M'. Only a to bound gives the single &lt;= test, and no bounds leave an
        /// empty string.
        /// </summary>
        protected void BuildFamilyCondition()
        {
            whereFamily = string.Empty;
            if (!string.IsNullOrEmpty(fromFamily))
                whereFamily = "IdFamilia >= '" + fromFamily.Replace("'", "''") + "'";
            if (!string.IsNullOrEmpty(toFamily))
            {
                if (!string.IsNullOrEmpty(whereFamily))
                    whereFamily += " AND ";
                whereFamily += "IdFamilia <= '" + toFamily.Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// Column overload of the name-based method below.
        /// </summary>
        public static string GetRevisionValueField(DataColumn column)
        {
            return GetRevisionValueField(column.ColumnName);
        }

        /// <summary>
        /// Returns the prefix of a two-part name, so Precio with suffix RV1 gives Precio. A name
        /// without exactly one separator throws.
        /// </summary>
        public static string GetRevisionValueField(string columnName)
        {
            var splittedColumnName = columnName.Split(PivotDataTable.SeparatorChar);
            if (splittedColumnName.Length != 2)
                throw new Exception("La columna no identifica una revisión");

            return splittedColumnName[0];
        }

        /// <summary>
        /// Column overload of the name-based method below.
        /// </summary>
        public static string GetRevisionColumnName(DataColumn column, string valueField)
        {
            return GetRevisionColumnName(column.ColumnName, valueField);
        }

        /// <summary>
        /// Swaps the prefix of a two-part name and keeps the suffix. Unidades with RV2 and
        /// valueField Precio gives Precio with RV2. Any other part count throws.
        /// </summary>
        public static string GetRevisionColumnName(string columnName, string valueField)
        {
            var splittedColumnName = columnName.Split(PivotDataTable.SeparatorChar);
            if (splittedColumnName.Length != 2)
                throw new Exception("La columna no identifica una revisión");

            splittedColumnName[0] = valueField;
            return string.Join(PivotDataTable.SeparatorString, splittedColumnName);
        }

        /// <summary>
        /// Unlike GetRevisionColumnName, this accepts any name. A name with no separator returns
        /// valueField alone. A name with two or more parts has its first part replaced, but any '@'
        /// tail is kept, so Unidades@3 with valueField Precio gives Precio@3 and the same remaining
        /// parts.
        /// </summary>
        public static string GetColumnName(string columnName, string valueField)
        {
            var splittedColumnName = columnName.Split(PivotDataTable.SeparatorChar);
            if (splittedColumnName.Length < 2)
                return valueField;
            var indexAt = splittedColumnName[0].IndexOf(atBudgetString);
            if (indexAt < 0)
                splittedColumnName[0] = valueField;
            else
                splittedColumnName[0] = valueField + splittedColumnName[0].Substring(indexAt);
            return string.Join(PivotDataTable.SeparatorString, splittedColumnName);
        }

        /// <summary>
        /// Builds the revision column name, so Unidades with 2 gives Unidades, separator, RV2.
        /// </summary>
        public static string GetDataColumnName(string preffix, int revision)
        {
            return GetDataColumnName(preffix, string.Format(RVFormatSuffix, revision));
        }

        public static string GetDataColumnName(string preffix, string suffix)
        {
            return preffix + PivotDataTable.SeparatorString + suffix;
        }

        /// <summary>
        /// Column overload of the name-based method below.
        /// </summary>
        public static bool IsEstimableColumn(DataColumn column)
        {
            return IsEstimableColumn(column.ColumnName);
        }

        /// <summary>
        /// True only for the Unidades or Precio column of a revision. These are the two prefixes
        /// for which CalculateRevision derives differences before rebuilding the revision.
        /// </summary>
        public static bool IsEstimableColumn(string columnName)
        {
            var splittedColumnName = columnName.Split(PivotDataTable.SeparatorChar);
            if (splittedColumnName.Length != 2)
                return false;
            return IsRevision(splittedColumnName[1]) && (splittedColumnName[0] == UnidadesPreffix || splittedColumnName[0] == PrecioPreffix);
        }

        /// <summary>
        /// Column overload of the name-based method below.
        /// </summary>
        public static bool IsRevisionColumn(DataColumn column)
        {
            return IsRevisionColumn(column.ColumnName);
        }

        /// <summary>
        /// Requires exactly three parts with a revision suffix in the last one. This differs from
        /// the two-part names that the calculations use.
        /// </summary>
        public static bool IsRevisionColumn(string columnName)
        {
            var splittedColumnName = columnName.Split(PivotDataTable.SeparatorChar);
            if (splittedColumnName.Length != 3)
                return false;
            return IsRevision(splittedColumnName[2]);
        }

        /// <summary>
        /// Column overload of the name-based method below.
        /// </summary>
        public static bool IsFamilyColumn(DataColumn column)
        {
            return IsFamilyColumn(column.ColumnName);
        }

        /// <summary>
        /// Any three-part name counts, whatever the parts contain.
        /// </summary>
        public static bool IsFamilyColumn(string columnName)
        {
            var splittedColumnName = columnName.Split(PivotDataTable.SeparatorChar);
            return splittedColumnName.Length == 3;
        }

        /// <summary>
        /// True when the suffix starts with RV, so RV2 passes and DVACT or VTACT do not.
        /// </summary>
        public static bool IsRevision(string suffix)
        {
            return suffix.IndexOf(RVSuffix) == 0;
        }

        /// <summary>
        /// Column overload of the name-based method below.
        /// </summary>
        public static int GetRevisionNumber(DataColumn column)
        {
            return GetRevisionNumber(column.ColumnName);
        }

        /// <summary>
        /// Reads the revision number from a two-part name and throws for any other part count.
        /// </summary>
        public static int GetRevisionNumber(string columnName)
        {
            var splittedColumnName = columnName.Split(PivotDataTable.SeparatorChar);
            if (splittedColumnName.Length != 2)
                throw new Exception("La columna no identifica una revisión");

            return GetSuffixRevisionNumber(splittedColumnName[1]);
        }

        /// <summary>
        /// Parses the digits after RV, so RV12 gives 12. Text after RV that is not an integer makes
        /// Int32.Parse throw. CalcuteRow checks IsRevision before calling this.
        /// </summary>
        public static int GetSuffixRevisionNumber(string suffix)
        {
            return Int32.Parse(suffix.Substring(suffix.IndexOf(RVSuffix) + RVSuffix.Length));
        }

        /// <summary>
        /// Splits on '@' and writes the part before it back into the caller's variable. Unidades@2
        /// becomes Unidades and returns 2. A prefix without '@' has no second part, so indexing it
        /// throws.
        /// </summary>
        public static int GetBudgetRevisionNumber(ref string preffix)
        {
            var splittedPreffix = preffix.Split(atBudgetChar);
            preffix = splittedPreffix[0];
            return Int32.Parse(splittedPreffix[1]);
        }

        /// <summary>
        /// Recomputes every row and drops rows that should not be shown. A row is removed when it
        /// is marked OcultarEnPlanning or Bloqueado and has neither current-year sales units nor
        /// units in the selected revision. The index advances only when a row is kept, because
        /// RemoveAt shifts the rows after it.
        /// </summary>
        public void Recalcular()
        {
            if (Rows.Count == 0)
                return;

            recalculating = true;
            var rev = string.Format(RVFormatSuffix, Revision);
            for (int i = 0; i < Rows.Count; )
            {
                var row = (DataRow)Rows[i];
                // Captured before Recalcular(row), because recomputing writes a non-null value
                // into the revision units column and would hide the original null.
                var sinUnidadesRevision = row[GetDataColumnName(UnidadesPreffix, rev)] == DBNull.Value;
                Recalcular(row);

                if ((bool)row["OcultarEnPlanning"] || (bool)row["Bloqueado"])
                    if (row[GetDataColumnName(UnidadesPreffix, VentasSuffix)] == DBNull.Value && sinUnidadesRevision)
                    {
                        Rows.RemoveAt(i);
                        continue;
                    }
                i++;
            }
            recalculating = false;
            // Cleared last, so the values written during recalculation do not count as pending
            // changes. Otherwise BuildPlanning would refuse to run again.
            ChangedCells.Clear();
        }

        /// <summary>
        /// Recomputes the selected revision from its units. PorcentajeSold for DVACT is DVACT units
        /// times 100 divided by VTACT units. For example, 30 invoiced against 120 gives 25. If
        /// either value is 0 or null, the result is set to 0.
        /// </summary>
        private void Recalcular(DataRow row)
        {
            // Calcular el porcentaje sold en la fecha de la revision
            CalculateRevision(row, UnidadesPreffix, Revision);
            var enviado = GetDecimalValue(row, UnidadesPreffix, VentasSuffix);

            var dv = GetDecimalValue(row, UnidadesPreffix, DVActSuffix);
            if (dv == 0 || enviado == 0)
                SetValue(row, PCSoldPreffix, DVActSuffix, 0);
            else
                SetValue(row, PCSoldPreffix, DVActSuffix, (dv * 100 / enviado));
        }

        /// <summary>
        /// The base handler runs first. The table then recalculates only outside loading and
        /// calculation, and only for two-part columns. Three-part names are ignored here.
        /// </summary>
        protected override void OnColumnChanged(DataColumnChangeEventArgs e)
        {
            base.OnColumnChanged(e); 
            if (initializing || recalculating || inCalculation)
                return;
            var splittedColumnName = e.Column.ColumnName.Split(PivotDataTable.SeparatorChar);
            if (splittedColumnName.Length == 2)
                CalcuteRow(e.Row, splittedColumnName[0], splittedColumnName[1]);
        }
        /// <summary>
        /// Only revision suffixes lead to a calculation. A change to Precio with RV2 calls
        /// CalculateRevision with Precio and 2, while VTACT or DVACT edits change nothing else.
        /// </summary>
        private void CalcuteRow(DataRow row, string name, string suffix)
        {
            if (IsRevision(suffix))
            {
                var iRev = GetSuffixRevisionNumber(suffix);
                CalculateRevision(row, name, iRev);
            }
        }

        /// <summary>
        /// A units or price edit first derives the differences from the revision values, then
        /// rebuilds the revision from those differences. A difference edit only rebuilds the
        /// revision, and other prefixes skip both steps. Every case sets BudgetDif to revision
        /// units minus RV0 units, so 120 against 100 gives 20 and revision 0 always gets 0.
        /// </summary>
        protected virtual void CalculateRevision(DataRow row, string preffix, int revision)
        {
            inCalculation = true;
            switch (preffix)
            {
                case UnidadesPreffix:
                case PrecioPreffix:
                    CalculateRevisionDifference(row, revision);
                    CalculateRevision(row, revision);
                    break;
                case DiferenciaEXWPreffix:
                case DiferenciaPreffix:
                    CalculateRevision(row, revision);
                    break;
            }
            decimal diferenciaBudget = (GetDecimalValue(row, UnidadesPreffix, revision) - GetDecimalValue(row, UnidadesPreffix, BudgetSuffix));

            SetValue(row, DiferenciaBudgetPreffix, revision, diferenciaBudget);
            inCalculation = false;
        }

        /// <summary>
        /// Rebuilds revision totals from the differences and current sales. Units are UnidadesDif
        /// plus VTACT units, and ImporteDif is UnidadesDif times PrecioDif. For a difference of 20
        /// at 5 with sales of 100 at 3, units become 120 and price becomes (100 + 300) / 120.
        /// Importe is about 400. Price is 0 when units are 0.
        /// </summary>
        private void CalculateRevision(DataRow row, int revision)
        {
            var rev = string.Format(RVFormatSuffix, revision);
            var revUnidades = default(decimal);
            var revEXW = default(decimal);
            var importeEXW = default(decimal);

            revUnidades = GetDecimalValue(row, DiferenciaPreffix, rev) + GetDecimalValue(row, UnidadesPreffix, VentasSuffix);
            importeEXW = GetDecimalValue(row, DiferenciaPreffix, rev) * GetDecimalValue(row, DiferenciaEXWPreffix, rev);
            revEXW = revUnidades == 0 ? 0 : (importeEXW + GetDecimalValue(row, UnidadesPreffix, VentasSuffix) * GetDecimalValue(row, PrecioPreffix, VentasSuffix)) / revUnidades;

            SetValue(row, UnidadesPreffix, rev, revUnidades);
            SetValue(row, PrecioPreffix, rev, revEXW);
            SetValue(row, DiferenciaImportePreffix, rev, importeEXW);
            SetValue(row, ImportePreffix, rev, revUnidades * revEXW);

        }

        /// <summary>
        /// Derives the differences from the revision values. UnidadesDif is revision units minus
        /// VTACT units. ImporteDif is revision units times revision price minus VTACT Importe, and
        /// PrecioDif is ImporteDif divided by UnidadesDif. For 120 at 3.5 against sales of 100 with
        /// Importe 300, this gives 20, 120 and 6. A zero unit difference sets both other values to
        /// 0.
        /// </summary>
        protected virtual void CalculateRevisionDifference(DataRow row, int revision)
        {
            var rev = string.Format(RVFormatSuffix, revision);
            var revDif = default(decimal);
            var revDifEXW = default(decimal);
            var revDifImporte = default(decimal);

            revDif = GetDecimalValue(row, UnidadesPreffix, rev) - GetDecimalValue(row, UnidadesPreffix, VentasSuffix);
            revDifImporte = revDif == 0 ? 0 : GetDecimalValue(row, UnidadesPreffix, rev) * GetDecimalValue(row, PrecioPreffix, rev) - GetDecimalValue(row, ImportePreffix, VentasSuffix);
            revDifEXW = revDif == 0 ? 0 : revDifImporte / revDif;

            SetValue(row, DiferenciaPreffix, rev, revDif);
            SetValue(row, DiferenciaEXWPreffix, rev, revDifEXW);
            SetValue(row, DiferenciaImportePreffix, rev, revDifImporte);
        }

        /// <summary>
        /// Writes the value into the valueField column that carries the cell's suffix. Given a cell
        /// in Unidades with RV2 and valueField Precio, it writes Precio with RV2. Change tracking
        /// is switched off during the write, but OnColumnChanged still recalculates unless a flag
        /// is set. The cell's column name needs a separator, or reading the suffix throws.
        /// </summary>
        public void Update(PivotTableCellChanged cell, string valueField, object value)
        {
            DisableTrackingChangedCells = true;
            var splittedColumnName = cell.Column.ColumnName.Split(PivotDataTable.SeparatorChar);
            SetValue(cell.Row, valueField, splittedColumnName[1], value);
            DisableTrackingChangedCells = false;
        }

        /// <summary>
        /// Builds the column name from its parts; the DataRow indexer throws if no such column
        /// exists.
        /// </summary>
        protected void SetValue(DataRow row, string preffix, string suffix, object value)
        {
            row[preffix + PivotDataTable.SeparatorString + suffix] = value;
        }

        protected void SetValue(DataRow row, string preffix, int revision, object value)
        {
            SetValue(row, preffix, string.Format(RVFormatSuffix, revision), value);
        }

        /// <summary>
        /// Missing or unparsable values read as 0, which is why the calculations treat null units
        /// as zero.
        /// </summary>
        protected decimal GetDecimalValue(DataRow row, string preffix, string suffix)
        {
            return GetDecimalValue(row[preffix + PivotDataTable.SeparatorString + suffix]);
        }

        protected decimal GetDecimalValue(DataRow row, string preffix, int revision)
        {
            return GetDecimalValue(row, preffix, string.Format(RVFormatSuffix, revision));
        }
        protected decimal GetDecimalValue(object value)
        {
            return GetDecimalNullValue(value) ?? 0;
        }
        /// <summary>
        /// DBNull gives null. Other values are parsed from their ToString text with
        /// Decimal.TryParse, which uses the current culture. Text that does not parse also gives
        /// null.
        /// </summary>
        protected decimal? GetDecimalNullValue(object value)
        {
            if (value == DBNull.Value)
                return null;
            var dec = default(decimal);
            if (Decimal.TryParse(value.ToString(), out dec))
                return dec;
            return null;
        }
    }
}
