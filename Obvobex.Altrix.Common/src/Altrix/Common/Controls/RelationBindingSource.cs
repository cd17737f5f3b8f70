/*
 * A BindingSource that fills itself with rows of a foreign table described by
 * ControlFieldSettings, by building a SQL SELECT and running it through the current
 * ConnectionScope. Initialize must come first, since the query, the table lookup and the cache all
 * read those settings. Tables named in a fixed list are read synchronously and kept in a cache
 * shared by all instances, keyed by table name; other tables are read on a BackgroundWorker by
 * default, and the data source is set when it completes. The column list is derived from the
 * settings, the repository's default and localized field lists, the relation and copy mappings and
 * the local filter fields, and an authorization filter is ANDed into the WHERE clause when
 * enabled.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services;
using System.Collections.Generic;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Common.Core.Utilities;

namespace Obvobex.Altrix.Common.Controls {

    public class RelationBindingSource : BindingSource {
        private ControlFieldSettings fieldSettings;
        /// <summary>
        /// Table, fields and localizedFields are computed on first read and cleared by Refresh so
        /// the repository is read again.
        /// </summary>
        private Tabla table;
        private string[] fields;
        private string[] localizedFields;
        private string[] localFilterFields;
        /// <summary>
        /// Local filter fields in effect at the last Refresh, compared in LocalFilterFields to
        /// decide whether a new fetch is needed.
        /// </summary>
        private string[] previousFetchedlocalFilterFields;
        private bool fetched;

        #region Private fields
        /// <summary>
        /// ';'-separated names of tables whose data is cached; EsCacheable wraps the name in ';' so
        /// only whole, case-sensitive names match.
        /// </summary>
        private static string cacheable = ";Paises;Continente;Municipios;Provincias;ClasificacionCliente;FormaPagos;Unidades;Idiomas;TipoIVA;Sectores;Bancos;Sectores;TipoTransaccion;Incoterm;Almacen;TipoComision;Regiones;";
        /// <summary>
        /// Shared by all instances; entries leave only through RemoveFromCache or ClearCachedData.
        /// </summary>
        private static Dictionary<string, object> relationCache = new Dictionary<string, object>();
        private bool applyAuthorizationFilter = true;
        private BackgroundWorker backWorker;
        #endregion


        /// <summary>
        /// Initializes the binding source with the data relation information
        /// </summary>
        /// <param name="fieldSettings"></param>
        public bool Initialize(ControlFieldSettings fieldSettings) {
            return Initialize(fieldSettings, applyAuthorizationFilter);
        }


        public bool Initialize(ControlFieldSettings fieldSettings, bool applyAuthorizationFilter) {
            this.fieldSettings = fieldSettings;
            this.AllowNew = false;
            ApplyAuthorizationFilter = applyAuthorizationFilter;
            // Returns true only when data was fetched and assigned at once, which is the cacheable
            // case; a background load for another table returns false, and with AutoFetchData off
            // nothing is fetched.
            return fieldSettings.AutoFetchData && Refresh();
        }

        public bool ApplyAuthorizationFilter {
            get { return applyAuthorizationFilter; }
            set { applyAuthorizationFilter = value; }
        }


        private Tabla Table {
            get {
                if (table == null && fieldSettings != null) {
                    // Refresh clears this field, so the repository is read once per refresh.
                    table = AltrixApp.Repository.Tables[fieldSettings.ForeignTableName];
                }
                return table;
            }
        }

        /// <summary>
        /// List of fields for the local table (the current table) that will be used to filter the remote table
        /// </summary>
        public string[] LocalFilterFields {
            get { return localFilterFields; }
            set {
                // Compared element by element, so the same names in a new array do not trigger a
                // refresh.
                if (AreStringArraysEqual(value, localFilterFields)) {
                    // the same fields. Leave it as it is
                    return;
                }
                this.localFilterFields = value;
                // Clearing the fields to null, or setting them before the first fetch, only stores
                // them; the next query uses them.
                if (localFilterFields != null) {
                    // there is new filter fields:
                    if ((fetched || DataSource != null)) {
                        // if there was already a data fetch or a data source connection

                        if (!AreStringArraysEqual(this.localFilterFields, previousFetchedlocalFilterFields)) {
                            // refesh if the fetched fields are different
                            Refresh();
                        }
                    }
                }
            }
        }


        public string[] LocalizedFields {
            get {
                if (localizedFields == null) {
                    if (Table != null) {
                        // Order of preference: the table's own localized default list, then
                        // localized names of all fields for a localizable table, then the plain
                        // field names.
                        if (string.IsNullOrEmpty(Table.ListaCamposPorDefectoLocalizada)) {
                            if (Table.Localizable) {
                                localizedFields = AltrixApp.Repository.GetListaCamposLocalizada(Table, Table.GetFieldNames(true));
                            } else {
                                localizedFields = Table.GetFieldNames(true);
                            }
                        } else {
                            localizedFields = Table.ListaCamposPorDefectoLocalizada.Split(';');
                        }
                    } else {
                        // Without a table definition the comma-separated SelectFields are returned
                        // but not stored, so they are split again on each read; with none, null is
                        // returned.
                        if (fieldSettings != null && !string.IsNullOrEmpty(fieldSettings.SelectFields)) {
                            return fieldSettings.SelectFields.Split(',');
                        }
                    }
                }

                return localizedFields;
            }

        }

        public string[] Fields {
            get {
                if (fields == null) {

                    if (Table != null) {
                        // The table's default field list, ';'-separated, wins over the full list
                        // of field names.
                        if (string.IsNullOrEmpty(((TablaBase)Table).ListaCamposPorDefecto)) {
                            fields = Table.GetFieldNames(true);
                        } else {
                            fields = ((TablaBase)Table).ListaCamposPorDefecto.Split(';');
                        }

                    } else {
                        if (fieldSettings != null && !string.IsNullOrEmpty(fieldSettings.SelectFields)) {
                            return fieldSettings.SelectFields.Split(',');
                        }
                    }
                }
                return fields;
            }
        }

        public bool Refresh() {
            return Refresh(true);
        }

        public bool Refresh(bool background) {
            this.fetched = true;
            // Clearing the cached values makes Table, Fields and LocalizedFields reread the
            // repository for this fetch.
            fields = null;
            table = null;
            localizedFields = null;

            // Remembered so a LocalFilterFields assignment with the same fields does not fetch
            // again.
            previousFetchedlocalFilterFields = localFilterFields;

            return InternalRefresh(background);
        }

        [Browsable(false)]
        public bool IsCacheable {
            get {
                return fieldSettings != null && EsCacheable(fieldSettings.ForeignTableName);
            }
        }

        [Browsable(false)]
        public object CachedData {
            get {
                object value = null;
                // Reads the cache even for tables that are not cacheable, where it finds nothing
                // because the setter never stores them.
                if (relationCache.TryGetValue(fieldSettings.ForeignTableName, out value)) {
                    return value;
                }
                return null;
            }
            set {
                if (IsCacheable) {
                    // An existing entry is never replaced; to store new data for a table,
                    // RemoveFromCache must run first.
                    if (!relationCache.ContainsKey(fieldSettings.ForeignTableName)) {
                        relationCache.Add(fieldSettings.ForeignTableName, value);
                    }
                }
            }
        }

        [Browsable(false)]
        public bool Fetched {
            get { return fetched; }
        }


        public bool InternalRefresh(bool background) {
            if (!IsCacheable) {
                if (background) {
                    // A new worker per call; backWorker points to the newest, and OnBackCompleted
                    // uses that to drop results from older ones. The query is built on the calling
                    // thread and passed as the argument.
                    backWorker = new BackgroundWorker();
                    backWorker.DoWork += OnBackDoWork;
                    backWorker.RunWorkerCompleted += OnBackCompleted;
                    backWorker.RunWorkerAsync(BuildQuery());
                } else {
                    this.DataSource = GetData();
                }
                // False for non-cacheable tables even when the data was loaded synchronously.
                return false;
            }
            object cacheValue = CachedData;

            // The first source to refresh a cacheable table reads and stores it; later ones reuse
            // the same stored object.
            if (cacheValue == null) {
                cacheValue = GetData();
                CachedData = cacheValue;
            } else {
                // Inside a transaction on another connection string the data is read again from
                // that connection; the cache setter keeps the earlier entry, so the fresh rows go
                // only to this source.
                if (ConnectionScope.Current.HasTransaction) {
                    if (!DataRepository.Provider.ConnectionString.Equals(ConnectionScope.Current.TransactionManager.ConnectionString)) {
                        // el scope actual está dentro de una transaccion conectado a una BD remota; y la cache local es de la BD Local, se vuelven a leer los datos:
                        cacheValue = GetData();
                        CachedData = cacheValue;
                    }
                }
            }
            DataSource = cacheValue;

            return true;
        }

        private DataTable GetData() {
            DataSet dataset;

            // Se usa el proveedor de datos del Scope actual, que puede apuntar a una db externa si hay una transaccion
            if (ConnectionScope.Current.HasTransaction) {
                // Within a transaction the command runs through the scope's transaction manager.
                dataset = ConnectionScope.Current.DataProvider.ExecuteDataSet(ConnectionScope.Current.TransactionManager, CommandType.Text, BuildQuery());
            } else {
                dataset = ConnectionScope.Current.DataProvider.ExecuteDataSet(CommandType.Text, BuildQuery());
            }

            // Null when the command returns no tables; an empty first table is still returned.
            if (dataset != null && dataset.Tables.Count > 0) {
                return dataset.Tables[0];
            }
            return null;
        }

        public string BuildQuery() {
            if (fieldSettings == null) {
                return null;
            }

            string projection = fieldSettings.SelectFields;
            string localizedProjection = null;

            // Cacheable tables load every column, as do settings that copy same-named fields with
            // neither a select list nor a mapping.
            if (IsCacheable || (fieldSettings.CopySameNamedFields && string.IsNullOrEmpty(projection) && fieldSettings.CopyFieldsMapping == null)) {
                projection = "*";
            }

            string extraProjection = string.Empty;

            if (projection == null || !projection.StartsWith("*")) {
                // An empty select list takes the repository's default fields; a leading '+' adds
                // the listed columns to them. Example: Fields Codigo,Nombre and SelectFields
                // "+Extra" give "Codigo,Nombre,Extra".
                if (string.IsNullOrEmpty(projection) || projection.StartsWith("+")) {
                    string[] fields = Fields;
                    if (fields == null) {
                        projection = "*";
                    } else {
                        if (projection != null && projection.StartsWith("+")) {
                            projection = string.Join(",", fields) + "," + projection.Substring(1);
                        } else {
                            projection = string.Join(",", fields);
                        }
                    }

                    if (Table != null && Table.Localizable) {
                        string[] localFields = LocalizedFields;
                        // For a localizable table a localized list is built alongside and, when
                        // set, replaces the plain projection in the final SELECT.
                        localizedProjection = localFields == null ? "*" : string.Join(",", localFields);
                    }

                }

                if (!projection.Equals("*")) {
                    // The value and display columns count as present only under their whole name;
                    // the other columns are found by substring match, so a column whose name is
                    // inside a longer one is treated as present and is not added.
                    if (fieldSettings.ValueField != null && !ContainsField(projection, fieldSettings.ValueField)) {
                        extraProjection = "," + fieldSettings.ValueField;
                    }

                    if (!string.IsNullOrEmpty(fieldSettings.DisplayField) && !ContainsField(projection + extraProjection, fieldSettings.DisplayField)) {
                        extraProjection = extraProjection + "," + fieldSettings.DisplayField;
                    }

                    if (fieldSettings.RelationFilter != null) {
                        foreach (string f in fieldSettings.RelationFilter) {
                            if (f.IndexOf("=") >= 0) {
                                // Relation filter entries contribute the column after '=', while
                                // copy mappings below contribute the column before it.
                                string field = f.Substring(f.IndexOf("=") + 1);
                                if ((projection + extraProjection).IndexOf(field) < 0) {
                                    extraProjection = extraProjection + "," + field;
                                }
                            } else {
                                if ((projection + extraProjection).IndexOf(f) < 0) {
                                    extraProjection = extraProjection + "," + f;
                                }
                            }
                        }
                    }

                    if (fieldSettings.CopyFieldsMapping != null) {
                        foreach (string f in fieldSettings.CopyFieldsMapping) {
                            if (f.IndexOf("=") >= 0) {
                                string field = f.Substring(0, f.IndexOf("="));
                                if ((projection + extraProjection).IndexOf(field) < 0) {
                                    extraProjection = extraProjection + "," + field;
                                }
                            } else {
                                if ((projection + extraProjection).IndexOf(f) < 0) {
                                    extraProjection = extraProjection + "," + f;
                                }
                            }
                        }
                    }
                }
            }

            // With all columns selected the local filter fields are already included, and only the
            // localized columns are added for a localizable table.
            if (projection.Equals("*")) {
                if (Table != null && Table.Localizable) {
                    localizedProjection += AltrixApp.Repository.GetCamposLocalizados(Table, Table.GetFieldNames(false), ',');
                }
            } else {
                if (localFilterFields != null) {
                    foreach (string f in localFilterFields) {
                        if ((projection + extraProjection).IndexOf(f) < 0) {
                            extraProjection = extraProjection + "," + f;
                        }
                    }
                }
            }


            if (!string.IsNullOrEmpty(extraProjection)) {
                projection += extraProjection;
                if (Table != null && Table.Localizable) {
                    // With no localized list yet the whole projection is localized; otherwise only
                    // the added columns are.
                    localizedProjection += AltrixApp.Repository.GetCamposLocalizados(Table, localizedProjection == null ? projection : extraProjection, ',');
                }
            }

            string filter = !string.IsNullOrEmpty(fieldSettings.WhereFilter) ? " WHERE (" + fieldSettings.WhereFilter + ")" : string.Empty;

            string order = !string.IsNullOrEmpty(fieldSettings.OrderBy) ? " ORDER BY " + fieldSettings.OrderBy : string.Empty;

            if (ApplyAuthorizationFilter) {
                string authorizationFilter = AltrixApp.Services.Get<IAuthorizationService>().AuthorizationFilter(fieldSettings.ForeignTableName);
                if (!string.IsNullOrEmpty(authorizationFilter)) {
                    //remplaza las variables de contexto:
                    string whereexpr = EntityDataUtil.GetFilterExpression(null, authorizationFilter);

                    // The authorization condition is ANDed with the settings' WHERE clause, or
                    // starts one if there was none.
                    if (filter != string.Empty) {
                        filter += " AND ";
                    } else {
                        filter += " WHERE ";
                    }
                    //remplaza los nombres de campo por nombres de columna
                    filter += "(" + EntityDataUtil.GetSQLFilterExpression(fieldSettings.ForeignTableName, whereexpr) + ")";
                }
            }

            // Example: projection Codigo,Nombre plus an added Id for table T with WhereFilter
            // "Activo=1" and no order gives "SELECT Codigo,Nombre,Id FROM [T] WHERE (Activo=1);"
            // followed by a new line; a localized list, when set, takes the projection's place.
            string query = string.Format("SELECT {0} FROM [{1}]{2}{3};{4}", localizedProjection ?? projection, fieldSettings.ForeignTableName, filter, order, Environment.NewLine);
            return query;
        }

        static bool ContainsField(string list, string field) {
            // Items are compared after trimming spaces and square brackets, ignoring case: "[Id],
            // Nombre" contains "id" but not "Nom".
            foreach (string item in list.Split(','))
                if (string.Equals(item.Trim().Trim('[', ']'), field.Trim().Trim('[', ']'), StringComparison.OrdinalIgnoreCase))
                    return true;
            return false;
        }

        void OnBackCompleted(object sender, RunWorkerCompletedEventArgs e) {

            // The result is null when the query returned no tables; an exception in DoWork also
            // ends here and leaves the data as it was. Only the latest refresh's result is kept.
            if (e.Error == null && sender == backWorker)
                DataSource = e.Result;
            // The worker is unhooked and disposed whether or not its result was used.
            BackgroundWorker worker = (BackgroundWorker)sender;
            worker.DoWork -= OnBackDoWork;
            worker.RunWorkerCompleted -= OnBackCompleted;
            worker.Dispose();
            // Only the current worker clears the reference, so a newer load still running stays
            // tracked.
            if (worker == backWorker) {
                backWorker = null;
            }

        }

        void OnBackDoWork(object sender, DoWorkEventArgs e) {
            DataSet dataset;


            // Runs on the worker thread with the query built by InternalRefresh; e.Result stays
            // null when no table comes back, and an exception reaches OnBackCompleted as e.Error.
            if (ConnectionScope.Current.HasTransaction) {
                dataset = ConnectionScope.Current.DataProvider.ExecuteDataSet(ConnectionScope.Current.TransactionManager, CommandType.Text, e.Argument.ToString());
            } else {
                dataset = ConnectionScope.Current.DataProvider.ExecuteDataSet(CommandType.Text, e.Argument.ToString());
            }

            if (dataset != null && dataset.Tables.Count > 0) {
                e.Result = dataset.Tables[0];
            }


        }




        /// <summary>
        /// After removal, the next refresh of a source for that table reads it again and stores the
        /// new data.
        /// </summary>
        public static void RemoveFromCache(string cacheKey) {
            if (relationCache.ContainsKey(cacheKey)) {
                relationCache.Remove(cacheKey);
            }
        }
        public static void ClearCachedData() {
            relationCache.Clear();
        }
        public static bool EsCacheable(string tableName) {
            if (string.IsNullOrEmpty(tableName)) {
                return false;
            }
            // Example: "Paises" matches ";Paises;", while "Pais" or "paises" does not.
            return cacheable.IndexOf(";" + tableName + ";") >= 0;
        }

        public object FindItem(string propertyName, object value) {
            if (this.DataSource == null) {
                return null;
            }
            // Find returns -1 when no row matches, which becomes null; otherwise the list item at
            // that position is returned, such as a DataRowView when the source is a DataTable.
            int index = Find(propertyName, value);
            if (index >= 0) {
                return this[index];
            }
            return null;
        }

        private bool AreStringArraysEqual(string[] array1, string[] array2) {
            // Two nulls count as equal and null against non-null as different; otherwise elements
            // are compared in order with ordinal string equality, so [A,B] and [B,A] differ.
            if (array1 == null || array2 == null) {
                return (array1 == array2);
            }

            if (array1.Length != array2.Length) {
                return false;
            }

            for (int count = 0; count < array1.Length; count++) {
                if (array1[count] != array2[count]) {
                    return false;
                }
            }

            return true;
        }
    }
}
