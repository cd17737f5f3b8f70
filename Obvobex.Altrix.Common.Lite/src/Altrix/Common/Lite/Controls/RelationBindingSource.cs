using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Common.Core.Utilities;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    /// <summary>
    /// Fuentes de datos para los combos de las relaciones.
    /// </summary>
    public class RelationBindingSource : BindingSource
    {
        /// <summary>
        /// Binding source for relation drop-downs; it builds the SELECT from the field settings and
        /// keeps some tables in a static, process-wide cache.
        /// </summary>
        private ControlFieldSettings fieldSettings;
        private Tabla table;
        private string[] fields;
        private string[] localizedFields;
        private string[] localFilterFields;
        private bool fetched;

        /// <summary>
        /// Inicializa el BindingSource en base a los settings del control de relación
        /// </summary>
        /// <param name="fieldSettings"></param>
        public bool Initialize(ControlFieldSettings fieldSettings)
        {
            return Initialize(fieldSettings, applyAuthorizationFilter);
        }

        /// <summary>
        /// Inicializa el BindingSource en base a los settings del control de relación
        /// </summary>
        /// <param name="fieldSettings"></param>
        public bool Initialize(ControlFieldSettings fieldSettings, bool applyAuthorizationFilter)
        {
            this.fieldSettings = fieldSettings;

            AllowNew = false;
            ApplyAuthorizationFilter = applyAuthorizationFilter;

            // Without AutoFetchData nothing loads until Refresh is called; false is returned.
            if (fieldSettings.AutoFetchData)
                return Refresh();

            return false;
        }

        /// <summary>
        /// Indica si aplicar el filtro de autorización si existe o no
        /// </summary>
        public bool ApplyAuthorizationFilter
        {
            get { return applyAuthorizationFilter; }
            set { applyAuthorizationFilter = value;}
        }

        private Tabla Table
        {
            get
            {
                // Resolved lazily and cleared on each Refresh so repository changes are picked up.
                if (table == null && fieldSettings !=null)
                    table = AltrixApp.Repository.Tables[fieldSettings.ForeignTableName];
                return table;
            }
        }

        /// <summary>
        /// Campos a aplicar filtro local. No establece una relación subyacente.
        /// </summary>
        public string[] LocalFilterFields
        {
            set 
            { 
                localFilterFields = value;
                // Refetches only after the first load, because the filter fields become part of
                // the query's column list.
                if (localFilterFields != null && (fetched || DataSource != null) )
                    Refresh();
            }
            get
            {
                return localFilterFields;
            }

        }

        /// <summary>
        /// Propiedad interna para optimizar el rendimiento
        /// </summary>
        public string[] LocalizedFields
        {
            get
            {
                // With no table, the SelectFields split is returned each time without being
                // stored, so it is recomputed on every call.
                if (this.localizedFields == null)
                {
                    if (Table != null)
                    {
                        if (String.IsNullOrEmpty(Table.ListaCamposPorDefectoLocalizada))
                            if (Table.Localizable)
                                localizedFields = AltrixApp.Repository.GetListaCamposLocalizada(Table, Table.GetFieldNames(true));
                            else
                                localizedFields = Table.GetFieldNames(true);
                        else
                            localizedFields = Table.ListaCamposPorDefectoLocalizada.Split(';');
                    }
                    else if(fieldSettings != null && !string.IsNullOrEmpty(fieldSettings.SelectFields))
                        return fieldSettings.SelectFields.Split(',');
                }
                return localizedFields;

            }
        }

        /// <summary>
        /// Propiedad interna para optimizar el rendimiento
        /// </summary>
        public string[] Fields
        {
            get
            {
                if (fields == null)
                {
                    if (Table != null)
                    {
                        if (String.IsNullOrEmpty(Table.ListaCamposPorDefecto))
                            fields = Table.GetFieldNames(true);
                        else
                            fields = Table.ListaCamposPorDefecto.Split(';');
                    }
                    else if(fieldSettings!=null && !string.IsNullOrEmpty(fieldSettings.SelectFields))
                        return fieldSettings.SelectFields.Split(',');
                }
                return fields;

            }
        }

        /// <summary>
        /// Actualiza los datos
        /// </summary>
        public bool Refresh()
        {
            return Refresh(true);
        }
        /// <summary>
        /// Actualiza los datos
        /// </summary>
        public bool Refresh(bool background)
        {
            // Clears the cached column lists and table so the next query is built from current
            // settings.
            fetched = true;
            fields = null;
            table = null;
            localizedFields = null;
            return InternalRefresh(background);
        }

        /// <summary>
        /// Indica si es una tabla en la cache
        /// </summary>
        [Browsable(false)]
        public bool IsCacheable
        {
            get
            {
                if (fieldSettings != null)
                    return EsCacheable(fieldSettings.ForeignTableName);
                else
                    return false;
            }
        }

        /// <summary>
        /// Retorna si tiene data en caché
        /// </summary>
        [Browsable(false)]
        public object CachedData
        {
            get
            {
                object data = null;

                // Throws if fieldSettings is null; the key is the foreign table name.
                if (relationCache.TryGetValue(fieldSettings.ForeignTableName, out data))
                    return data;
                else
                    return null;
            }
            set
            {
                // Only the first value for a table is kept; later sets are ignored, so refreshing
                // a cached table goes through RemoveFromCache.
                if (IsCacheable && !relationCache.ContainsKey(fieldSettings.ForeignTableName))
                    relationCache.Add(fieldSettings.ForeignTableName, value);
            }
        }

        [Browsable(false)]
        public bool Fetched
        {
            get { return fetched; }
        }

        /// <summary>
        /// Actualiza los datos.
        /// Si es una tabla en caché en background (asíncrono) muestra una lista vacía y
        /// rellena la tabla en cuanto los datos estén listos.
        /// </summary>
        public bool InternalRefresh(bool background)
        {
            object data;
            
            // Tables that are not cached load in the background by default; the list is empty
            // until the worker finishes, and false is returned.
            if (!IsCacheable) //Si no esta en el storage traida datos de la tabla
            {
                if (background)
                {
                    BackgroundWorker bgw = new BackgroundWorker();
                    bgw.DoWork += OnBackDoWork;
                    bgw.RunWorkerCompleted += OnBackCompleted;
                    bgw.RunWorkerAsync(BuildQuery());
                }
                else
                {
                    DataSource = GetData();
                }
                return false;
            }
            else
            {
                data = CachedData;

                // Reloads, without replacing the cached entry, when an open transaction uses a
                // different connection, so that data from that transaction is not cached for
                // everyone.
                if (data == null || (ConnectionScope.Current.HasTransaction && !DataRepository.Provider.ConnectionString.Equals(ConnectionScope.Current.TransactionManager.ConnectionString)))
                {
                    data = GetData();
                    CachedData = data;
                }
                DataSource = data;
                
                // True means the data is already in place when the method returns.
                return true;
            }
        }



        private DataTable GetData()
        {
            DataSet data;

            if (ConnectionScope.Current.HasTransaction)
                data = ConnectionScope.Current.DataProvider.ExecuteDataSet(ConnectionScope.Current.TransactionManager, CommandType.Text, BuildQuery());
            else
                data = ConnectionScope.Current.DataProvider.ExecuteDataSet(CommandType.Text, BuildQuery());
            
            if (data != null && data.Tables.Count > 0)
                return data.Tables[0];
            else
                return null;
        }

        /// <summary>
        /// Construye una instruccion sql para tomar los datos
        /// </summary>
        public string BuildQuery()
        {
            if (fieldSettings == null)
                return null;

            string selectFields = fieldSettings.SelectFields;

            string localMembers=null;

            //Los campos a recuperar son * si esta previsto recogerlo si es cacheable
            //(a todos los campos) o si es automática la copia de los campos con el mismo nombre
            //y además no hay explicitadas. Si se entra en este bloque nunca se puede seleccionar entonces
            //los campos localizados es por esto que se determina la variable a null.
            //Se hace esto aquí porque si tenemos definidos expresamente los campos, a no ser
            //que sea cacheable en todos, no se cargara nunca.
            if (IsCacheable || (fieldSettings.CopySameNamedFields
                && String.IsNullOrEmpty(selectFields) && fieldSettings.CopyFieldsMapping == null))
            {
                selectFields = "*";
            }


            string extraFields = string.Empty;

            if (selectFields == null || !selectFields.StartsWith("*"))
            {
                //Si no están definidos se cogen los de por defecto de la tabla, si no, se coge la lista de campos por defecto
                //para esa tabla relacionada.
                if (string.IsNullOrEmpty(selectFields) || selectFields.StartsWith("+"))
                {
                    string[] fields = Fields;
                    if (fields == null) //Si no hay campos se recogen todos
                        selectFields = "*";
                    else
                    {
                        if (selectFields != null && selectFields.StartsWith("+"))
                            selectFields = string.Join(",", fields) + "," + selectFields.Substring(1); //Se añaden estos campos si hay extras adicionales
                        else
                            selectFields = string.Join(",", fields);
                    }
                    if (Table != null && Table.Localizable)
                    {
                        string[] localizedFields = LocalizedFields;
                        // For localizable tables localMembers replaces selectFields in the final
                        // SELECT.
                        localMembers = localizedFields == null ? "*" : string.Join(",", localizedFields);
                    }
                }

                //Los campos obligatorios para el binding y los de filtro local + campos de coste adicionales
                if (!selectFields.Equals("*"))
                {
                    // The value and display checks compare whole column names; the other presence
                    // checks are substring matches, so a name inside a longer one such as "Id" in
                    // "IdPais" counts as present and is not added.
                    if (fieldSettings.ValueField != null && !ContainsField(selectFields, fieldSettings.ValueField))
                        extraFields = "," + fieldSettings.ValueField;
                    if (!string.IsNullOrEmpty(fieldSettings.DisplayField) && !ContainsField(selectFields + extraFields, fieldSettings.DisplayField))
                        extraFields += "," + fieldSettings.DisplayField;

                    if (fieldSettings.RelationFilter != null)
                    {
                        foreach (string field in fieldSettings.RelationFilter)
                        {
                            //Se comprueba si es un campo nativo de la relación, o de un campo.
                            //Si es de un campo (Valor= TipoRelacion) se coge el campo destino
                            if (field.IndexOf("=") >= 0)
                            {
                                // Relation filters take the right side of "a=b", and copy mappings
                                // take the left side.
                                string destField = field.Substring(field.IndexOf("=") + 1);
                                if ((selectFields + extraFields).IndexOf(destField) < 0)
                                    extraFields += "," + destField;
                            }
                            else if ((selectFields + extraFields).IndexOf(field) < 0)
                                extraFields += "," + field;
                        }
                    }

                    if (fieldSettings.CopyFieldsMapping != null)
                    {
                        foreach (string field in fieldSettings.CopyFieldsMapping)
                        {
                            //Se comprueba si es un campo nativo de la relación, o de un campo.
                            //Si es de un campo (Valor= TipoRelacion) se coge el campo origen
                            if (field.IndexOf("=") >= 0)
                            {
                                string destField = field.Substring(0, field.IndexOf("="));
                                if ((selectFields + extraFields).IndexOf(destField) < 0)
                                    extraFields += "," + destField;
                            }
                            else
                            {
                                if ((selectFields + extraFields).IndexOf(field) < 0)
                                    extraFields += "," + field;
                            }
                        }
                    }
                }
                
            }

            if (selectFields.Equals("*"))
            {
                if (Table != null && Table.Localizable)
                    localMembers += AltrixApp.Repository.GetCamposLocalizados(Table, Table.GetFieldNames(false), ',');
            }
            else if (localFilterFields != null)
            {
                foreach (string field in localFilterFields)
                {
                    if ((selectFields + extraFields).IndexOf(field) < 0)
                        extraFields += "," + field;
                }
            }

            if (!string.IsNullOrEmpty(extraFields))
            {
                selectFields += extraFields;
                if (Table != null && Table.Localizable)
                    localMembers += AltrixApp.Repository.GetCamposLocalizados(Table, localMembers == null ? selectFields : extraFields, ',');
            }

            string filter = !string.IsNullOrEmpty(fieldSettings.WhereFilter) ? " WHERE (" + fieldSettings.WhereFilter + ")" : string.Empty;
            string sort = !string.IsNullOrEmpty(fieldSettings.OrderBy) ? " ORDER BY " + fieldSettings.OrderBy : string.Empty;

            //Añadimos el filtro de seguridad
            if (ApplyAuthorizationFilter)
            {
                string authFilter = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.IAuthorizationService>().AuthorizationFilter(fieldSettings.ForeignTableName);
                if (!string.IsNullOrEmpty(authFilter))
                {
                    string authFilterEx = EntityDataUtil.GetFilterExpression(null, authFilter);

                    // The authorization filter is combined with AND and wrapped in parentheses so
                    // an OR inside it cannot widen the WHERE clause.
                    if (filter != string.Empty)
                        filter += " AND ";
                    else
                        filter += " WHERE ";

                    filter += "(" + EntityDataUtil.GetSQLFilterExpression(fieldSettings.ForeignTableName, authFilterEx) + ")";
                }
            }
            // Uses localMembers if set, otherwise selectFields.
            string sql = string.Format("SELECT {0} FROM [{1}]{2}{3};{4}", localMembers ?? selectFields,
                fieldSettings.ForeignTableName,
                filter,
                sort,
                Environment.NewLine);
            return sql;

        }

        #region Refresco sobre la relación

        private void OnBackCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the thread that started the worker. A query with no tables leaves Result
            // null, which clears the list.
            if (e.Error == null)
                DataSource = e.Result;

            BackgroundWorker bgw = sender as BackgroundWorker;
            //Descarga la clase
            bgw.Dispose();
        }

        private static bool ContainsField(string list, string field)
        {
            foreach (string item in list.Split(','))
                if (string.Equals(item.Trim().Trim('[', ']'), field.Trim().Trim('[', ']'), StringComparison.OrdinalIgnoreCase))
                    return true;
            return false;
        }

        private void OnBackDoWork(object sender, DoWorkEventArgs e)
        {
            DataSet data;

            if (ConnectionScope.Current.HasTransaction)
                data = ConnectionScope.Current.DataProvider.ExecuteDataSet(ConnectionScope.Current.TransactionManager, CommandType.Text, e.Argument.ToString());
            else
                data = ConnectionScope.Current.DataProvider.ExecuteDataSet(CommandType.Text, e.Argument.ToString());
            
            
            if (data != null && data.Tables.Count > 0)
                e.Result=data.Tables[0];
        }
        #endregion

        /// <summary>
        /// Elimina la memoria cache para una tabla de relación
        /// </summary>
        /// <param name="cacheKey"></param>
        public static void RemoveFromCache(string cacheKey)
        {
            if (relationCache.ContainsKey(cacheKey))
                relationCache.Remove(cacheKey);
        }

        /// <summary>
        /// Borra la cache entera de los controles relacionales
        /// </summary>
        public static void ClearCachedData()
        {
            relationCache.Clear();
        }

        /// <summary>
        /// Referencia para saber los campos que interesan cachear.
        /// En definitiva las tablas que interesan tener en caché.
        /// </summary>
        private static string cacheable = ";Paises;Continente;Municipios;Provincias;ClasificacionCliente;FormaPagos;Unidades;Idiomas;TipoIVA;Sectores;Bancos;Sectores;TipoTransaccion;Incoterm;Almacen;TipoComision;Regiones;";
        /// <summary>
        /// Mantiene en cache las fuentes de datos de las tablas que no varian. Por tanto es inmune a cambios en los objetos.
        /// </summary>
        private static Dictionary<string, object> relationCache = new Dictionary<string, object>();

        /// <summary>
        /// Retorna si se debe cachear una relación cacheable en base a la tabla.
        /// </summary>
        public static bool EsCacheable(string tableName)
        {
            if (string.IsNullOrEmpty(tableName))
                return false;
            // Whole-name match against the semicolon-delimited list; an empty or null name is
            // never cacheable.
            return cacheable.IndexOf(";" + tableName + ";") >= 0;
        }

        /// <summary>
        /// Busca un item en concreto y lo retorna
        /// </summary>
        public object FindItem(string propertyName, object value)
        {
            if (DataSource == null)
                return null;
            int pos = Find(propertyName, value);
            if (pos >= 0)
                return this[pos];

            return null;
        }

        /// <summary>
        /// Authorization filtering is on unless turned off.
        /// </summary>
        private bool applyAuthorizationFilter = true;
    }
}
