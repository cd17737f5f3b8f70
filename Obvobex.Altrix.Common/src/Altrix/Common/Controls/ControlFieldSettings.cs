/*
 * Holds one data-bound control's binding settings and lazily resolves repository metadata for the
 * control's field. Field is looked up from the control's FieldName, Table from a name taken from
 * the binding source's data source type, and ForeignTable from an explicit name, else from the
 * table and field, else from the field alone. Resolved objects are cached and not refreshed; only
 * the ForeignTableName setter clears its cache. Reading Field or ForeignTable may also fill empty
 * ValueField and DisplayField defaults, so these getters have side effects and read order can
 * change the defaults chosen.
 */
namespace Obvobex.Altrix.Common.Controls
{
    using System;
    using System.ComponentModel;
    using Obvobex.Altrix.Core;
    using Obvobex.Altrix.Model;

    public class ControlFieldSettings
    {
        /// <summary>
        /// Source of FieldName and BindingSource; the getters use it without a null check.
        /// </summary>
        private IFieldBinding control;
        /// <summary>
        /// Cache for Field; it stays null while lookup is impossible or finds nothing, so lookup is
        /// retried on later reads.
        /// </summary>
        private Campo fieldType;
        /// <summary>
        /// Cache filled by the TableName getter from the binding source; null or empty means not
        /// derived yet.
        /// </summary>
        private string tableName;
        /// <summary>
        /// Kept in step with foreignTable by the ForeignTable setter, so the table can be found
        /// again by name after the cache is cleared.
        /// </summary>
        private string foreignTableName;
        private Tabla tableType;
        private Tabla foreignTable;

        private string valueField;
        private string displayField;
        /// <summary>
        /// Never an empty array: the setter stores null instead.
        /// </summary>
        private string[] relationFilter;
        /// <summary>
        /// Backs CopySameNamedFields despite the different name.
        /// </summary>
        private bool copySameRelationFields;
        private string selectFields;
        private string whereFilter;
        private string orderBy;
        private string[] copyFieldsMapping;
        private bool allowNestedCopy;
        /// <summary>
        /// Starts true to match its [DefaultValue(true)], so a designer writes it out only when it
        /// is set to false.
        /// </summary>
        private bool autoFetchData = true;

        private string relationExpression;

        public ControlFieldSettings(IFieldBinding control)
        {
            this.control = control;
        }

        [Browsable(false)]
        public Campo Field
        {
            get
            {
                // Resolves only when the control has a field name and a repository exists;
                // otherwise it returns null and tries again on the next read.
                if ((fieldType == null) && (!string.IsNullOrEmpty(control.FieldName)) && (AltrixApp.Repository != null))
                {
                    fieldType = AltrixApp.Repository.Fields[control.FieldName];

                    // An explicit ValueField is kept; otherwise it takes the field's base name, or
                    // the raw FieldName when the lookup gave null.
                    if (string.IsNullOrEmpty(valueField))
                    {
                        valueField = fieldType != null ? fieldType.GetBaseName() : control.FieldName;
                    }
                }

                return fieldType;
            }
        }

        [Browsable(false)]
        public bool IsPrimaryKey
        {
            get
            {
                // Reading Table may resolve Field and TableName first.
                return Table != null && Table.IsKey(control.FieldName);
            }
        }

        [Browsable(false)]
        public bool IsForeignKey
        {
            get
            {
                // Reading this property can trigger ForeignTable resolution and so set the
                // ValueField and DisplayField defaults.
                return ForeignTable != null;
            }
        }

        [Browsable(false)]
        public Tabla Table
        {
            get
            {
                // A non-null Field means the repository existed when it was resolved, so the
                // repository is used here without another check.
                if (tableType == null && Field != null)
                {
                    tableType = AltrixApp.Repository.Tables[TableName];
                }

                return tableType;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue((string) null)]
        public Tabla ForeignTable
        {
            get
            {
                // Resolution order: an explicit foreign table name, then a lookup by this table
                // and field, then the table whose primary key is this field. Each result goes
                // through the setter so defaults are filled.
                if (foreignTable == null)
                {
                    if (!string.IsNullOrEmpty(foreignTableName))
                    {
                        ForeignTable = AltrixApp.Repository.Tables[foreignTableName];
                    }
                    else if (Field != null)
                    {
                        // Without a table name there is no owning table to search, so the field is
                        // matched against primary keys instead.
                        if (TableName != null)
                        {
                            ForeignTable = AltrixApp.Repository.GetForeignTable(Table, Field);
                        }
                        else
                        {
                            ForeignTable = AltrixApp.Repository.GetTableFromPrimaryKey(Field);
                        }
                    }
                }

                return foreignTable;
            }

            set
            {
                // A null value only clears the cache; the name and the defaults set earlier stay
                // as they are.
                foreignTable = value;

                if (foreignTable != null)
                {
                    foreignTableName = ((TablaBase) foreignTable).Tabla;

                    // An explicit DisplayField is kept; otherwise it becomes the foreign table's
                    // CampoPorDefecto.
                    if (string.IsNullOrEmpty(displayField))
                    {
                        displayField = ((TablaBase) foreignTable).CampoPorDefecto;
                    }

                    // ValueField falls back to the first column of the foreign table's primary key
                    // index, but only when neither the user nor Field has set it.
                    if (string.IsNullOrEmpty(valueField) && foreignTable.GetPrimaryKey() != null)
                    {
                        valueField = ((IndiceBase) foreignTable.GetPrimaryKey()).LineaIndiceCollection[0].Campo;
                    }

                    // Last fallback when there is no primary key: the table's first column.
                    if (string.IsNullOrEmpty(valueField))
                    {
                        valueField = ((LineaTablaBase) ((TablaBase) foreignTable).LineaTablaCollection[0]).Campo;
                    }
                }
            }
        }

        [Browsable(false)]
        public string TableName
        {
            get
            {
                // Derived once. A Type data source gives its own name. Otherwise the runtime type
                // is used, and for a generic type its first type argument, so a List<Order> data
                // source yields "Order".
                if (string.IsNullOrEmpty(tableName) && control.BindingSource != null && control.BindingSource.DataSource != null)
                {
                    Type dataSourceType = control.BindingSource.DataSource as Type;

                    if (dataSourceType != null)
                    {
                        tableName = dataSourceType.Name;
                    }
                    else
                    {
                        dataSourceType = control.BindingSource.DataSource.GetType();

                        if (dataSourceType.IsGenericType)
                        {
                            tableName = dataSourceType.GetGenericArguments()[0].Name;
                        }
                        else
                        {
                            tableName = dataSourceType.Name;
                        }
                    }
                }

                return tableName;
            }
        }

        [DefaultValue((string) null)]
        public string ForeignTableName
        {
            get
            {
                return foreignTableName;
            }

            set
            {
                foreignTableName = value;
                // Clearing the cache makes the next ForeignTable read resolve from the new name.
                // DisplayField and ValueField taken from the previous table are not reset.
                foreignTable = null;
            }
        }

        [DefaultValue((string) null)]
        public string ValueField
        {
            get
            {
                return valueField;
            }

            set
            {
                valueField = value;
            }
        }

        [DefaultValue((string) null)]
        public string[] RelationFilter
        {
            get
            {
                return relationFilter;
            }

            set
            {
                // Stores an empty array as null, so the getter returns either null or a non-empty
                // array.
                relationFilter = (value != null && value.Length != 0) ? value : null;
            }
        }

        [DefaultValue(false)]
        public bool CopySameNamedFields
        {
            get
            {
                return copySameRelationFields;
            }

            set
            {
                copySameRelationFields = value;
            }
        }

        [DefaultValue(false)]
        public bool AllowNestedCopy
        {
            get
            {
                return allowNestedCopy;
            }

            set
            {
                allowNestedCopy = value;
            }
        }

        [DefaultValue((string) null)]
        public string DisplayField
        {
            get
            {
                return displayField;
            }

            set
            {
                displayField = value;
            }
        }

        [DefaultValue((string) null)]
        public string SelectFields
        {
            get
            {
                return selectFields;
            }

            set
            {
                selectFields = value;
            }
        }

        [DefaultValue((string) null)]
        public string WhereFilter
        {
            get
            {
                return whereFilter;
            }

            set
            {
                whereFilter = value;
            }
        }

        [DefaultValue((string) null)]
        public string OrderBy
        {
            get
            {
                return orderBy;
            }

            set
            {
                orderBy = value;
            }
        }

        [DefaultValue((string) null)]
        public string[] CopyFieldsMapping
        {
            get
            {
                return copyFieldsMapping;
            }

            set
            {
                // Same normalization as RelationFilter: an empty mapping is stored as null.
                if (value == null || value.Length == 0)
                {
                    copyFieldsMapping = null;
                    return;
                }

                copyFieldsMapping = value;
            }
        }

        [DefaultValue(true)]
        public bool AutoFetchData
        {
            get
            {
                return autoFetchData;
            }

            set
            {
                autoFetchData = value;
            }
        }

        [DefaultValue((string) null)]
        public string RelationExpression
        {
            get
            {
                return relationExpression;
            }
            set
            {
                relationExpression = value;
            }
        }
    }
}
