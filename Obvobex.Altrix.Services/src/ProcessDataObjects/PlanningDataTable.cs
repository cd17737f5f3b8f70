/*
 * Builds and keeps up to date a planning grid with one row per customer. A single batched SQL
 * query loads customers, previous- and current-year contracts, potential per family, each
 * estimation revision and sales, and the result sets are added in that order, the later ones
 * pivoted by IdFamilia into family columns. Column names are made from a value field, an optional
 * family and a suffix (RVn, VENTAS, PT, CTACT, CTANT, BUDGET) joined by SeparatorString, with
 * budget fields carrying an @revision tag, and the static helpers parse those names back. Edits to
 * three-part family columns raise OnColumnChanged, which recomputes that family's difference or
 * revision values and then the row's per-revision budget totals, while the initializing,
 * recalculating and inCalculation flags stop those writes from cascading. Recalcular recomputes
 * everything and drops hidden or blocked customers that have no current contract and no budget.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services.ProcessDataObjects {
    /// <summary>
    /// Rows are keyed by IdCliente through RowFields. The fixed columns hold customer data and the
    /// aggregate Potencial, and one set of columns per family and revision is added for each family
    /// found after loading.
    /// </summary>
    public class PlanningDataTable : DynamicDataTable {
        /// <summary>
        /// Suffixes that end column names. RVFormatSuffix yields per-revision suffixes such as RV3,
        /// and IsRevision accepts any suffix starting with RV, so none of the other suffixes may
        /// start with those letters.
        /// </summary>
        public const string PotencialSuffix = "PT";
        public const string RVSuffix = "RV";
        public const string RVFormatSuffix = "RV{0}";
        public const string VentasSuffix = "VENTAS";
        public const string CTActSuffix = "CTACT";
        public const string CTAntSuffix = "CTANT";
        public const string BudgetSuffix = "BUDGET";

        /// <summary>
        /// Value-field names that form the first part of column names. The Diferencia* names are
        /// stored both per family and revision and per budget revision.
        /// </summary>
        public const string UnidadesPreffix = "Unidades";
        public const string PrecioPreffix = "Precio";
        public const string ImportePreffix = "Importe";
        public const string ObjetivoPreffix = "Objetivo";
        public const string DiferenciaPreffix = "UnidadesDif";
        public const string PrecioEXWPreffix = "PrecioEXW";
        public const string ImporteEXWPreffix = "ImporteEXW";
        public const string PotencialPreffix = "Potencial";
        public const string DiferenciaEXWPreffix = "PrecioDif";
        public const string DiferenciaImportePreffix = "ImporteDif";
        public const string EstimacionPreffix = "IdSysEstimacion";
        public const string EstimacionPadrePreffix = "IdSysEstimacionPadre";
        /// <summary>
        /// Names the boolean budget column that CalculateBudgetFormula sets and that Recalcular
        /// reads when deciding whether to keep a row.
        /// </summary>
        public const string HasBudgetPreffix = "IdSysHasBudget";

        /// <summary>
        /// Set while a recalculation runs. OnColumnChanged ignores changes while it is true, so a
        /// full recalculation does not recompute each cell it writes.
        /// </summary>
        protected bool recalculating;
        /// <summary>
        /// Set around the writes of each Calculate* method for the same reason. Each method clears
        /// it at its end, so a calculation run inside another would clear it early.
        /// </summary>
        protected bool inCalculation;

        private int ejercicio;
        private List<int> revisions;

        private string idCliente;
        private string fromFamily;
        private string toFamily;
        /// <summary>
        /// SQL condition over IdFamilia built from the family range, and empty when neither bound
        /// is set. It is appended to the revision and sales queries, while the contract and
        /// potential queries take fromFamily and toFamily as arguments.
        /// </summary>
        protected string whereFamily;

        /// <summary>
        /// Setting either bound rebuilds whereFamily at once. The new range only affects data
        /// loaded afterwards.
        /// </summary>
        public string ToFamily {
            get { return toFamily; }
            set {
                toFamily = value;
                BuildFamilyCondition();
            }
        }

        public string FromFamily {
            get { return fromFamily; }
            set {
                fromFamily = value;
                BuildFamilyCondition();
            }
        }

        /// <summary>
        /// Families collected under the IdFamilia key of columnValues. When the key is absent a new
        /// empty list is returned, so removing from that list has no effect on the table.
        /// </summary>
        public IList Familias {
            get {
                List<object> values = new List<object>();
                if(columnValues.TryGetValue( "IdFamilia",
                        out values ) ){
                    return columnValues[ "IdFamilia" ];
                }
                else {
                    return new List<string>();
                }
            }
        }

        public string IdCliente {
            get { return idCliente; }
        }

        public List<int> Revisions {
            get { return revisions; }
        }

        /// <summary>
        /// The first revision after the base 0, or 0 when only the base is present; for example,
        /// Revisions [0, 3] gives 3. Recalcular reads the HasBudget column of this revision.
        /// </summary>
        public int Revision {
            get {
                if(Revisions.Count > 1)
                    return Revisions[1];
                else
                    return 0;
            }
        }

        public int Ejercicio {
            get { return ejercicio; }
        }

        public PlanningDataTable(int ejercicio, int revision) : this(ejercicio, revision, null) {
        }

        /// <summary>
        /// Value fields loaded per family from each revision result set. revTypeNames holds the
        /// matching type names by index, and Type.GetType turns them back into types when columns
        /// are created, so both arrays must keep the same length and order.
        /// </summary>
        protected string[] revValueFields = { UnidadesPreffix, "IdUnidadBase", PrecioPreffix, "IdUnidadPrecio", 
            EstimacionPreffix, EstimacionPadrePreffix, ImportePreffix};
        protected string[] revTypeNames = { typeof(decimal).ToString(), typeof(string).ToString(), typeof(decimal).ToString(),
            typeof(string).ToString(), typeof(long).ToString(), typeof(long).ToString(), typeof(decimal).ToString() };

        /// <summary>
        /// The same pairing for the sales pivot, without the estimation id fields.
        /// </summary>
        protected string[] ventasValueFields = { UnidadesPreffix, "IdUnidadBase", PrecioPreffix,
            "IdUnidadPrecio", ImportePreffix };
        protected string[] ventasTypeNames = { typeof(decimal).ToString(), typeof(string).ToString(), typeof(decimal).ToString(),
            typeof(string).ToString(), typeof(decimal).ToString() };


        /// <summary>
        /// Key columns passed to every pivot load.
        /// </summary>
        protected string[] columnFields = { "IdCliente" };

        /// <summary>
        /// Revisions always start with 0, and a non-zero revision is added after it: revision 3
        /// gives [0, 3] and revision 0 gives [0]. Nothing is loaded until BuildPlanning.
        /// </summary>
        public PlanningDataTable(int ejercicio, int revision, string idCliente) {
            this.ejercicio = ejercicio;
            revisions = new List<int>();
            revisions.Add( 0 );
            if( revision != 0 )
                revisions.Add( revision );
            this.idCliente = idCliente;
            RowFields = new List<string>();
            RowFields.AddRange( new string[] { "IdCliente" } );
        }

        /// <summary>
        /// Reloads with the table's own settings. The Revisions list itself is passed, so the
        /// reordering in the overload acts on that same list.
        /// </summary>
        public virtual void BuildPlanning() {
            BuildPlanning( Ejercicio, Revisions, IdCliente );
        }

        /// <summary>
        /// Moves or inserts the base revision 0 at the front of the given list, which changes the
        /// caller's list: [2, 0] becomes [0, 2] and [3] becomes [0, 3]. Loading is refused while
        /// ChangedCells holds edits.
        /// </summary>
        public virtual void BuildPlanning(int ejercicio, List<int> revisions, string idCliente) {
            int presupuesto = revisions.IndexOf( 0 );
            if( presupuesto != 0 ) {
                if( presupuesto > 0 )
                    revisions.RemoveAt( presupuesto );
                revisions.Insert( 0, 0 );
            }
            if( ChangedCells.Count > 0 )
                throw new Exception( "Tiene cambios pendientes" );
            string query;
            // Each text argument is quoted with inner quotes doubled, or passed as SQL null. In
            // the queries built here, null turns into no filter through coalesce or an is null
            // test.
            string strIdCliente = idCliente == null ? "null" : "'" + idCliente.Replace( "'", "''" ) + "'";
            string strFromFamily = string.IsNullOrEmpty( fromFamily ) ? "null" : "'" + fromFamily.Replace( "'", "''" ) + "'";
            string strToFamily = string.IsNullOrEmpty( toFamily ) ? "null" : "'" + toFamily.Replace( "'", "''" ) + "'";
            // Clientes y contratos  
            query = @"SELECT Continente, Pais, Representante, Clientes.IdCliente, Clientes.RazonSocial, 0 as Potencial, Clientes.IdSysEmpresa, OcultarEnPlanning, Clientes.Bloqueado
FROM Clientes
LEFT JOIN Paises ON Paises.IdPais = Clientes.IdPais
LEFT JOIN Continente ON Continente.IdContinente = Paises.IdContinente
LEFT JOIN Representantes ON Representantes.IdRepresentante = Clientes.IdRepresentante2
where Clientes.IdCliente = coalesce({0}, Clientes.IdCliente) 
ORDER BY Continente, Pais, Representante, Clientes.RazonSocial ";
            // Result sets must come back in the order they are appended: 0 customers, 1
            // previous-year contracts, 2 current-year contracts, 3 potential, then one per
            // revision, then sales. The loading code below reads them by those positions.
            query = string.Format( query, strIdCliente );
            // Contratos del año anterior
            query += ";" + Environment.NewLine;
            query += string.Format( "SELECT * FROM ContractInfoForPlanningGroupClienteByEjercicio( {0}, {1}, DEFAULT, {2}, DEFAULT, {3}, {4})",
                ejercicio - 1, ejercicio, strIdCliente, strFromFamily, strToFamily );
            // Contratos del año
            query += ";" + Environment.NewLine;
            query += string.Format( "SELECT * FROM ContractInfoForPlanningGroupClienteByEjercicio( {0}, {1}, DEFAULT, {2}, DEFAULT, {3}, {4})",
                ejercicio, ejercicio, strIdCliente, strFromFamily, strToFamily );
            // Potencial
            query += ";" + Environment.NewLine;
            query += string.Format( @"select distinct pcf.IdCliente, pcf.IdFamilia, dbo.GetQuantity( pcf.Potencial, pcf.IdUnidadBase, '{2}' ) Potencial
from PotencialClienteFamilia pcf
inner join estimacion on pcf.idfamilia = estimacion.iditemestimable
inner join clientes on clientes.idcliente = pcf.idcliente
where IdEstimacionPadre is null and tipodocumento = 'PL' and iddocumento = {0} and 
	coalesce({1}, pcf.IdCliente) = pcf.IdCliente and 
	(({3} is null OR pcf.IdFamilia >= {3}) AND ({4} is null OR pcf.IdFamilia <= {4}))
ORDER BY pcf.IdCliente", ejercicio, strIdCliente, "t", strFromFamily, strToFamily );
            // One result set per revision in list order, so the table index used below for a
            // revision matches its position in revisions.
            foreach( int revision in revisions ) {
                query += ";" + Environment.NewLine;
                query += string.Format( @"select *, IdItemEstimable IdFamilia, IdEstimacionPadre IdSysEstimacionPadre, unidades*precio Importe 
from SalesEstimationRevision( {0}, {1}, {2})",
                    ejercicio, revision, strIdCliente );
                // The revision function returns the family as IdItemEstimable, so the shared
                // condition is rewritten to that column name before being appended.
                if( !string.IsNullOrEmpty( whereFamily ) )
                    query += " WHERE " + whereFamily.Replace( "IdFamilia", "IdItemEstimable" );
            }

            // Ventas
            query += ";" + Environment.NewLine;
            query += string.Format( @"select IdFamilia, IdCliente, FactorUnidades Unidades, FactorPrecio Precio, dbo.GetUnidadReferenciaPrecio('{2}') IdUnidadBase, dbo.GetUnidadReferenciaPrecio('{2}') IdUnidadPrecio, factorunidades*factorprecio Importe 
from dbo.ContractInfoForPlanningGroupFamiliaByEjercicio({0}, default, default, {1}, default)",
                ejercicio, strIdCliente, "kg" );
            if( !string.IsNullOrEmpty( whereFamily ) )
                query += " WHERE " + whereFamily;

            // The batch runs with a command timeout of 300, and the provider's previous timeout is
            // put back after the query returns.
            int commandTimeOut = DataRepository.Provider.DefaultCommandTimeout;
            DataRepository.Provider.DefaultCommandTimeout = 300;
            DataSet data = QueryService.ExecuteQuery( query );
            DataRepository.Provider.DefaultCommandTimeout = commandTimeOut;
            DataSource = data.Tables[ 0 ];
            // initializing is set while the result sets are added, which stops OnColumnChanged
            // from recalculating as values are filled in.
            initializing = true;
            // The customer set becomes DataSource, and its fixed columns are added first. This
            // includes Potencial, which is later filled with the sum over families.
            AddTable( DataSource, new string[] { "Continente", "Pais", "Representante", "RazonSocial", PotencialPreffix, "IdSysEmpresa", "OcultarEnPlanning", "Bloqueado" } );
            AddTable( data.Tables[ 1 ], new string[] { UnidadesPreffix, PrecioPreffix, ImportePreffix }, CTAntSuffix );
            // Budget columns are created between the two contract tables. Their @revision names
            // come from the revisions passed in, because the Revisions field is only assigned
            // further down, after loading.
            CreateBudgetColumns( revisions );
            AddTable( data.Tables[ 2 ], new string[] { UnidadesPreffix, PrecioPreffix, ImportePreffix }, CTActSuffix );
            // From here on, result sets are pivoted on IdFamilia into family columns named by
            // field, family and suffix, with potential under suffix PT.
            AddPivotTable( data.Tables[ 3 ], "IdFamilia", columnFields, new string[] { PotencialPreffix }, PotencialSuffix );
            int iTable = 4;
            // Todas las revisiones del año
            foreach( int rev in revisions ) {
                // Revision n is added under suffix RVn; for example, revision 3 writes its value
                // fields under RV3.
                AddPivotTable( data.Tables[ iTable++ ], "IdFamilia", columnFields, revValueFields, revTypeNames, string.Format( RVFormatSuffix, rev ) );
            }
            // iTable now points past the last revision set, at the sales set.
            AddPivotTable( data.Tables[ iTable ], "IdFamilia", columnFields, ventasValueFields, ventasTypeNames, VentasSuffix );
            // The arguments become the table's settings only after loading, so CreateFamilyColumns
            // and Recalcular iterate the reordered list.
            this.ejercicio = ejercicio;
            this.revisions = revisions;
            this.idCliente = idCliente;
            initializing = false;
            // Columns for every revision, for sales and for potential are created for each family
            // found, then all rows are recalculated and filtered.
            CreateFamilyColumns();
            Recalcular();
        }

        /// <summary>
        /// Loads previous- and current-year contracts with separate queries and creates the budget
        /// columns between them, in the same order as BuildPlanning. Here the budget columns come
        /// from the Revisions property.
        /// </summary>
        protected virtual void AddContratos(int ejercicio, string idCliente) {
            AddContratosAnterior( ejercicio, idCliente );
            CreateBudgetColumns();
            AddContratos( ejercicio, idCliente, ejercicio, CTActSuffix );
        }

        /// <summary>
        /// Previous year's contracts, with the current year passed as the family year and the
        /// suffix CTANT.
        /// </summary>
        protected void AddContratosAnterior(int ejercicio, string idCliente) {
            AddContratos( ejercicio - 1, idCliente, ejercicio, CTAntSuffix );
        }

        /// <summary>
        /// Runs one ContractInfoForPlanningGroupClienteByEjercicio query and adds its Unidades,
        /// Precio and Importe fields under the given suffix.
        /// </summary>
        protected void AddContratos(int ejercicio, string idCliente, int ejercicioFamilia, string suffix) {
            string strIdCliente = idCliente == null ? "null" : "'" + idCliente.Replace( "'", "''" ) + "'";
            string query = string.Format( "SELECT * FROM ContractInfoForPlanningGroupClienteByEjercicio( {0}, {1}, DEFAULT, {2}, DEFAULT, {3}, {4})",
                ejercicio, ejercicioFamilia, strIdCliente, 
                string.IsNullOrEmpty( fromFamily ) ? "null" : "'" + fromFamily.Replace( "'", "''" ) + "'", 
                string.IsNullOrEmpty( toFamily ) ? "null" : "'" + toFamily.Replace( "'", "''" ) + "'" );
            // ContractInfo
            AddTable( QueryService.ExecuteQuery( query ),
                new string[] { UnidadesPreffix, PrecioPreffix, ImportePreffix }, suffix );
        }

        /// <summary>
        /// Sales by family come from ContratosService filtered by whereFamily and are pivoted with
        /// the ventas fields under VENTAS.
        /// </summary>
        protected virtual void AddContratosByFamilia(int ejercicio, string idCliente) {
            DataSet data = ContratosService.Instance.GetContratosForPlanningByFamilia( ejercicio, idCliente, whereFamily );
            AddPivotTable( data, "IdFamilia", columnFields, ventasValueFields, ventasTypeNames, VentasSuffix );
        }

        /// <summary>
        /// Loads one revision filtered only by the family range. No family columns are created and
        /// nothing is recalculated here.
        /// </summary>
        public void AddRevision(int ejercicio, string idCliente, int revision) {
            AddRevisionInternal( ejercicio, idCliente, revision, null );
        }

        /// <summary>
        /// With a family, the revision is loaded for that family only and its columns are created
        /// for every entry in Revisions. The family is then registered as a pivot value and its
        /// rows are recalculated with initializing set, and the previous initializing value is
        /// restored afterwards.
        /// </summary>
        public void AddRevision(int ejercicio, string idCliente, int revision, string idFamilia) {
            DataSet data = AddRevisionInternal( ejercicio, idCliente, revision, idFamilia );

            if(!string.IsNullOrEmpty(idFamilia)) {
                CreateFamilyColumns( idFamilia );
                AddPivotValue( "IdFamilia", idFamilia );
                bool tmp = initializing;
                initializing = true;
                Recalcular( idFamilia );
                initializing = tmp;
            }
        }

        /// <summary>
        /// A single-family filter takes precedence over the range condition. The result is pivoted
        /// under suffix RVn for the given revision and is also returned.
        /// </summary>
        protected DataSet AddRevisionInternal(int ejercicio, string idCliente, int revision, string idFamilia) {
            string strIdCliente = idCliente == null ? "null" : "'" + idCliente.Replace( "'", "''" ) + "'";
            string query = string.Format( @"select *, IdItemEstimable IdFamilia, IdEstimacionPadre IdSysEstimacionPadre, unidades*precio Importe 
from SalesEstimationRevision( {0}, {1}, {2})", ejercicio, revision, strIdCliente );
            if( !string.IsNullOrEmpty( idFamilia ) )
                query += @" WHERE IdItemEstimable = '" + idFamilia.Replace( "'", "''" ) + @"'";
            else if( !string.IsNullOrEmpty( whereFamily ) )
                query += @" WHERE " + whereFamily.Replace( "IdFamilia", "IdItemEstimable" );
            DataSet data = QueryService.ExecuteQuery( query );
            AddPivotTable( data, "IdFamilia", columnFields, revValueFields, revTypeNames, string.Format( RVFormatSuffix, revision ) );
            return data;
        }

        /// <summary>
        /// Does nothing without a family. Otherwise it removes the family's columns and, for every
        /// row, recomputes the given revision's budget totals and the potential sum without that
        /// family.
        /// </summary>
        public void DeleteRevision(int ejercicio, int revision, string idFamilia) {
            if( string.IsNullOrEmpty( idFamilia ) )
                return;
            DeleteFamilyColumns( revision, idFamilia );
            bool tmp = initializing;
            initializing = true;
            foreach( DataRow row in Rows ) {
                CalculateBudgetFormula( row, revision );
                CalculatePotentialFormula( row );
            }
            initializing = tmp;
        }

        /// <summary>
        /// Removing a column by name throws when the column is missing, so every name built here
        /// must exist: this revision's value and difference fields, the family's sales fields and
        /// its potential column. Finally the family is taken out of Familias so later loops skip
        /// it.
        /// </summary>
        protected virtual void DeleteFamilyColumns(int revision, string family) {
            foreach( string valueField in revValueFields ) {
                Columns.Remove( GetFamilyDataColumnName( valueField, family, revision ) );
            }
            Columns.Remove( GetFamilyDataColumnName( DiferenciaPreffix, family, revision ) );
            Columns.Remove( GetFamilyDataColumnName( DiferenciaEXWPreffix, family, revision ) );
            Columns.Remove( GetFamilyDataColumnName( DiferenciaImportePreffix, family, revision ) );
            foreach( string valueField in ventasValueFields ) {
                Columns.Remove( GetDataColumnName( valueField, family, VentasSuffix ) );
            }
            Columns.Remove( GetDataColumnName( PotencialPreffix, family, PotencialSuffix ) );
            Familias.Remove( family );
        }

        /// <summary>
        /// Example: from A and to C gives IdFamilia &gt;= 'A' AND IdFamilia &lt;= 'C'. Only one
        /// bound gives just that comparison, and no bound leaves the condition empty.
        /// </summary>
        protected void BuildFamilyCondition() {
            whereFamily = string.Empty;
            if( !string.IsNullOrEmpty( fromFamily ) )
                whereFamily = "IdFamilia >= '" + fromFamily.Replace( "'", "''" ) + "'";
            if( !string.IsNullOrEmpty( toFamily ) ) {
                if( !string.IsNullOrEmpty( whereFamily ) )
                    whereFamily += " AND ";
                whereFamily += "IdFamilia <= '" + toFamily.Replace( "'", "''" ) + "'";
            }
        }

        public static string GetRevisionFamily(DataColumn column) {
            return GetRevisionFamily( column.ColumnName );
        }

        /// <summary>
        /// Family columns split into exactly three parts (value field, family, suffix), and the
        /// family is the middle part. Any other count throws.
        /// </summary>
        public static string GetRevisionFamily(string columnName) {
            string[] strs = columnName.Split( PivotDataTable.SeparatorChar );
            if( strs.Length != 3 )
                throw new Exception( "La columna no identifica una revisión" );
            return strs[ 1 ];
        }

        public static string GetRevisionValueField(DataColumn column) {
            return GetRevisionValueField( column.ColumnName );
        }

        /// <summary>
        /// Returns the first part; for example, Precio for a name built from Precio, F and RV2.
        /// </summary>
        public static string GetRevisionValueField(string columnName) {
            string[] strs = columnName.Split( PivotDataTable.SeparatorChar );
            if( strs.Length != 3 )
                throw new Exception( "La columna no identifica una revisión" );
            return strs[ 0 ];
        }

        public static string GetRevisionColumnName(DataColumn column, string valueField) {
            return GetRevisionColumnName( column.ColumnName, valueField );
        }

        /// <summary>
        /// Swaps the value field and keeps the family and suffix: Unidades, F, RV2 with Precio
        /// gives Precio, F, RV2 joined by SeparatorString.
        /// </summary>
        public static string GetRevisionColumnName(string columnName, string valueField) {
            string[] strs = columnName.Split( PivotDataTable.SeparatorChar );
            if( strs.Length != 3 )
                throw new Exception( "La columna no identifica una revisión" );
            strs[ 0 ] = valueField;
            return string.Join( PivotDataTable.SeparatorString, strs );
        }

        public static string GetColumnName(string columnName, string valueField) {
            string[] strs = columnName.Split( PivotDataTable.SeparatorChar );
            if( strs.Length < 2 )
                return valueField;
            int loc = strs[ 0 ].IndexOf( "@" );
            if( loc < 0 )
                strs[ 0 ] = valueField;
            else
                strs[ 0 ] = valueField + strs[ 0 ].Substring( loc );
            return string.Join( PivotDataTable.SeparatorString, strs );
        }

        public static string GetBudgetDataColumnName(string preffix, int revision) {
            return GetDataColumnName( preffix, BudgetSuffix, revision );
        }

        public static string GetDataColumnName(string preffix, string suffix, int revision) {
            return GetDataColumnName( preffix + "@" + revision,
                suffix );
        }

        /// <summary>
        /// Revision family columns are made of the value field, the family and RVn.
        /// </summary>
        public static string GetFamilyDataColumnName(string preffix, string family, int revision) {
            return GetDataColumnName( preffix, family, string.Format( RVFormatSuffix, revision ) );
        }

        public static string GetDataColumnName(string preffix, string family, string suffix) {
            return GetDataColumnName( preffix + PivotDataTable.SeparatorString + family,
                suffix );
        }

        /// <summary>
        /// Two-part names, used for contract columns such as Unidades with CTACT.
        /// </summary>
        public static string GetDataColumnName(string preffix, string suffix) {
            return preffix + PivotDataTable.SeparatorString + suffix;
        }

        public static bool IsEstimableColumn(DataColumn column) {
            return IsEstimableColumn( column.ColumnName );
        }

        /// <summary>
        /// True only for three-part names whose suffix is a revision and whose field is Unidades or
        /// Precio, the two fields from which CalculateRevisionDifference derives differences.
        /// </summary>
        public static bool IsEstimableColumn(string columnName) {
            string[] strs = columnName.Split( PivotDataTable.SeparatorChar );
            if( strs.Length != 3 )
                return false;
            return IsRevision( strs[ 2 ] ) && ( strs[ 0 ] == UnidadesPreffix || strs[ 0 ] == PrecioPreffix );
        }

        public static bool IsRevisionColumn(DataColumn column) {
            return IsRevisionColumn( column.ColumnName );
        }

        public static bool IsRevisionColumn(string columnName) {
            string[] strs = columnName.Split( PivotDataTable.SeparatorChar );
            if( strs.Length != 3 )
                return false;
            return IsRevision( strs[ 2 ] );
        }

        public static bool IsFamilyColumn(DataColumn column) {
            return IsFamilyColumn( column.ColumnName );
        }

        /// <summary>
        /// Any three-part name counts, whether its suffix is a revision, VENTAS or PT.
        /// </summary>
        public static bool IsFamilyColumn(string columnName) {
            string[] strs = columnName.Split( PivotDataTable.SeparatorChar );
            return strs.Length == 3;
        }

        /// <summary>
        /// Matches suffixes that start with RV. VENTAS, PT, CTACT, CTANT and BUDGET do not.
        /// </summary>
        public static bool IsRevision(string suffix) {
            return suffix.IndexOf( RVSuffix ) == 0;
        }

        public static int GetRevisionNumber(DataColumn column) {
            return GetRevisionNumber( column.ColumnName );
        }

        public static int GetRevisionNumber(string columnName) {
            string[] strs = columnName.Split( PivotDataTable.SeparatorChar );
            if( strs.Length != 3 )
                throw new Exception( "La columna no identifica una revisión" );
            return GetSuffixRevisionNumber( strs[ 2 ] );
        }

        /// <summary>
        /// Parses the digits after RV, so RV12 gives 12. Text that is not a number makes int.Parse
        /// throw.
        /// </summary>
        public static int GetSuffixRevisionNumber(string suffix) {
            return int.Parse( suffix.Substring( suffix.IndexOf( RVSuffix ) + RVSuffix.Length ) );
        }

        /// <summary>
        /// Splits a budget field such as Objetivo@3, sets preffix to Objetivo and returns 3. A name
        /// without @ throws on strs[1].
        /// </summary>
        public static int GetBudgetRevisionNumber(ref string preffix) {
            string[] strs = preffix.Split( '@' );
            preffix = strs[ 0 ];
            return int.Parse( strs[ 1 ] );
        }

        private void CountFamilies(DataRowCollection rows, string columnName, List<string> familyList) {
            foreach( DataRow row in rows ) {
                string family = ( string )row[ columnName ];
                if( !familyList.Contains( family ) )
                    familyList.Add( family );
            }
        }

        /// <summary>
        /// Passes the field and family joined by SeparatorString as the base name. This matches the
        /// three-part names read by GetDecimalValue and written by SetValue.
        /// </summary>
        protected DataColumn CreateColumn(string preffix, string family, string suffix, Type type) {
            return base.CreateColumn( preffix + PivotDataTable.SeparatorString + family, suffix, type );
        }

        private void CreateFamilyColumns() {
            foreach( string family in Familias ) {
                CreateFamilyColumns( family );
            }
        }

        /// <summary>
        /// For each family this creates the revision columns for every entry of Revisions, the
        /// sales columns and a decimal potential column.
        /// </summary>
        protected virtual void CreateFamilyColumns(string family) {
            foreach( int revision in Revisions ) {
                CreateRevisionColumns( family, revision );
            }
            CreateVentasColumns( family );
            CreateColumn( PotencialPreffix, family, PotencialSuffix, typeof( decimal ) );
        }

        /// <summary>
        /// The revision's value fields plus three decimal difference fields, all under suffix RVn.
        /// </summary>
        protected virtual void CreateRevisionColumns(string family, int revision) {
            string rev = string.Format( RVFormatSuffix, revision );
            for( int i = 0; i < revValueFields.Length; i++ ) {
                CreateColumn( revValueFields[ i ], family, rev, Type.GetType( revTypeNames[ i ] ) );
            }
            CreateColumn( DiferenciaPreffix, family, rev, typeof( decimal ) );
            CreateColumn( DiferenciaEXWPreffix, family, rev, typeof( decimal ) );
            CreateColumn( DiferenciaImportePreffix, family, rev, typeof( decimal ) );
        }

        private void CreateVentasColumns(string family) {
            for( int i = 0; i < ventasValueFields.Length; i++ ) {
                CreateColumn( ventasValueFields[ i ], family, VentasSuffix, Type.GetType( ventasTypeNames[ i ] ) );
            }
        }

        protected DataColumn CreateBudgetColumn(string name, int iRev) {
            return CreateColumn( name, BudgetSuffix, iRev );
        }

        /// <summary>
        /// Budget-style names of the form name@iRev with the given suffix, always decimal.
        /// </summary>
        protected DataColumn CreateColumn(string name, string suffix, int iRev) {
            return CreateColumn( name + "@" + iRev,
                  suffix, typeof( decimal ) );
        }

        protected void CreateBudgetColumns() {
            CreateBudgetColumns( Revisions );
        }

        /// <summary>
        /// Seven columns per revision: six decimals and the HasBudget flag as bool.
        /// </summary>
        private void CreateBudgetColumns(List<int> revisionList) {
            foreach( int iRev in revisionList ) {
                CreateBudgetColumn( ObjetivoPreffix, iRev );
                CreateBudgetColumn( DiferenciaPreffix, iRev );
                CreateBudgetColumn( PrecioEXWPreffix, iRev );
                CreateBudgetColumn( ImportePreffix, iRev );
                CreateBudgetColumn( DiferenciaEXWPreffix, iRev );
                CreateBudgetColumn( DiferenciaImportePreffix, iRev );
                CreateColumn( HasBudgetPreffix + "@" + iRev, BudgetSuffix, typeof(bool) );
            }
        }

        /// <summary>
        /// Iterates by index because rows can be removed. After RemoveAt the index stays the same,
        /// so the next row is not skipped. Each row is recalculated before the keep test so that
        /// its HasBudget flag is current.
        /// </summary>
        public void Recalcular() {
            if( Rows.Count == 0 )
                return;
            recalculating = true;
            int iRow = 0;
            while( iRow < Rows.Count ) {
                DataRow row = Rows[ iRow ];
                Recalcular( row );
                // A row is a removal candidate when OcultarEnPlanning or Bloqueado is null or
                // true.
                if( row[ "OcultarEnPlanning" ] == DBNull.Value ||
                    row[ "Bloqueado" ] == DBNull.Value ||
                    ( bool )row[ "OcultarEnPlanning" ] ||
                    ( bool )row[ "Bloqueado" ] ) { 
                        // The row is removed when there are no current-year contract columns, or
                        // when its current-year units are null and the HasBudget column for
                        // Revision is not true.
                        if( !row.Table.Columns.Contains( GetDataColumnName( UnidadesPreffix, CTActSuffix ) ) ||
                            ( row[ GetDataColumnName( UnidadesPreffix, CTActSuffix ) ] == DBNull.Value && !( row[ GetBudgetDataColumnName( HasBudgetPreffix, Revision ) ] as bool? ?? false ) ) ) {
                                Rows.RemoveAt( iRow );
                                continue;
                            }
                    }
                iRow++;
            }
            recalculating = false;
            // Emptying ChangedCells means the recalculated values do not count as pending, so a
            // later BuildPlanning is not refused because of them.
            ChangedCells.Clear();
        }

        /// <summary>
        /// Recalculates each family and adds its potential into the row's Potencial column as it
        /// goes. With no families, Potencial is left as it was.
        /// </summary>
        private void Recalcular(DataRow row) {
            decimal potencial;
            potencial = 0;
            foreach( string family in Familias ) {
                Recalcular( row, family );
                potencial += GetDecimalValue( row, PotencialPreffix, family, PotencialSuffix );
                row[ PotencialPreffix ] = potencial;
            }
        }

        /// <summary>
        /// Saves and restores the previous recalculating value, so a call from inside a full
        /// recalculation leaves the flag set.
        /// </summary>
        protected void Recalcular(string family) {
            if( Rows.Count == 0 )
                return;
            bool tmp = recalculating;
            recalculating = true;
            foreach( DataRow row in Rows ) {
                Recalcular( row, family );
            }
            recalculating = tmp;
        }

        /// <summary>
        /// For each revision, the differences against sales are derived from units and price, then
        /// the row's budget totals for that revision are recomputed over all families.
        /// </summary>
        private void Recalcular(DataRow row, string family) {
            foreach( int revision in Revisions ) {
                CalculateRevision( row, UnidadesPreffix, family, revision );
                CalculateBudgetFormula( row, revision );
            }
        }

        /// <summary>
        /// The base handler runs first. Only three-part names are handled, and writes made while
        /// loading or by the calculations themselves are ignored, which keeps derived writes from
        /// cascading.
        /// </summary>
        protected override void OnColumnChanged(DataColumnChangeEventArgs e) {
            base.OnColumnChanged( e );
            if( initializing || recalculating || inCalculation )
                return;
            string[] strs = e.Column.ColumnName.Split( PivotDataTable.SeparatorChar );
            if( strs.Length == 3 )
                CalcuteRow( e.Row, strs[ 0 ], strs[ 1 ], strs[ 2 ] );
        }

        /// <summary>
        /// A revision column recomputes that family's revision and the row's budget for it, and a
        /// PT column recomputes the potential sum. Sales and other suffixes cause no recalculation.
        /// </summary>
        private void CalcuteRow(DataRow row, string name, string family, string suffix) {
            if( IsRevision( suffix ) ) {
                int revision = GetSuffixRevisionNumber( suffix );
                CalculateRevision( row, name, family, revision );
                CalculateBudgetFormula( row, revision );
            }
            if( suffix == PotencialSuffix ) {
                CalculatePotentialFormula( row );
            }
        }

        private void CalcuteFamily(DataRow row, string name, string family) {

        }

        /// <summary>
        /// Totals over families for one revision: units with null read as 0, units times price, and
        /// unit differences. With F1 at 100 units for 5 and F2 at 50 for 8: Objetivo is 150,
        /// PrecioEXW is 900 / 150 = 6 and Importe is 900. With a CTACT Importe of 700 and unit
        /// differences totalling 40, ImporteDif is 200 and PrecioDif is 200 / 40 = 5. HasBudget
        /// becomes true when any family has units.
        /// </summary>
        protected virtual void CalculateBudgetFormula(DataRow row, int revision) {
            string revisionSuffix = string.Format( RVFormatSuffix, revision );
            decimal totalUnidades;
            totalUnidades = 0;
            decimal totalDiferencia;
            totalDiferencia = 0;
            decimal totalPrecioImporte;
            totalPrecioImporte = 0;
            decimal? unidades;
            unidades = null;
            bool hasBudget = false;
            foreach( string family in Familias ) {
                unidades = GetDecimalNullValue( row, UnidadesPreffix, family, revisionSuffix );
                totalUnidades += unidades ?? 0;
                totalPrecioImporte += ( unidades ?? 0 ) * GetDecimalValue( row, PrecioPreffix, family, revisionSuffix );
                totalDiferencia += GetDecimalValue( row, DiferenciaPreffix, family, revisionSuffix );
                hasBudget |= unidades != null;
            }
            // Set only after all values are read, just before the writes to the budget columns.
            inCalculation = true;
            SetValue( row, ObjetivoPreffix, revision, totalUnidades );
            SetValue( row, DiferenciaPreffix, revision, totalDiferencia );
            // Precio Exw Medio:
            // Calculado como media ponderada por unidades
            if( totalUnidades == 0 )
                SetValue( row, PrecioEXWPreffix, revision, 0 );
            else
                SetValue( row, PrecioEXWPreffix, revision, totalPrecioImporte / totalUnidades );
            // Importe Exw Objetivo:
            SetValue( row, ImportePreffix, revision, totalUnidades * GetDecimalValue( row, PrecioEXWPreffix, revision ) );
            // The contract-based differences are written only when current-year contract columns
            // were loaded. Otherwise they keep their earlier value.
            if( base.Columns.Contains( GetDataColumnName( PrecioPreffix, CTActSuffix ) ) ) {
                SetValue( row, DiferenciaImportePreffix, revision, GetDecimalValue( row, ImportePreffix, revision ) -
                    GetDecimalValue( row, ImportePreffix, CTActSuffix ) );
                if( totalDiferencia == 0 )
                    SetValue( row, DiferenciaEXWPreffix, revision, 0 );
                else
                    SetValue( row, DiferenciaEXWPreffix, revision, GetDecimalValue( row, DiferenciaImportePreffix, revision ) / totalDiferencia );
            }
            SetValue( row, HasBudgetPreffix, revision, hasBudget );
            inCalculation = false;
        }

        /// <summary>
        /// Edits to units or price derive the difference fields, and edits to the unit or price
        /// difference derive the revision's units and price back. Other fields only toggle
        /// inCalculation.
        /// </summary>
        protected virtual void CalculateRevision(DataRow row, string preffix, string family, int revision) {
            inCalculation = true;
            switch( preffix ) {
                case UnidadesPreffix:
                case PrecioPreffix:
                    CalculateRevisionDifference( row, family, revision );
                    break;
                case DiferenciaPreffix:
                case DiferenciaEXWPreffix:
                    CalculateRevision( row, family, revision );
                    break;
            }
            inCalculation = false;
        }

        /// <summary>
        /// The inverse of CalculateRevisionDifference. Units are the difference plus sales units,
        /// the amount difference is the difference times the difference price, and the price is
        /// (that amount plus sales units times sales price) / units, or 0 when units are 0. A
        /// difference of 40 at 6.5 with sales of 60 at 4 gives 100 units at 5.
        /// </summary>
        private void CalculateRevision(DataRow row, string family, int revision) {
            string suffix = string.Format( RVFormatSuffix, revision );
            decimal unidades;
            unidades = 0;
            decimal exw;
            exw = 0;
            decimal importe;
            importe = 0;
            unidades = GetDecimalValue( row, DiferenciaPreffix, family, suffix ) +
                GetDecimalValue( row, UnidadesPreffix, family, VentasSuffix );
            importe = GetDecimalValue( row, DiferenciaPreffix, family, suffix ) *
                GetDecimalValue( row, DiferenciaEXWPreffix, family, suffix );
            exw = unidades == 0 ? 0 : ( importe +
                GetDecimalValue( row, UnidadesPreffix, family, VentasSuffix ) * GetDecimalValue( row, PrecioPreffix, family, VentasSuffix ) ) / unidades;
            SetValue( row, UnidadesPreffix, family, suffix, unidades );
            SetValue( row, PrecioPreffix, family, suffix, exw );
            SetValue( row, DiferenciaImportePreffix, family, suffix, importe );
        }

        /// <summary>
        /// Differences of the revision against sales. Units are revision units minus sales units,
        /// and the price is (revision amount minus sales amount) / unit difference, or 0 when the
        /// difference is 0. For example, 100 at 5 against 60 at 4 gives 40 units, a price of (500 -
        /// 240) / 40 = 6.5 and an amount difference of 260.
        /// </summary>
        protected virtual void CalculateRevisionDifference(DataRow row, string family, int revision) {
            string suffix = string.Format( RVFormatSuffix, revision );
            decimal unidades;
            unidades = 0;
            decimal exw;
            exw = 0;
            unidades = GetDecimalValue( row, UnidadesPreffix, family, suffix ) -
                GetDecimalValue( row, UnidadesPreffix, family, VentasSuffix );
            exw = unidades == 0 ? 0 : ( GetDecimalValue( row, UnidadesPreffix, family, suffix ) * GetDecimalValue( row, PrecioPreffix, family, suffix ) -
                GetDecimalValue( row, UnidadesPreffix, family, VentasSuffix ) * GetDecimalValue( row, PrecioPreffix, family, VentasSuffix ) ) / unidades;
            SetValue( row, DiferenciaPreffix, family, suffix, unidades );
            SetValue( row, DiferenciaEXWPreffix, family, suffix, exw );
            SetValue( row, DiferenciaImportePreffix, family, suffix, unidades * exw );
        }

        /// <summary>
        /// Sums each family's PT column, with null read as 0, into the row's Potencial column.
        /// </summary>
        private void CalculatePotentialFormula(DataRow row) {
            decimal potencial;
            potencial = 0;
            foreach( string family in Familias ) {
                potencial += GetDecimalValue( row, PotencialPreffix, family, PotencialSuffix );
            }
            row[ PotencialPreffix ] = potencial;
        }

        /// <summary>
        /// Writes value into another field with the same family and suffix as the edited cell; for
        /// example, the Precio column next to a Unidades cell. Tracking of changed cells is off
        /// during the write, but OnColumnChanged still runs and recalculates unless a flag is set.
        /// </summary>
        public void Update(PivotTableCellChanged cell, string valueField, object value) {
            DisableTrackingChangedCells = true;
            string[] strs = cell.Column.ColumnName.Split( PivotDataTable.SeparatorChar );
            SetValue( cell.Row, valueField, strs[ 1 ], strs[ 2 ], value );
            DisableTrackingChangedCells = false;
        }

        protected void SetValue(DataRow row, string preffix, string suffix, object value) {
            row[ preffix + PivotDataTable.SeparatorString + suffix ] = value;
        }

        protected void SetValue(DataRow row, string preffix, string family, string suffix, object value) {
            SetValue( row, preffix + PivotDataTable.SeparatorString + family, suffix, value );
        }

        protected void SetValue(DataRow row, string preffix, int revision, object value) {
            SetValue( row, preffix, BudgetSuffix, revision, value );
        }

        protected void SetValue(DataRow row, string preffix, string suffix, int revision, object value) {
            SetValue( row, preffix + "@" + revision, suffix, value );
        }

        protected decimal GetDecimalValue(DataRow row, string preffix, string family, string suffix) {
            return GetDecimalValue( row[ preffix + PivotDataTable.SeparatorString + family + PivotDataTable.SeparatorString + suffix ] );
        }

        protected decimal GetDecimalValue(DataRow row, string preffix, string suffix) {
            return GetDecimalValue( row[ preffix + PivotDataTable.SeparatorString + suffix ] );
        }

        protected decimal GetDecimalValue(DataRow row, string preffix, int revision) {
            return GetDecimalValue( row, preffix, BudgetSuffix, revision );
        }

        protected decimal GetDecimalValue(DataRow row, string preffix, string suffix, int revision) {
            return GetDecimalValue( row, preffix + "@" + revision, suffix );
        }

        /// <summary>
        /// Like GetDecimalValue but keeps null, which CalculateBudgetFormula uses to tell a missing
        /// budget from a budget of 0.
        /// </summary>
        protected decimal? GetDecimalNullValue(DataRow row, string preffix,
            string family, string suffix) {
            return GetDecimalNullValue( row[ preffix + PivotDataTable.SeparatorString + family + PivotDataTable.SeparatorString + suffix ] );
        }

        /// <summary>
        /// DBNull and values that do not parse both become 0.
        /// </summary>
        protected decimal GetDecimalValue(object value) {
            return GetDecimalNullValue( value ) ?? 0;
        }

        /// <summary>
        /// Goes through value.ToString() and decimal.TryParse, so a failed parse returns null
        /// rather than throwing.
        /// </summary>
        protected decimal? GetDecimalNullValue(object value) {
            if( value == DBNull.Value )
                return null;
            decimal decValue;
            decValue = 0;
            if( decimal.TryParse( value.ToString(), out decValue ) )
                return decValue;
            else
                return null;
        }
    }
}
