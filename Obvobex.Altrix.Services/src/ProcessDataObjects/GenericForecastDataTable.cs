/*
 * Builds an editable pivot table of Estimacion records for one forecast document, with one column
 * per period and line field, on top of DynamicDataTable. Construction maps the document and item
 * type codes to table names and id columns through two static lookup tables. BuildForecast then
 * loads the estimation data set and merges in the document table's columns (suffix "main") and the
 * estimable item table's columns (suffix "sec"). It then creates the period columns and calls
 * Recalcular. The base class records edits in ChangedCells; Save turns each changed cell into
 * Estimacion or LineaEstimacion changes, picking the target by how the column name splits on
 * SeparatorChar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using System.ComponentModel;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services.ProcessDataObjects
{
    /// <summary>
    /// Loading methods throw while ChangedCells is not empty, so unsaved edits must be saved with
    /// Save first.
    /// </summary>
    public class GenericForecastDataTable : DynamicDataTable
    {
        private IEstimableDocumento estimableDocumento;

        /// <summary>
        /// Id column names of the document table, filled by Initialize from tablesIdField for
        /// TipoDocumento; idDocumentoItemField is the second array entry, which is null for every
        /// code except "PT".
        /// </summary>
        private string idDocumentoField;
        private string idDocumentoItemField;
        private string itemIdField;
        private string documentoTableName;
        private string itemTableName;
        /// <summary>
        /// Kept false whenever onlyRoot is true; the OnlyRoot and MultiBandas setters both enforce
        /// this.
        /// </summary>
        private bool multiBandas;
        private IBindingList childBand;
        /// <summary>
        /// When true, the data queries are asked for root estimations only (getChilds false).
        /// </summary>
        private bool onlyRoot = false;

        public static char SeparatorChar
        {
            get { return PivotDataTable.SeparatorChar; }
        }

        public static String SeparatorString
        {
            get { return PivotDataTable.SeparatorString; }
        }

        /// <summary>
        /// Each period gets one column per entry here, named field + SeparatorString + period key.
        /// </summary>
        public static String[] LineFields = EstimacionService.ForecastLineFields;

        public String[] DocumentRowFields = new String[] { "IdDocumento", "TipoDocumento", "IdDocumentoItem" };
        /// <summary>
        /// Filled by AddDocumentTable from the document entity's TableColumns; GetNewRow reads it,
        /// so it is null until a build has run.
        /// </summary>
        protected String[] DocumentTableFields;
        protected String[] estimableItemRowFields = EstimacionService.ForecastEstimationRowFields;
        protected String[] columnFields = new String[] { "IdDocumento" };

        /// <summary>
        /// Most members reach this through Forecast, which creates an empty Presupuesto on first
        /// use; the data queries read the field directly.
        /// </summary>
        private Presupuesto forecast;
        /// <summary>
        /// Raw SQL conditions appended as given: the main filter to the document query in
        /// BuildSelectTable, the secondary filter to the item query in GetItemTable.
        /// </summary>
        private String mainDocumentFilter;
        private String secondaryDocumentFilter;

        private DynamicDataTable estimationTable;
        private DynamicDataTable childTable;

        /// <summary>
        /// Suffixes that keep the document and item table columns apart from estimation and period
        /// columns; UpdateEstimation ignores cells whose second name part is one of them, and a
        /// null suffix makes GetDataColumnName return the bare field name.
        /// </summary>
        public const string MainDocSuffix = "main";
        public const string SecondaryDocSuffix = "sec";
        public const string EstimationSuffix = null;

        /// <summary>
        /// Filled once by the static constructor and only read afterwards; each id entry is
        /// [document or item id column, document item id column or null].
        /// </summary>
        private static Dictionary<String, String> tablesName = new Dictionary<string, string>();
        private static Dictionary<String, String[]> tablesIdField = new Dictionary<string, string[]>();

        static GenericForecastDataTable()
        {
            tablesName.Add("RC", "Representantes");
            tablesName.Add("FM", "Familias");
            tablesName.Add("PL", "EjercicioFiscal");
            tablesName.Add("CL", "Clientes");
            tablesName.Add("EF", "EjercicioFiscal");
            tablesName.Add("PT", "OTM");
            tablesName.Add("TR", "LineaOTM");

            tablesIdField.Add("RC", new String[] { "IdRepresentante", null });
            tablesIdField.Add("FM", new String[] { "IdFamilia", null });
            tablesIdField.Add("EF", new String[] { "EjercicioFiscal", null });
            tablesIdField.Add("PL", new String[] { "EjercicioFiscal", null });
            tablesIdField.Add("CL", new String[] { "IdCliente", null });
            tablesIdField.Add("PT", new String[] { "IdProyecto", "IdOTM" });
            tablesIdField.Add("TR", new String[] { "IdLineaOTM", null });
        }

        public string MainDocumentFilter
        {
            get { return mainDocumentFilter; }
            set { mainDocumentFilter = value; }
        }

        public string SecondaryDocumentFilter
        {
            get { return secondaryDocumentFilter; }
            set { secondaryDocumentFilter = value; }
        }

        /// <summary>
        /// Lazily creates an empty Presupuesto, so the delegating properties below never see a null
        /// forecast.
        /// </summary>
        public Presupuesto Forecast
        {
            get
            {
                if (forecast == null)
                {
                    forecast = new Presupuesto();
                }
                return forecast;
            }

            set { forecast = value; }
        }

        /// <summary>
        /// Stored as Int32 on Presupuesto and cast to and from the enum on each access.
        /// </summary>
        public PeriodoRecurrencia Recurrencia
        {
            get { return (PeriodoRecurrencia)Forecast.PeriodoRecurrencia; }
            set { Forecast.PeriodoRecurrencia = (Int32)value; }
        }

        public DateTime EndDate
        {
            get { return Forecast.FechaFinPresupuesto; }
            set { Forecast.FechaFinPresupuesto = value; }
        }

        public DateTime StartDate
        {
            get { return Forecast.FechaInicioPresupuesto; }
            set { Forecast.FechaInicioPresupuesto = value; }
        }

        /// <summary>
        /// Setting true also forces multiBandas to false; setting false leaves multiBandas as it
        /// was.
        /// </summary>
        public bool OnlyRoot
        {
            get { return onlyRoot; }
            set
            {
                onlyRoot = value;
                if (onlyRoot)
                {
                    multiBandas = false;
                }
            }

        }

        public String DocumentTableName
        {
            get { return documentoTableName; }
            set { documentoTableName = value; }
        }

        public String ItemTableName
        {
            get { return itemTableName; }
            set { itemTableName = value; }
        }

        public String ItemIdField
        {
            get { return itemIdField; }
            set { itemIdField = value; }
        }

        public IBindingList ChildBand
        {
            get { return childBand; }
        }

        /// <summary>
        /// Assignments are silently ignored while onlyRoot is true.
        /// </summary>
        public bool MultiBandas
        {
            get { return multiBandas; }
            set
            {
                if (!onlyRoot)
                {
                    multiBandas = value;
                }
            }
        }

        public string TipoDocumento
        {
            get { return Forecast.TipoDocumento; }
            set { Forecast.TipoDocumento = value; }
        }

        public string TipoItemEstimable
        {
            get { return Forecast.TipoItemEstimable; }
            set { Forecast.TipoItemEstimable = value; }
        }

        protected string IdDocumento
        {
            get { return Forecast.IdDocumento; }
            set { Forecast.IdDocumento = value; }
        }

        /// <summary>
        /// Passes a null item type, so itemTableName and itemIdField stay null and
        /// AddSecondaryDocumentTable does nothing unless ItemTableName is set afterwards.
        /// </summary>
        public GenericForecastDataTable(IEstimableDocumento estimableDocumento)
            : this(estimableDocumento.DocType, estimableDocumento.IdDocument,
                  estimableDocumento.DocumentIdField, estimableDocumento.TableName, null)
        {
            this.estimableDocumento = estimableDocumento;
        }

        public GenericForecastDataTable(string tipoDocumento, string idDocumento, string idDocumentoField) :
            this(tipoDocumento, idDocumento, idDocumentoField, null, null)
        { }

        /// <summary>
        /// The type codes must be set before Initialize, which derives table names and id fields
        /// from them; afterwards idDocumentoField is overwritten with the argument even when null,
        /// while the table name is only replaced by a non-null argument.
        /// </summary>
        public GenericForecastDataTable(string tipoDocumento, string idDocumento,
            string idDocumentoField, string documentTableName, string tipoItem)
        {
            TipoDocumento = tipoDocumento;
            TipoItemEstimable = tipoItem;

            Initialize();

            IdDocumento = idDocumento;
            this.idDocumentoField = idDocumentoField;
            this.documentoTableName = documentTableName ?? documentoTableName;
        }

        /// <summary>
        /// Assigns the field directly so Initialize reads the type codes already present on the
        /// given Presupuesto.
        /// </summary>
        public GenericForecastDataTable(Presupuesto presupuesto)
        {
            forecast = presupuesto;
            Initialize();
        }

        /// <summary>
        /// Called once from each constructor; RowFields.AddRange appends, so the row fields end up
        /// listed once per table.
        /// </summary>
        private void Initialize()
        {
            RowFields.AddRange(EstimacionService.ForecastEstimationRowFields);
            ColumnField = EstimacionService.PivotPeriodColumn;

            documentoTableName = GetTableName(TipoDocumento);
            idDocumentoField = GetIdField(TipoDocumento);
            idDocumentoItemField = GetIdItemField(TipoDocumento);

            itemTableName = GetTableName(TipoItemEstimable);
            itemIdField = GetIdField(TipoItemEstimable);
        }

        /// <summary>
        /// Null or unknown codes give null, e.g. "FM" gives "Familias" and "XX" gives null; a null
        /// item table name later makes the item queries return early.
        /// </summary>
        public static String GetTableName(String tipo)
        {
            if (tipo == null)
            {
                return null;
            }

            if (tablesName.ContainsKey(tipo))
            {
                return tablesName[tipo];
            }

            return null;
        }

        /// <summary>
        /// Returns the array stored in the map itself, so changing its elements changes the lookup
        /// for every instance.
        /// </summary>
        public static String[] GetIdFields(String tipo)
        {
            if (tipo == null)
            {
                return null;
            }
            if (tablesIdField.ContainsKey(tipo))
            {
                return tablesIdField[tipo];
            }
            return null;
        }

        /// <summary>
        /// First entry of the id pair, e.g. "CL" gives "IdCliente".
        /// </summary>
        public static String GetIdField(String tipo)
        {
            if (tipo == null)
            {
                return null;
            }
            if (tablesIdField.ContainsKey(tipo))
            {
                return tablesIdField[tipo][0];
            }
            return null;
        }

        /// <summary>
        /// Second entry of the id pair: "PT" gives "IdOTM", every other known code gives null.
        /// </summary>
        public static String GetIdItemField(String tipo)
        {
            if (tipo == null)
            {
                return null;
            }
            if (tablesIdField.ContainsKey(tipo))
            {
                return tablesIdField[tipo][1];
            }
            return null;
        }

        #region BuildForecast

        public virtual void BuildForecast()
        {
            BuildForecast(IdDocumento);
        }

        public virtual void BuildForecast(String idDocumento)
        {
            BuildForecast(idDocumento, null);
        }

        /// <summary>
        /// Order matters: the main data table sets IdDocumento, ValueFields and DataSource before
        /// the document and item tables are merged onto it, and period columns are created only
        /// after initializing is cleared, from StartDate, EndDate and Recurrencia; Recalcular runs
        /// last so it sees every column.
        /// </summary>
        public virtual void BuildForecast(String idDocumento, int? idDocumentoItem)
        {
            initializing = true;
            BuildMainDataTable(idDocumento, idDocumentoItem);
            AddDocumentTable(idDocumento, idDocumentoItem);

            AddSecondaryDocumentTable(idDocumento, idDocumentoItem);

            initializing = false;
            CreatePeriodColumns();
            Recalcular();
        }

        protected void BuildMainDataTable(String idDocumento, int? idDocumentoItem)
        {
            // Refuses to reload while ChangedCells holds edits; Save empties it.
            if (ChangedCells.Count > 0)
            {
                throw new Exception(String.Format(
                     Properties.Resources.exc_PendingChanges_Arg1, Properties.Resources.msg_n_Forecast_Cap));
            }
            // Written to Forecast before the query because GetDataSetForForecast receives the
            // forecast object, not the id.
            IdDocumento = idDocumento;

            bool getChilds = !onlyRoot;

            // The int? item id is widened to long?, keeping null as null.
            DataSet ds = EstimacionService.Instance.GetDataSetForForecast(forecast, idDocumentoItem == null ? null : (long?)idDocumentoItem, getChilds);

            ValueFields.AddRange(EstimacionService.ForecastLineFields);
            DataSource = ds;
            initializing = true;
            AddTable(ds, EstimacionService.ForecastEstimationTableFields);
        }

        /// <summary>
        /// With an original row (DataRow or DataRowView) this adds a child row directly below it;
        /// with anything else it adds a new root row with a fresh Estimacion at the end of the
        /// table.
        /// </summary>
        public virtual DataRow GetNewRow(Object original)
        {
            DataRow row = NewRow();

            DataRow rValue = original as DataRow;
            if (rValue == null && original is DataRowView)
            {
                rValue = (original as DataRowView).Row;
            }
            if (rValue != null)
            {
                // A parent that has never had an Estimacion gets one first, so the child can point
                // to its id; AddEstimacion(row) leaves tracking on, so those values are queued as
                // changes.
                if (rValue["IdSysEstimacion"] == DBNull.Value)
                {
                    AddEstimacion(rValue);
                }
                foreach (String column in RowFields)
                {
                    // IdSysEstimacion is not copied, so the child starts without an id and
                    // UpdateEstimation creates its own Estimacion on first save.
                    if (column != "IdSysEstimacion")
                    {
                        row[column] = rValue[column];
                    }
                }
                // When the original is a root, the child's parent is the original itself;
                // otherwise the parent id stays as the RowFields loop copied it.
                if (rValue["IdEstimacionPadre"] == DBNull.Value)
                {
                    row["IdEstimacionPadre"] = rValue["IdSysEstimacion"];
                }
                row["Level"] = 1;
                foreach (String column in EstimacionService.ForecastEstimationTableFields)
                {
                    row[column] = rValue[column];
                }
                // Document columns are copied with tracking off so they are not queued for saving.
                DisableTrackingChangedCells = true;
                foreach (String column in DocumentTableFields)
                {
                    row[GetDataColumnName(column, MainDocSuffix)] = rValue[GetDataColumnName(column, MainDocSuffix)];
                }
                DisableTrackingChangedCells = false;
                // IndexOf + 1 places the child right under its parent.
                Rows.InsertAt(row, Rows.IndexOf(rValue) + 1);
            }
            else
            {
                // Tracking stays on here, so the new root's estimation values become changed cells
                // and Save persists them.
                AddEstimacion(row);
                Rows.Add(row);
            }
            return row;
        }

        /// <summary>
        /// Does nothing when there are no edits; ChangedCells is cleared only after the service
        /// save returns, so a failing save keeps the edits.
        /// </summary>
        public virtual void Save()
        {
            if (ChangedCells.Count() == 0)
            {
                return;
            }
            TList<Estimacion> estimaciones = new TList<Estimacion>();

            // Several cells of one row share one Estimacion, because UpdateEstimation looks it up
            // in this list before loading or creating one.
            foreach (PivotTableCellChanged cell in ChangedCells)
            {
                UpdateEstimation(cell, estimaciones);
            }

            EstimacionService.Instance.Save(estimaciones);
            ChangedCells.Clear();
        }

        /// <summary>
        /// Returns false for null or for a row without IdSysEstimacion, and true once the service
        /// delete has been requested.
        /// </summary>
        public virtual bool Delete(Object row)
        {
            if (row == null)
            {
                return false;
            }
            long? idSistema = EntityUtil.GetPropertyValue<long?>(row, "IdSysEstimacion", true);
            if (!idSistema.HasValue)
            {
                return false;
            }

            // Removes every row whose parent is the deleted estimation; i-- makes the loop
            // re-check the row that slides into the freed index.
            for (int i = 0; i < Rows.Count; i++)
            {
                long? idPadre = EntityUtil.GetPropertyValue<long?>(Rows[i], "IdEstimacionPadre", true);
                if (idPadre == idSistema.Value)
                {
                    Rows.RemoveAt(i--);
                }
            }
            long? estimacionPadre = EntityUtil.GetPropertyValue<long?>(row, "IdEstimacionPadre", true);
            // A root row is blanked instead of removed, so its document and item columns stay in
            // the pivot; a child row is removed.
            if (!estimacionPadre.HasValue)
            {
                ClearEstimationRow((row as DataRow) ?? ((row is DataRowView) ? (row as DataRowView).Row : null));
            }
            else
            {
                Rows.Remove((row as DataRow) ?? ((row as DataRowView).Row));
            }

            EstimacionService.Instance.FullDelete(idSistema.Value);
            return true;
        }

        /// <summary>
        /// Blanks the estimation columns, every period value column and Level with tracking off, so
        /// nothing is queued for saving; the "main" and "sec" columns are left as they are.
        /// </summary>
        private void ClearEstimationRow(DataRow row)
        {
            if (row == null)
            {
                return;
            }
            DisableTrackingChangedCells = true;

            foreach (String column in RowFields)
            {
                row[column] = DBNull.Value;
            }

            row["Level"] = 0;

            foreach (String column in EstimacionService.ForecastEstimationTableFields)
            {
                row[column] = DBNull.Value;
            }

            // Walks the same periods as CreatePeriodColumns, so the column names built here match
            // the ones it created.
            for (DateTime date = StartDate;
                Periodicity.CompareDataPeriod((int)Recurrencia, date, EndDate) <= 0;
                date = Periodicity.GetNextPeriodo((int)Recurrencia, date))
            {
                for (int j = 0; j < LineFields.Length; j++)
                {
                    row[GetDataColumnName(LineFields[j], Periodicity.GetPeriodoFormat((Int32)Recurrencia, date))] = DBNull.Value;
                }
            }
            DisableTrackingChangedCells = false;
        }

        #endregion BuildForecast

        #region UpdateEstimation

        /// <summary>
        /// Finds the target Estimacion: one already in the batch, else the stored one, else one
        /// rebuilt from the row's columns; a row without an id gets a new Estimacion whose id is
        /// written back to the row.
        /// </summary>
        private void UpdateEstimation(PivotTableCellChanged cell, TList<Estimacion> list)
        {
            long? idSistema = EntityUtil.GetPropertyValue<long?>((Object)cell.Row, GetDataColumnName("IdSysEstimacion", null), true);
            Estimacion estimacion = null;
            if (idSistema.HasValue)
            {
                estimacion = list.Find(EstimacionColumn.IdSysEstimacion, idSistema.Value);
                if (estimacion == null)
                {
                    estimacion = EstimacionService.Instance.GetByIdSysEstimacion((long)idSistema);
                    if (estimacion == null)
                    {
                        estimacion = GetEstimacion(cell.Row);
                    }
                    list.Add(estimacion);
                }
            }
            else
            {
                estimacion = AddEstimacion(cell);
                idSistema = estimacion.IdSysEstimacion;
                list.Add(estimacion);
            }
            // A name with one part is an Estimacion property; a name "<field><separator><period
            // key>" is a period value of a LineaEstimacion; names with a "main" or "sec" suffix,
            // or with three or more parts, are ignored.
            String[] columnPref = cell.Column.ColumnName.Split(SeparatorChar);
            if (columnPref.Length == 1)
            {
                SetValue(cell, estimacion);
            }
            else if (columnPref.Length == 2 && columnPref[1] != MainDocSuffix && columnPref[1] != SecondaryDocSuffix)
            {
                // Existing estimations load their line collection lazily, only when a period cell
                // changes.
                if (!estimacion.IsNew && !estimacion.LineaEstimacionCollection.IsLoaded)
                {
                    estimacion.LineaEstimacionCollection = LineaEstimacionService.Instance.GetByIdSysEstimacion(estimacion.IdSysEstimacion);
                }
                UpdateLineaEstimation(cell, estimacion);
            }
        }

        /// <summary>
        /// Finds the LineaEstimacion for the cell's period through the row's IdLineaEstimacion
        /// column for the same period, creating it when absent.
        /// </summary>
        private void UpdateLineaEstimation(PivotTableCellChanged cell, Estimacion estimacion)
        {
            TList<LineaEstimacion> list = estimacion.LineaEstimacionCollection;
            String[] columnPref = cell.Column.ColumnName.Split(SeparatorChar);
            // GetColumnName swaps the field part and keeps the period and any revision, e.g.
            // "X@2<separator>P" becomes "IdLineaEstimacion@2<separator>P".
            long? id = EntityUtil.GetPropertyValue<long?>(cell.Row,
                GetColumnName(cell.Column.ColumnName, "IdLineaEstimacion"), true);

            LineaEstimacion lEstimacion = null;
            if (id != null)
            {
                lEstimacion = list.Find(LineaEstimacionColumn.IdLineaEstimacion, id.Value);
            }

            // A new line belongs to this estimation and takes its date from the period key in the
            // column name, parsed with the estimation's recurrence.
            if (lEstimacion == null)
            {
                lEstimacion = AppService.Create<LineaEstimacion>();
                lEstimacion.IdSysEstimacion = estimacion.IdSysEstimacion;
                lEstimacion.Fecha = Periodicity.GetPeriodoDate(estimacion.PeriodoRecurrencia, columnPref[1]);
                list.Add(lEstimacion);
            }
            SetValue(cell, lEstimacion);
        }

        #endregion UpdateEstimation

        /// <summary>
        /// Both the row fill and the id write-back run with tracking off, so they add no entries to
        /// ChangedCells, which Save is iterating.
        /// </summary>
        private Estimacion AddEstimacion(PivotTableCellChanged cell)
        {
            Estimacion estimacion = AddEstimacion(cell.Row, true);
            Update(cell, "IdSysEstimacion", null, estimacion.IdSysEstimacion);
            return estimacion;
        }

        private Estimacion AddEstimacion(DataRow row)
        {
            return AddEstimacion(row, false);
        }

        /// <summary>
        /// Creates an Estimacion from the Forecast's settings and this row's IdDocumento, and
        /// writes its values into the row as a root (Level 0).
        /// </summary>
        private Estimacion AddEstimacion(DataRow row, bool disableTracking)
        {
            Estimacion estimation = AppService.Create<Estimacion>();
            // Entries with "=" pair a Forecast property or quoted value with a differently named
            // Estimacion property, which fills the start, end and base unit fields read below; a
            // missing unit domain id is passed as 0.
            EntityUtil.CopyEntityValues(Forecast, estimation, "TipoDocumento",
                "TipoPropiedad",
                "TipoItemEstimable",
                "PeriodoRecurrencia",
                "FechaInicioPresupuesto=FechaInicioEstimacion",
                "FechaFinPresupuesto=FechaFinEstimacion",
                "IdDominioUnidad",
                "'" + DominioUnidadService.GetUnidadReferenciaBase(Forecast.IdDominioUnidad.GetValueOrDefault()) + "'=IdUnidadBase");
            // Taken from the row, not the Forecast, so each row keeps its own document id.
            estimation.IdDocumento = EntityUtil.GetPropertyValue<String>(row, "IdDocumento", true);

            // Whatever the argument, tracking is switched back on at the end of the method.
            DisableTrackingChangedCells = disableTracking;
            SetValue(row, "IdSysEstimacion", null, estimation.IdSysEstimacion);
            SetValue(row, "TipoDocumento", null, estimation.TipoDocumento);
            SetValue(row, "IdDocumento", null, estimation.IdDocumento);
            SetValue(row, "TipoPropiedad", null, estimation.TipoPropiedad);
            SetValue(row, "TipoItemEstimable", null, estimation.TipoItemEstimable);
            SetValue(row, "PeriodoRecurrencia", null, estimation.PeriodoRecurrencia);
            SetValue(row, "FechaInicioEstimacion", null, estimation.FechaInicioEstimacion);
            SetValue(row, "FechaFinEstimacion", null, estimation.FechaFinEstimacion);
            SetValue(row, "IdDominioUnidad", null, estimation.IdDominioUnidad);
            SetValue(row, "IdUnidadBase", null, estimation.IdUnidadBase);
            SetValue(row, "Level", null, 0);
            DisableTrackingChangedCells = false;

            return estimation;
        }

        #region Line_Estimacion_Edition

        #region Global

        /// <summary>
        /// Writes a column with tracking off, so code-driven values are not saved as user edits;
        /// tracking is on again afterwards.
        /// </summary>
        public void Update(PivotTableCellChanged cell, String columnName, String suffix, Object value)
        {
            Update(cell, GetDataColumnName(columnName, suffix), value);
        }

        public void Update(PivotTableCellChanged cell, String columnName, Object value)
        {
            DisableTrackingChangedCells = true;
            SetValue(cell.Row, columnName, value);
            DisableTrackingChangedCells = false;
        }

        #endregion Global

        /// <summary>
        /// The property name is the column name's first part; the pivot quantity column maps to
        /// UnidadesEstimadas, and DBNull becomes null.
        /// </summary>
        protected void SetValue(PivotTableCellChanged cell, Object entity)
        {
            String[] columPref = cell.Column.ColumnName.Split(SeparatorChar);
            if (columPref[0] == EstimacionService.PivotQuantityColumn)
                columPref[0] = "UnidadesEstimadas";

            EntityUtil.SetPropertyValue(entity, columPref[0], cell.Value == DBNull.Value ? null : cell.Value);
        }

        /// <summary>
        /// Builds an Estimacion only from the row's estimation row and table fields, used when the
        /// service has no stored record for the row's id.
        /// </summary>
        private Estimacion GetEstimacion(DataRow row)
        {
            Estimacion estimation = new Estimacion();
            foreach (String sc in EstimacionService.ForecastEstimationRowFields)
            {
                EntityUtil.SetPropertyValue(estimation, sc, EntityUtil.GetPropertyValue(row, GetDataColumnName(sc, null), true));
            }

            foreach (String sc in EstimacionService.ForecastEstimationTableFields)
            {
                EntityUtil.SetPropertyValue(estimation, sc, EntityUtil.GetPropertyValue(row, GetDataColumnName(sc, null), true));
            }
            return estimation;
        }

        #endregion Line_Estimacion_Edition

        #region AddTableEstimationData

        /// <summary>
        /// Loads child estimations into their own table and merges the item columns into it;
        /// without MultiBandas the row fields are added to that table as well.
        /// </summary>
        protected void AddChildEstimation(int? idDocumentoItem)
        {
            childTable = AddEstimationData(idDocumentoItem, true);
            AddItemTable(IdDocumento, childTable, true);
            if (!MultiBandas)
            {
                AddTableRowFields(childTable, null);
            }
        }

        protected void AddEstimationData(int? idDocumentoItem)
        {
            estimationTable = AddEstimationData(idDocumentoItem, false);
        }

        /// <summary>
        /// The int? item id is widened to long?, keeping null as null.
        /// </summary>
        protected DynamicDataTable AddEstimationData(int? idDocumentoItem, bool getChilds)
        {
            return EstimacionService.Instance.GetForForecast(forecast, idDocumentoItem == null ? null : (long?)idDocumentoItem, getChilds);
        }

        protected void AddItemTable(string idDocumento)
        {
            AddItemTable(idDocumento, this, false);
        }

        /// <summary>
        /// Does nothing when there is no item table; the item entity's TableColumns give the
        /// columns merged under the "sec" suffix.
        /// </summary>
        protected void AddItemTable(string idDocumento, DynamicDataTable ddTable, bool getChilds)
        {

            DataSet dsItem = GetItemTable(idDocumento, null, getChilds);
            if (dsItem == null)
            {
                return;
            }
            IEntity ent = AltrixContext.Current.Repository.Tables[itemTableName].CreateInstance() as IEntity;
            ddTable.AddTable(dsItem, ent.TableColumns, SecondaryDocSuffix);
        }

        #endregion AddTableEstimationData

        #region Add Item Table

        /// <summary>
        /// Returns null when no item table is mapped; otherwise selects the estimation row fields
        /// plus every item column, joining estimations to items by item type and, when known, item
        /// id.
        /// </summary>
        protected DataSet GetItemTable(String idDocumento, int? idDocumentoItem, bool getChilds)
        {
            if (String.IsNullOrEmpty(itemTableName))
            {
                return null;
            }
            String sql = "SELECT ";

            foreach (String field in estimableItemRowFields)
            {
                if (field == EstimacionService.PivotIdRootColumn)
                {
                    // Roots point at themselves: estimation 7 with no parent gives 7, and
                    // estimation 9 with parent 7 also gives 7, grouping a tree under one key.
                    sql += String.Format("COALESCE(Estimacion.IdEstimacionPadre, Estimacion.IdSysEstimacion) {0},", EstimacionService.PivotIdRootColumn);
                }
                else if (field == "Level")
                {
                    // Level is 0 for a root and 1 for a child, matching the values GetNewRow and
                    // AddEstimacion write.
                    sql += "CASE WHEN Estimacion.IdEstimacionPadre IS NULL THEN 0 ELSE 1 END Level,";
                }
                else
                {
                    sql += String.Format("Estimacion.{0},", field);
                }
            }
            sql += String.Format("table1.*\r\nFROM {0} table1 INNER JOIN Estimacion ON Estimacion.TipoItemEstimable = '{1}'", itemTableName, EscapeSql(TipoItemEstimable));
            if (!String.IsNullOrEmpty(itemIdField))
            {
                sql += "AND Estimacion.IdItemEstimable = table1." + itemIdField;
            }

            // String values are quoted with EscapeSql; the item id is numeric and is written
            // unquoted.
            string where = String.Format("Estimacion.TipoDocumento='{0}'", EscapeSql(TipoDocumento));
            if (!getChilds)
            {
                where += " AND Estimacion.IdEstimacionPadre IS NULL";
            }
            if (!String.IsNullOrEmpty(idDocumento))
            {
                where += String.Format(" AND Estimacion.IdDocumento='{0}'", EscapeSql(idDocumento));
            }
            if (idDocumentoItem.HasValue)
            {
                where += String.Format(" AND Estimacion.IdDocumentoItem={0}", idDocumentoItem);
            }

            // The secondary filter is wrapped in parentheses so an OR inside it cannot widen the
            // earlier conditions.
            if (!String.IsNullOrEmpty(SecondaryDocumentFilter))
            {
                where += String.Format(" AND ({0})", SecondaryDocumentFilter);
            }

            DataSet ds = QueryService.ExecuteQuery(sql, where);
            return ds;
        }

        /// <summary>
        /// Doubles each single quote for use inside a SQL literal, e.g. a'b becomes a''b; null
        /// stays null.
        /// </summary>
        private static String EscapeSql(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion Add Item Table

        protected void AddDocumentTable(String idDocumento)
        {
            AddDocumentTable(idDocumento, null);
        }

        /// <summary>
        /// Loads the document table with its id aliased as IdDocumento and the type code as
        /// TipoDocumento, records the entity's columns in DocumentTableFields and merges them under
        /// the "main" suffix.
        /// </summary>
        protected void AddDocumentTable(String idDocumento, int? idDocumentoItem)
        {
            if (ChangedCells.Count > 0)
            {
                throw new Exception(String.Format(
                   Properties.Resources.exc_PendingChanges_Arg1, Properties.Resources.msg_n_Forecast_Cap));
            }
            DataSet ds = QueryService.ExecuteQuery(BuildSelectTable(idDocumento, documentoTableName,
                idDocumentoField, idDocumentoItem, idDocumentoItemField), null);

            IEntity ent = AltrixContext.Current.Repository.Tables[documentoTableName].CreateInstance() as IEntity;
            DocumentTableFields = ent.TableColumns;
            AddTable(ds, DocumentRowFields, DocumentTableFields, MainDocSuffix);
        }

        protected void AddSecondaryDocumentTable(string idDocumento, int? idDocumentoItem)
        {
            if (String.IsNullOrEmpty(itemTableName))
            {
                return;
            }

            if (ChangedCells.Count > 0)
            {
                throw new Exception(String.Format(
                   Properties.Resources.exc_PendingChanges_Arg1, Properties.Resources.msg_n_Forecast_Cap));
            }

            // Same root-only rule as the main data table, so item rows line up with the loaded
            // estimations.
            bool getChilds = !onlyRoot;

            DataSet dsItem = GetItemTable(idDocumento, idDocumentoItem, getChilds);
            if (dsItem == null)
            {
                return;
            }
            IEntity ent = AltrixContext.Current.Repository.Tables[itemTableName].CreateInstance() as IEntity;
            AddTable(dsItem, estimableItemRowFields, ent.TableColumns, SecondaryDocSuffix);
        }

        protected void AddTable(String idDocumento, String tableName, String idDocumentoField, String[] rowFields)
        {
            String sql = BuildSelectTable(idDocumento, tableName, idDocumentoField);
            AddDataSet(sql, null, tableName, rowFields);
        }

        protected void AddDataSet(String sql, String where, String tableName, String[] rowFields)
        {
            DataSet ds = QueryService.ExecuteQuery(sql, where);
            AddDataSet(ds, tableName, rowFields);
        }

        /// <summary>
        /// Throws while edits are pending, then merges the data set using the named table's entity
        /// columns.
        /// </summary>
        protected void AddDataSet(DataSet ds, String tableName, String[] rowFields)
        {
            if (ChangedCells.Count > 0)
            {
                throw new Exception(String.Format(
                    Properties.Resources.exc_PendingChanges_Arg1, Properties.Resources.msg_n_Forecast_Cap));
            }

            IEntity ent = AltrixContext.Current.Repository.Tables[tableName].CreateInstance() as IEntity;
            AddTable(ds, rowFields, ent.TableColumns);
        }

        protected String BuildSelectTable(String idDocumento, String tableName, String idDocumentoField)
        {
            return BuildSelectTable(idDocumento, tableName, idDocumentoField, null, null);
        }

        /// <summary>
        /// For "CL" and id 42 this gives "SELECT IdCliente IdDocumento, 'CL' TipoDocumento,  * FROM
        /// Clientes WHERE IdCliente = '42'"; for "PT", "IdOTM IdDocumentoItem, " is inserted before
        /// the star.
        /// </summary>
        protected String BuildSelectTable(String idDocumento, String tableName, String idDocumentoField,
            int? idDocumentoItem, String idDocItemField)
        {
            string select = null;
            if (!String.IsNullOrEmpty(idDocItemField))
            {
                select = idDocItemField + " IdDocumentoItem, ";
            }
            String sql = String.Format("SELECT {0} IdDocumento, '{2}' TipoDocumento, {3} * FROM {1}",
                    idDocumentoField, tableName, EscapeSql(TipoDocumento), select);
            if (!String.IsNullOrEmpty(idDocumento) && !String.IsNullOrEmpty(idDocumentoField))
            {
                sql += String.Format(" WHERE {0} = '{1}'", idDocumentoField, EscapeSql(idDocumento));
            }
            if (idDocumentoItem.HasValue && !String.IsNullOrEmpty(idDocItemField))
            {
                // The item condition and main filter start the WHERE clause when no id condition
                // was added, and are joined with AND otherwise.
                if (!sql.Contains("WHERE"))
                {
                    sql += String.Format(" WHERE {0} = {1}", idDocItemField, idDocumentoItem);
                }
                else
                {
                    sql += String.Format(" AND {0} = {1}", idDocItemField, idDocumentoItem);
                }
            }
            if (!String.IsNullOrEmpty(MainDocumentFilter))
            {
                if (!sql.Contains("WHERE"))
                {
                    sql += String.Format(" WHERE {0}", mainDocumentFilter);
                }
                else
                {
                    sql += String.Format(" AND ({0})", mainDocumentFilter);
                }
            }
            return sql;
        }

        #region Generic Static Functions Line Column Name

        public static String GetOriginalColumnName(String fullColumnName)
        {
            String[] parts = GetColumnNameParts(fullColumnName);
            return parts[0];
        }

        public static String[] GetColumnNameParts(String fullColumnName)
        {
            return fullColumnName.Split(SeparatorChar);
        }

        public static String GetColumnName(String columnName, String valueField)
        {
            String[] parts = GetColumnNameParts(columnName);

            if (parts.Length < 2)
                return valueField;
            int index = parts[0].IndexOf("@");
            if (index < 0)
            {
                parts[0] = valueField;
            }
            else
            {
                parts[0] = valueField + parts[0].Substring(index);
            }

            return String.Join(SeparatorString, parts);
        }

        public static String GetDataColumnName(String preffix, String suffix, int revision)
        {
            return GetDataColumnName(preffix + "@" + revision.ToString(), suffix);
        }

        public static String GetDataColumnName(String preffix, String family, String suffix)
        {
            return GetDataColumnName(preffix + SeparatorString + family, suffix);
        }

        /// <summary>
        /// A null or empty suffix returns the prefix unchanged.
        /// </summary>
        public static String GetDataColumnName(String preffix, String suffix)
        {
            if (String.IsNullOrEmpty(suffix))
            {
                return preffix;
            }
            return preffix + SeparatorString + suffix;
        }

        #endregion Generic Static Functions Line Column Name

        #region Columnas

        /// <summary>
        /// Periods run from StartDate through the period containing EndDate, inclusive; a StartDate
        /// past EndDate creates none.
        /// </summary>
        private void CreatePeriodColumns()
        {
            for (DateTime date = StartDate;
                Periodicity.CompareDataPeriod((int)Recurrencia, date, EndDate) <= 0;
                date = Periodicity.GetNextPeriodo((int)Recurrencia, date))
            {
                CreatePeriodColumns(Periodicity.GetPeriodoFormat((Int32)Recurrencia, date));
            }
        }

        /// <summary>
        /// Column types come from ForecastLineFieldsTypeNames by index, so it must stay aligned
        /// with LineFields.
        /// </summary>
        protected virtual void CreatePeriodColumns(String keyPeriod)
        {
            for (int i = 0; i < LineFields.Length; i++)
            {
                CreateColumn(LineFields[i], keyPeriod, Type.GetType(EstimacionService.ForecastLineFieldsTypeNames[i]));
            }
        }

        /// <summary>
        /// Revision columns are always decimal and named "name@revision" plus the suffix.
        /// </summary>
        protected DataColumn CreateColumn(String name, String suffix, int iRev)
        {
            return CreateColumn(name + "@" + iRev.ToString(), suffix, typeof(decimal));
        }
        #endregion Columnas

        #region Funciones Estimacion

        /// <summary>
        /// Empty hook that BuildForecast calls last, after the period columns exist.
        /// </summary>
        public virtual void Recalcular()
        {
        }

        #endregion Funciones Estimacion

        protected void SetValue(DataRow row, String preffix, String suffix, Object value)
        {
            SetValue(row, GetDataColumnName(preffix, suffix), value);
        }

        /// <summary>
        /// Whether this write is queued in ChangedCells depends on DisableTrackingChangedCells at
        /// the time of the call.
        /// </summary>
        protected void SetValue(DataRow row, String columnName, Object value)
        {
            row[columnName] = value;
        }

        /// <summary>
        /// Reads column prefix + separator + family + separator + suffix, with DBNull or unparsable
        /// values giving 0.
        /// </summary>
        protected decimal GetDecimalValue(DataRow row, String preffix, String family, String suffix)
        {
            return GetDecimalValue(row[preffix + SeparatorString + family + SeparatorString + suffix]);
        }

        protected decimal GetDecimalValue(DataRow row, String preffix, String suffix)
        {
            return GetDecimalValue(row, preffix + SeparatorString + suffix);
        }

        protected decimal GetDecimalValue(DataRow row, String columName)
        {
            return GetDecimalValue(row[columName]);
        }

        protected decimal GetDecimalValue(DataRow row, String preffix, String suffix, int revision)
        {
            return GetDecimalValue(row, preffix + "@" + revision.ToString(), suffix);
        }

        protected decimal? GetDecimalNullValue(DataRow row, String preffix, String family, String suffix)
        {
            return GetDecimalNullValue(row, preffix + SeparatorString + family + SeparatorString + suffix);
        }

        protected decimal? GetDecimalNullValue(DataRow row, String preffix, String suffix)
        {
            return GetDecimalNullValue(row, GetDataColumnName(preffix, suffix));
        }

        protected decimal? GetDecimalNullValue(DataRow row, String columnName)
        {
            return GetDecimalNullValue(row[columnName]);
        }

        /// <summary>
        /// Same as GetDecimalNullValue, with null turned into 0.
        /// </summary>
        protected decimal GetDecimalValue(Object value)
        {
            return GetDecimalNullValue(value).GetValueOrDefault(0);
        }

        /// <summary>
        /// DBNull gives null; other values are parsed from their ToString text, so 3 gives 3 and
        /// "abc" gives null.
        /// </summary>
        protected decimal? GetDecimalNullValue(Object value)
        {
            if (value == DBNull.Value)
            {
                return null;
            }

            decimal number = 0;
            if (Decimal.TryParse(value.ToString(), out number))
            {
                return number;
            }
            return null;
        }

    }
}
