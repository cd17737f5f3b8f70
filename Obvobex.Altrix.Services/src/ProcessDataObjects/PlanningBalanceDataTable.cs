/*
 * Extends the planning table with delivery data so planned and contracted figures can be compared
 * with units actually delivered. Beside the base columns it adds previous-year (DVANT) and
 * current-year (DVACT) delivery totals, contract totals (CTACT) and percent-sold columns, both per
 * row and per family. Family delivery values come from a table-valued SQL function, pivoted by
 * family into suffixed columns. Each calculation override runs its base method first, then
 * recomputes row totals or per-family percentages on top of its results.
 */
using System;
using System.Data;
using System.Linq;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services.ProcessDataObjects
{
    public class PlanningBalanceDataTable : PlanningDataTable
    {

        public const String DVActSuffix = "DVACT";
        public const String DVAntSuffix = "DVANT";
        public const String PCSoldPreffix = "PorcentajeSold";
        #region Constructores
        public PlanningBalanceDataTable(int ejercicio, int revision)
            : this(ejercicio, revision, null)
        {
        }
        #endregion

        /// <summary>
        /// Must stay parallel to deliveryTypeNames and match the aliases selected in AddAlbaranes,
        /// since the pivot and CreateFamilyColumns pair them by index and name.
        /// </summary>
        protected String[] deliveryValueFields = { "Unidades", "IdUnidadBase", "Precio", "IdUnidadPrecio", "Importe", "PorcentajeSold" };
        /// <summary>
        /// Full type names resolved with Type.GetType; core types such as System.Decimal resolve
        /// without an assembly name.
        /// </summary>
        protected String[] deliveryTypeNames = { typeof(Decimal).ToString(), typeof(String).ToString(), typeof(Decimal).ToString(), typeof(String).ToString(), typeof(Decimal).ToString(), typeof(Decimal).ToString() };

        /// <summary>
        /// CalculateBudgetFormula computes totals for these suffixes in this order.
        /// </summary>
        String[] mainDataSuffix = { DVAntSuffix, "CTACT", DVActSuffix };

        public PlanningBalanceDataTable(int ejercicio, int revision, string idCliente)
            : base(ejercicio, revision, idCliente)
        {
        }

        /// <summary>
        /// Fixes the row-level column order: previous-year deliveries, budget columns, one
        /// percent-sold column per revision, contract totals, current percent sold, then current
        /// deliveries.
        /// </summary>
        protected override void AddContratos(int ejercicio, string idCliente)
        {
            CreateMainColumns(DVAntSuffix);
            CreateBudgetColumns();
            foreach (int revision in base.Revisions)
            {
                CreateBudgetColumn(PCSoldPreffix, revision);
            }
            CreateMainColumns(CTActSuffix);
            CreateColumn(PCSoldPreffix, DVActSuffix, typeof(Decimal));
            CreateMainColumns(DVActSuffix);
        }

        /// <summary>
        /// Previous-year deliveries are loaded grouped by the current year's families, then
        /// current-year deliveries, each into its own suffix.
        /// </summary>
        protected override void AddContratosByFamilia(int ejercicio, string idCliente)
        {
            base.AddContratosByFamilia(ejercicio, idCliente);
            AddAlbaranesAnterior(ejercicio, idCliente);
            AddAlbaranes(ejercicio, idCliente, ejercicio, DVActSuffix);
        }

        protected void AddAlbaranesAnterior(int ejercicio, string idCliente)
        {
            AddAlbaranes(ejercicio - 1, idCliente, ejercicio, DVAntSuffix);
        }

        protected void AddAlbaranes(int ejercicio, string idCliente, int ejercicioFamilia, String suffix)
        {
            // The client filter comes from the IdCliente property, written as a quoted literal
            // with single quotes doubled, or as SQL null when absent.
            string idClienteSQL = (IdCliente != null) ? "'" + IdCliente.Replace("'", "''") + "'" : "null";
            // Units and price come from the function's factors and Importe is their product. Both
            // unit ids use the reference unit for the kg argument. Percent sold is selected as 0
            // so the pivot receives every delivery field.
            string sSQL = String.Format("SELECT IdFamilia, IdCliente, FactorUnidades Unidades, FactorPrecio Precio, dbo.GetUnidadReferenciaPrecio('{4}') IdUnidadBase, \r\n                dbo.GetUnidadReferenciaPrecio('{4}') IdUnidadPrecio, factorunidades*factorprecio Importe, 0 {0} \r\n                FROM DeliveriesInfoForPlanningGroupFamiliaByEjercicio( {1}, {2}, DEFAULT, {3}, DEFAULT)",
                PCSoldPreffix, ejercicio, ejercicioFamilia, idClienteSQL, "kg");

            // The family filter, when set, becomes the WHERE clause.
            if (!String.IsNullOrEmpty(whereFamily))
                sSQL += " WHERE " + whereFamily;

            DataSet ds = QueryService.ExecuteQuery(sSQL);
            // Rows are spread into per-family columns keyed by IdFamilia and named with the given
            // suffix.
            AddPivotTable(ds, "IdFamilia", columnFields, deliveryValueFields, deliveryTypeNames, suffix);
        }

        protected void CreateMainColumns(string suffix)
        {
            CreateColumn(UnidadesPreffix, suffix, typeof(Decimal));
            CreateColumn(PrecioEXWPreffix, suffix, typeof(Decimal));
            CreateColumn(ImportePreffix, suffix, typeof(Decimal));
        }

        /// <summary>
        /// Every family gets each delivery field twice, once for the previous and once for the
        /// current year.
        /// </summary>
        protected override void CreateFamilyColumns(string family)
        {
            base.CreateFamilyColumns(family);
            for (int j = 0; j < deliveryValueFields.Length; j++)
            {
                base.CreateColumn(deliveryValueFields[j], family, DVAntSuffix, Type.GetType(deliveryTypeNames[j]));
                base.CreateColumn(deliveryValueFields[j], family, DVActSuffix, Type.GetType(deliveryTypeNames[j]));
            }
        }

        protected override void CreateRevisionColumns(string family, int revision)
        {
            base.CreateRevisionColumns(family, revision);
            CreateColumn(PCSoldPreffix, family, string.Format(RVFormatSuffix, revision), typeof(Decimal));
        }

        /// <summary>
        /// For each main suffix, units are summed over families and price is their unit-weighted
        /// average; contract totals read the families' sales columns. Example: 10 units at 2 and 30
        /// at 4 give 40 units, Importe 140 and price 3.5.
        /// </summary>
        protected override void CalculateBudgetFormula(DataRow row, int revision)
        {
            base.CalculateBudgetFormula(row, revision);
            Decimal units = 0;
            Decimal preUnitTotal = 0;
            Decimal revTotalUnits = 0;
            String colrevsuffix = string.Format(RVFormatSuffix, revision);
            inCalculation = true;
            foreach (String suffix in mainDataSuffix)
            {
                revTotalUnits = 0;
                preUnitTotal = 0;
                foreach (String family in Familias)
                {
                    units = GetDecimalValue(row, UnidadesPreffix, family, (suffix == CTActSuffix ? VentasSuffix : suffix));
                    revTotalUnits    += units;                    
                    preUnitTotal += (units * GetDecimalValue(row, PrecioPreffix, family, (suffix == CTActSuffix ? VentasSuffix : suffix)));
                }
                SetValue(row, UnidadesPreffix, suffix, revTotalUnits);
                // No units gives a price of 0 instead of dividing by zero.
                if (revTotalUnits == 0)
                    SetValue(row, PrecioEXWPreffix, suffix, 0);
                else
                    SetValue(row, PrecioEXWPreffix, suffix, preUnitTotal / revTotalUnits);
                SetValue(row, ImportePreffix, suffix, preUnitTotal);
            }

            // Current percent sold is delivered units over contracted units: 10 delivered against
            // 40 contracted gives 25.
            units = GetDecimalValue(row, UnidadesPreffix, CTActSuffix);
            revTotalUnits = GetDecimalValue(row, UnidadesPreffix, DVActSuffix);

            if ((units == 0) || (revTotalUnits == 0))
                SetValue(row, PCSoldPreffix, DVActSuffix, 0);
            else
                SetValue(row, PCSoldPreffix, DVActSuffix, (revTotalUnits * 100) / units);

            // The revision's percent sold is contracted units over that revision's target, with 0
            // when either is 0.
            Decimal budget = GetDecimalValue(row, ObjetivoPreffix, revision);
            revTotalUnits = GetDecimalValue(row, UnidadesPreffix, CTActSuffix);

            if ((budget == 0) || (revTotalUnits == 0))
                SetValue(row, PCSoldPreffix, revision, 0);
            else
                SetValue(row, PCSoldPreffix, revision, (revTotalUnits * 100) / budget);

            // The EXW difference is written only when the contract price column exists, as
            // revision price minus contract price.
            if (Columns.Contains(GetDataColumnName(PrecioEXWPreffix, CTActSuffix)))
            {
                SetValue(row, DiferenciaEXWPreffix, revision, GetDecimalValue(row, PrecioEXWPreffix, revision) - GetDecimalValue(row, PrecioEXWPreffix, CTActSuffix));
            }            
            inCalculation = false;
        }

        /// <summary>
        /// Per family and revision, the revision percentage is contracted units over revised units,
        /// and the current percentage is delivered units over contracted units; any zero operand
        /// gives 0.
        /// </summary>
        protected override void CalculateRevision(DataRow row, String preffix, String family, int revision)
        {
            base.CalculateRevision(row, preffix, family, revision);

            String colrevsuffix = string.Format(RVFormatSuffix, revision);
            Decimal ctUnidades = GetDecimalValue(row, UnidadesPreffix, family, VentasSuffix);
            Decimal revUnidades = GetDecimalValue(row, UnidadesPreffix, family, colrevsuffix);
            Decimal revUnidadesInformadas = GetDecimalValue(row, UnidadesPreffix, family, DVActSuffix);


            inCalculation = true;
            if ((revUnidades == 0) || (ctUnidades == 0))
                SetValue(row, PCSoldPreffix, family, colrevsuffix, 0);
            else
                SetValue(row, PCSoldPreffix, family, colrevsuffix, (ctUnidades * 100) / revUnidades);

            if ((revUnidadesInformadas == 0) || (ctUnidades == 0))
                SetValue(row, PCSoldPreffix, family, DVActSuffix, 0);
            else
                SetValue(row, PCSoldPreffix, family, DVActSuffix, (revUnidadesInformadas * 100) / ctUnidades);
            inCalculation = false;
        }
    }
}
