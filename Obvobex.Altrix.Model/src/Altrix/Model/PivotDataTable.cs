/*
 * Turns a flat source (the first table of a DataSet, a DataTable's rows, or any enumerable of
 * objects) into a pivoted DataTable. Each distinct combination of row-field values becomes one
 * row, and each distinct value of the column field becomes one column per value field. Setting
 * DataSource runs BuildTable, which builds a tree keyed by row-field values level by level,
 * creates one DataRow per leaf, then writes each source value into the row found by walking that
 * tree. AddPivotTable merges a further source into the same rows and may add deeper row levels.
 * Cell edits made after a build are logged in ChangedCells unless tracking is disabled, and
 * pending entries make AddPivotTable throw.
 */
using Obvobex.Altrix.Model.Properties;
using Obvobex.Altrix.Model.Utilities;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Obtém uma nova estrutura a partir da tabela original em formato 'pivot'
    /// </summary>
    public class PivotDataTable : DataTable, ITypeResolution
    {
        private const char separatorChar = '_';
        private const string separatorString = "_";

        /// <summary>
        /// Source fields forming the row levels, outermost first: the root's children hold values
        /// of RowFields[0], their children values of RowFields[1], and so on.
        /// </summary>
        private List<string> rowFields = new List<string>();
        /// <summary>
        /// Type per row level, taken from the first non-null value seen there; later values of
        /// another type are converted to it before tree lookups. A slot stays null until such a
        /// value appears.
        /// </summary>
        private List<Type> rowTypes = new List<Type>();
        /// <summary>
        /// ValueFields, TypeFields, TypeResolutions and ValueConverters are read in parallel: entry
        /// i of the last three applies to ValueFields[i].
        /// </summary>
        private List<string> valueFields = new List<string>();
        private List<string> typeFields = new List<string>();
        private List<ITypeResolution> typeResolutions;
        private List<IAxValueConverter> valueConverters;
        private string columnField;
        private IEnumerable dataSource;
        /// <summary>
        /// True when the source is a DataRowCollection, so values are read by column name instead
        /// of through EntityUtil.
        /// </summary>
        private bool isDataTable;

        /// <summary>
        /// Set while the table is built or extended, so the cell writes made by the build are not
        /// logged as changes.
        /// </summary>
        protected bool initializing;
        private bool disableTrackingChangedCells;
        private PivotTableCellChangedCollection changes = new PivotTableCellChangedCollection();

        /// <summary>
        /// Tree of row-field values; the Tag of each leaf holds the DataRow created for that
        /// combination.
        /// </summary>
        private DTreeNode<object> rowsTree = new DTreeNode<object>();
        /// <summary>
        /// Distinct column-field values met while filling, keyed by column field, in first-seen
        /// order.
        /// </summary>
        protected Dictionary<string, List<object>> columnValues = new Dictionary<string, List<object>>();

        public PivotDataTable() { }

        public PivotDataTable(object datasource, string columnField, string[] rowFields, string[] valueFields)
            : this(datasource, columnField, rowFields, valueFields, null) { }

        public PivotDataTable(object datasource, string columnField, string[] rowFields, string[] valueFields, string[] typeFields)
            : this(datasource, columnField, rowFields, valueFields, typeFields, null) { }

        public PivotDataTable(object datasource, string columnField, string[] rowFields, string[] valueFields, string[] typeFields, ITypeResolution[] typeResolutions)
            : this(datasource, columnField, rowFields, valueFields, typeFields, typeResolutions, null) { }

        /// <summary>
        /// All lists are filled before DataSource is assigned, because its setter builds the table
        /// at once and reads them. When typeFields, typeResolutions or valueConverters are omitted,
        /// each list gets one entry per value field: no type field, this table as resolver, no
        /// converter.
        /// </summary>
        public PivotDataTable(object datasource, string columnField, string[] rowFields, string[] valueFields, string[] typeFields, ITypeResolution[] typeResolutions, IAxValueConverter[] valueConverters)
        {
            this.ColumnField = columnField;
            this.rowFields.AddRange(rowFields);
            this.ValueFields.AddRange(valueFields);

            this.TypeFields = new List<string>(this.ValueFields.Count);
            if (typeFields != null)
                this.TypeFields.AddRange(typeFields);
            else
            {
                for (int i = 0; i < this.ValueFields.Count; i++)
                    this.TypeFields.Add(null);
            }

            this.TypeResolutions = new List<ITypeResolution>(this.ValueFields.Count);
            if (typeResolutions != null)
                this.TypeResolutions.AddRange(typeResolutions);
            else
            {
                for (int i = 0; i < this.ValueFields.Count; i++)
                    this.TypeResolutions.Add(this);
            }

            this.ValueConverters = new List<IAxValueConverter>(this.ValueFields.Count);
            if (valueConverters != null)
                this.ValueConverters.AddRange(valueConverters);
            else
            {
                for (int i = 0; i < this.ValueFields.Count; i++)
                    this.ValueConverters.Add(null);
            }

            // Must stay last, since the setter runs BuildTable.
            this.DataSource = datasource;
        }

        /// <summary>
        /// Releases the DataTable first, then empties and drops every list, the tree and the change
        /// log; BuildTable reads these fields, so it must not run after disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (changes != null)
                changes.Clear();
            if (rowsTree != null)
                rowsTree.Dispose();
            if (columnValues != null)
                columnValues.Clear();
            if (rowFields != null)
                rowFields.Clear();
            if (rowTypes != null)
                rowTypes.Clear();
            if (valueFields != null)
                valueFields.Clear();
            if (typeFields != null)
                typeFields.Clear();
            if (typeResolutions != null)
                typeResolutions.Clear();
            if (valueConverters != null)
                valueConverters.Clear();

            dataSource = null;
            changes = null;
            rowsTree = null;
            columnValues = null;
            rowFields = null;
            rowTypes = null;
            valueFields = null;
            typeFields = null;
            typeResolutions = null;
            valueConverters = null;
        }

        public static char SeparatorChar { get { return '_'; } }

        public static string SeparatorString { get { return "_"; } }

        public string ColumnField
        {
            get { return columnField; }
            set { columnField = value; }
        }

        protected List<Type> RowTypes
        {
            get { return rowTypes; }
            set { rowTypes = value; }
        }

        public List<string> RowFields
        {
            get { return rowFields; }
            set { rowFields = value; }
        }

        public List<string> ValueFields
        {
            get { return valueFields; }
            set { valueFields = value; }
        }

        public List<string> TypeFields
        {
            get { return typeFields; }
            set { typeFields = value; }
        }

        public List<ITypeResolution> TypeResolutions
        {
            get { return typeResolutions; }
            set { typeResolutions = value; }
        }

        public List<IAxValueConverter> ValueConverters
        {
            get { return valueConverters; }
            set { valueConverters = value; }
        }

        public bool DisableTrackingChangedCells
        {
            get { return disableTrackingChangedCells; }
            set { disableTrackingChangedCells = value; }
        }

        /// <summary>
        /// The getter returns the enumerable derived from the assigned value, not the value itself:
        /// for a DataSet or DataTable that is a row collection.
        /// </summary>
        public object DataSource
        {
            get
            {
                return dataSource;
            }
            set
            {
                // A value that is neither a DataSet, a DataTable nor an enumerable becomes null,
                // and BuildTable then leaves the table empty.
                dataSource = GetEnumerable(value);
                isDataTable = this.dataSource is DataRowCollection;

                BuildTable();
            }
        }

        /// <summary>
        /// Only the first table of a DataSet is used.
        /// </summary>
        protected IEnumerable GetEnumerable(object value)
        {
            IEnumerable result = null;
            if (value is DataSet)
                result = ((DataSet)value).Tables[0].Rows;
            else if (value is DataTable)
                result = ((DataTable)value).Rows;
            else
                result = value as IEnumerable;

            return result;
        }

        /// <summary>
        /// Gives the column names of a DataSet's first table or of a DataTable, in column order;
        /// any other value gives an empty list.
        /// </summary>
        protected List<string> GetColumns(object value)
        {
            DataTable dataTable = null;
            List<string> columns = new List<string>();

            if (value is DataSet)
                dataTable = ((DataSet)value).Tables[0];
            else if (value is DataTable)
                dataTable = value as DataTable;

            if (dataTable != null)
            {
                foreach (DataColumn column in dataTable.Columns)
                    columns.Add(column.ColumnName);
            }

            return columns;
        }

        public PivotTableCellChangedCollection ChangedCells
        {
            get { return changes; }
        }

        /// <summary>
        /// Writes go through the DataRow, so they raise OnColumnChanged and are logged in
        /// ChangedCells like any edit made after a build.
        /// </summary>
        public object this[int row, int column]
        {
            get
            {
                return this.Rows[row][column];
            }
            set
            {
                this.Rows[row][column] = value;
            }
        }

        /// <summary>
        /// Rebuilds everything from DataSource, discarding rows, columns, logged changes, the row
        /// tree and inferred row types. The steps depend on their order: building the tree also
        /// infers row types, CreateStructure uses those types for the row columns and adds one
        /// DataRow per leaf, and FillData needs those rows to place values.
        /// </summary>
        public void BuildTable()
        {
            this.initializing = true;
            this.changes.Clear();

            this.Clear();
            this.Rows.Clear();
            this.Columns.Clear();
            this.columnValues = new Dictionary<string, List<object>>();
            this.rowsTree = new DTreeNode<object>();
            this.rowTypes.Clear();
            // Returning here leaves initializing set, so edits to the empty table are not logged
            // until a later build completes.
            if (this.dataSource == null)
                return;

            BuildRowsTree();
            CreateStructure();
            FillData();

            this.initializing = false;
        }

        public void AddPivotTable(object newDataSource, string columnField, string[] rowFields, string[] valueFields, string suffix)
        {
            AddPivotTable(newDataSource, columnField, rowFields, valueFields, null, suffix);
        }

        /// <summary>
        /// Merges another source into the current rows, adding columns named
        /// valueField_columnValue_suffix. Row fields default to the table's own when rowFields is
        /// null or empty. Throws when ChangedCells holds entries.
        /// </summary>
        public void AddPivotTable(object newDataSource, string columnField, string[] rowFields, string[] valueFields, string[] typeNames, string suffix)
        {
            if (newDataSource == null)
                return;

            if (changes.Count > 0)
                throw new Exception(Resources.msg_s_EntityPendingChanges);

            this.initializing = true;

            var rowFieldsList = this.GetRowFields(rowFields);
            // Row fields beyond the table's own become row fields of the table: the rows they
            // split move down to the new level and take its value.
            bool hasNewRowFields = rowFieldsList.Count > this.RowFields.Count;
            // Example: a table pivoted by Region and a new source keyed by Region and City; City
            // is appended to RowFields with an empty type slot, filled while the tree is built.
            for (int i = this.RowFields.Count; i < rowFieldsList.Count; i++)
            {
                this.RowFields.Add(rowFieldsList[i]);
                this.rowTypes.Add(null);
            }

            // valueFields must not be null.
            var valueFieldsList = new List<string>(valueFields.Length);
            valueFieldsList.AddRange(valueFields);

            List<string> typeNamesList = null;
            if (typeNames != null)
            {
                typeNamesList = new List<string>(typeNames.Length);
                typeNamesList.AddRange(typeNames);
            }

            var dataSource = GetEnumerable(newDataSource);
            // With hasNewRowFields set, existing leaves can grow a level, and the first new child
            // takes over the existing row.
            BuildRowsTree(rowFieldsList, dataSource, true, hasNewRowFields);
            // Adds columns for any new row fields and creates DataRows only for leaves without
            // one, so existing rows are kept.
            CreateStructure();
            // No type fields here: type names come only from typeNames, else from the item's
            // property or column type.
            FillData(dataSource, rowFieldsList, valueFieldsList, null, typeNamesList, columnField, suffix);

            this.initializing = false;
        }

        /// <summary>
        /// Returns the table's own list, not a copy, for null or empty input; otherwise a new list
        /// of the given names.
        /// </summary>
        protected List<string> GetRowFields(string[] rowFields)
        {
            if (rowFields == null || rowFields.Length == 0)
                return this.RowFields;

            var result = new List<string>();
            result.AddRange(rowFields);

            return result;
        }

        /// <summary>
        /// One null type slot per row field must exist before the walk, since the tree builder
        /// indexes rowTypes by level.
        /// </summary>
        private void BuildRowsTree()
        {
            foreach (var rowField in this.RowFields)
                this.rowTypes.Add(null);

            BuildRowsTree(this.RowFields, this.DataSource as IEnumerable);
        }

        protected void BuildRowsTree(List<string> rowFields, IEnumerable dataSource)
        {
            BuildRowsTree(rowFields, dataSource, true);
        }

        protected void BuildRowsTree(List<string> rowFields, IEnumerable dataSource, bool create)
        {
            BuildRowsTree(rowFields, dataSource, create, false);
        }

        /// <summary>
        /// For each source item, walks down from the root one level per row field, using the item's
        /// value for that field as the key. A missing child is added, or the walk for that item
        /// stops when create is false.
        /// </summary>
        protected void BuildRowsTree(List<string> rowFields, IEnumerable dataSource, bool create, bool hasNewRowFields)
        {
            foreach (object sourceRow in dataSource)
            {
                var rowNode = this.rowsTree;
                for (int i = 0; i < rowFields.Count; i++)
                {
                    var rowField = rowFields[i];
                    var rowValue = this.GetItemValue(sourceRow, rowField);
                    // Example: under a level typed Int32, a long 5 becomes int 5 and is looked up
                    // as the same type as earlier keys. The bounds check covers levels that have
                    // no type slot.
                    if (rowValue != DBNull.Value && rowValue != null && i < this.rowTypes.Count && this.rowTypes[i] != null && rowValue.GetType() != this.rowTypes[i])
                        rowValue = Convert.ChangeType(rowValue, this.rowTypes[i]);

                    var childNode = rowNode.Nodes.FindByValue(rowValue);
                    if (childNode == null)
                        if (create)
                        {
                            childNode = rowNode.Nodes.Add(rowValue);

                            // Only the first new child of a leaf that holds a row reuses that row,
                            // and the Tag is then cleared. Example: leaf North holds row R, then
                            // items with City A and B arrive: A takes R with R[City] = A, and B
                            // later gets a new row from BuildRowsFromTree.
                            if (hasNewRowFields && rowNode.Tag is DataRow)
                            {
                                SetNewRowFieldValue(rowNode.Tag as DataRow, rowValue, rowFields[i], this.rowTypes[i]);

                                childNode.Tag = rowNode.Tag;
                                rowNode.Tag = null;
                            }
                        }
                        else
                            break;

                    // The first non-null value met at a level fixes that level's type.
                    if (rowValue != null && rowValue != DBNull.Value && this.rowTypes[i] == null)
                        this.rowTypes[i] = rowValue.GetType();

                    rowNode = childNode;
                }

                // When the source has fewer row fields than the table, the remaining levels follow
                // the first existing child, or a new DBNull child when there is none.
                // FindFirstNodeLeaf follows the same first-child path, so such items reach that
                // row.
                for (int i = rowFields.Count; i < this.RowFields.Count; i++)
                {
                    var childNode = rowNode.Nodes.Count == 0 ?
                            rowNode.Nodes.Add(DBNull.Value) :
                            rowNode.Nodes[0];

                    rowNode = childNode;
                }
            }
        }

        /// <summary>
        /// Creates the column for the new row field if it is missing, typed from the inferred level
        /// type or else from the value's own type, and stores the value in the existing row.
        /// </summary>
        private void SetNewRowFieldValue(DataRow row, object rowValue, string field, Type type)
        {
            CreateColumn(field, null, rowValue, type != null ? type.ToString() : null, this);
            row[field] = rowValue;
        }

        /// <summary>
        /// For a DataRow source, a missing column yields DBNull instead of an error; other items
        /// are read through EntityUtil.GetPropertyValue.
        /// </summary>
        private object GetItemValue(object item, string propertyName)
        {
            if (this.isDataTable)
            {
                if (item is DataRow)
                {
                    if (((DataRow)item).Table.Columns.Contains(propertyName))
                        return ((DataRow)item)[propertyName];
                    else
                        return DBNull.Value;
                }
            }

            return EntityUtil.GetPropertyValue(item, propertyName);
        }

        /// <summary>
        /// Mirrors GetItemValue: a DataRow gives the column's DataType, or typeof(DBNull) when the
        /// column is missing.
        /// </summary>
        private Type GetItemType(object item, string propertyName)
        {
            if (this.isDataTable)
            {
                if (item is DataRow)
                {
                    if (((DataRow)item).Table.Columns.Contains(propertyName))
                        return ((DataRow)item).Table.Columns[propertyName].DataType;
                    else
                        return typeof(DBNull);
                }
            }
            return EntityUtil.GetPropertyType(item.GetType(), propertyName);
        }

        protected void CreateStructure()
        {
            CreateStructure(this.RowFields, 0);
        }

        /// <summary>
        /// Adds a column for each row field from startIndex on, typed by its inferred level type
        /// (object while still unknown). It then adds a DataRow for each tree leaf that has none.
        /// </summary>
        protected void CreateStructure(List<string> rowFields, int startIndex)
        {
            for (int i = startIndex; i < rowFields.Count; i++)
            {
                var rowField = rowFields[i];
                if (!this.Columns.Contains(rowField))
                    CreateColumn(rowField, null, this.rowTypes[i]);
            }

            // An empty tree, as from an empty source, adds no rows.
            if (rowsTree.Nodes.Count > 0)
                BuildRowsFromTree(rowsTree, new object[this.RowFields.Count], startIndex);
        }

        /// <summary>
        /// Depth-first: values[k] holds the key of the ancestor at level k on the current path, so
        /// at a leaf the first index entries are the row-field values for its new row. Leaves that
        /// already hold a DataRow are skipped, which keeps rows across AddPivotTable.
        /// </summary>
        private void BuildRowsFromTree(DTreeNode<object> node, object[] values, int index)
        {
            if (node.Nodes.Count == 0)
            {
                if (node.Tag is DataRow)
                    return;

                var newRow = this.NewRow();
                for (int i = 0; i < index; i++)
                    newRow[this.RowFields[i]] = values[i];

                this.Rows.Add(newRow);
                node.Tag = newRow;
            }
            else
            {
                foreach (DTreeNode<object> child in node.Nodes)
                {
                    values[index] = child.Value;
                    BuildRowsFromTree(child, values, index + 1);
                }
            }
        }

        /// <summary>
        /// Without a column field no value columns are created, and the table holds only row-field
        /// columns.
        /// </summary>
        private void FillData()
        {
            if (!string.IsNullOrEmpty(this.ColumnField))
                FillData(this.dataSource, this.RowFields, this.ValueFields, this.TypeFields, null, this.ColumnField, null);
        }

        /// <summary>
        /// Skips items whose column-field value is null or DBNull. For every other item, records
        /// that value and writes each value field into the item's row, under
        /// valueField_columnValue[_suffix]. Missing or null resolvers fall back to this table, and
        /// missing converters to none.
        /// </summary>
        protected void FillData(IEnumerable dataSource, List<string> rowFields, List<string> valueFields, List<string> typeFields, List<string> typeNames, string columnField, string suffix)
        {
            foreach (var item in dataSource)
            {
                var value = this.GetItemValue(item, columnField);
                if (value != null && value != DBNull.Value)
                {
                    AddPivotValue(columnField, value);

                    var row = FindByItem(item, rowFields);
                    for (int i = 0; i < valueFields.Count; i++)
                    {
                        string typeName = GetTypeName(item, i, typeFields, typeNames);
                        string columnName = GetPivotColumnName(valueFields[i], value, suffix);
                        ITypeResolution typeResolution = TypeResolutions == null || TypeResolutions.Count <= i ? this as ITypeResolution : TypeResolutions[i] ?? this;
                        IAxValueConverter valueConverter = ValueConverters == null || ValueConverters.Count <= i ? null : ValueConverters[i];

                        FillData(item, columnName, row, valueFields[i], typeName, typeResolution, valueConverter);
                    }
                }
            }
        }

        /// <summary>
        /// Example: valueField Amount, column value North and suffix B give Amount_North_B; without
        /// a suffix the result is Amount_North.
        /// </summary>
        protected virtual string GetPivotColumnName(string valueField, object data, string suffix)
        {
            return valueField + SeparatorString + data.ToString() + (string.IsNullOrEmpty(suffix) ? string.Empty : SeparatorString + suffix);
        }

        /// <summary>
        /// Fixed type names take precedence over the per-item type field. The type field's value is
        /// used only when it is a string; otherwise the result is null.
        /// </summary>
        protected virtual string GetTypeName(object item, int index, List<string> typeFields, List<string> typeNames)
        {
            string result = null;

            if (typeNames != null && typeNames.Count > index && typeNames[index] != null)
                result = typeNames[index];
            else if (typeFields != null && typeFields.Count > index && typeFields[index] != null)
                result = this.GetItemValue(item, typeFields[index]) as string;

            return result;
        }

        /// <summary>
        /// List.Contains compares with Equals, so each distinct value is kept once, in first-seen
        /// order.
        /// </summary>
        protected void AddPivotValue(string columnField, object value)
        {
            if (!this.columnValues.ContainsKey(columnField))
                this.columnValues.Add(columnField, new List<object>());

            if (!this.columnValues[columnField].Contains(value))
                this.columnValues[columnField].Add(value);
        }

        /// <summary>
        /// Non-pivot fill: each value field goes to a column named after it, with _suffix appended
        /// when a suffix is given, using this table as resolver and no converter. Items without a
        /// matching row are skipped. If no item matched, the columns are still created, typed as
        /// string.
        /// </summary>
        protected void FillData(IEnumerable dataSource, List<string> rowFields, List<string> valueFields, string suffix)
        {
            int count = 0;
            foreach (var item in dataSource)
            {
                var row = FindByItem(item, rowFields);
                if (row == null)
                {
                    continue;
                }

                for (int i = 0; i < valueFields.Count; i++)
                    FillData(item, suffix == null ? valueFields[i] : valueFields[i] + SeparatorString + suffix, row, valueFields[i], null, this, null);

                count++;
            }

            if (count == 0)
            {
                for (int i = 0; i < valueFields.Count; i++)
                    CreateColumn(valueFields[i], suffix, DBNull.Value, null, this);
            }
        }

        /// <summary>
        /// The first value written to a column fixes its type: typeName if given, else the item's
        /// declared field type, resolved through typeResolution and falling back to the value's
        /// runtime type, or string. The converter receives the type named by typeName when it
        /// differs from the column's type, otherwise the column type.
        /// </summary>
        protected void FillData(object item, string columnName, DataRow row, string valueField, string typeName, ITypeResolution typeResolution, IAxValueConverter valueConverter)
        {
            object value = this.GetItemValue(item, valueField);

            DataColumn column = CreateColumn(columnName, null, value, typeName ?? this.GetItemType(item, valueField).FullName, typeResolution);

            Type type;
            if (typeName != null && typeName != column.DataType.FullName)
                type = typeResolution.GetType(typeName);
            else
                type = column.DataType;

            row[columnName] = Read(valueConverter, type, value);
        }

        /// <summary>
        /// Encontra a <see cref="DataRow">linha</see> relativa ao <paramref name="item"/> na Arvore de linhas
        /// </summary>
        /// <param name="item">Item a ser encontrado na Arvore</param>
        public DataRow FindByItem(object item)
        {
            // Returns null when any of the item's row-field values has no node in the tree.
            return FindRow(rowsTree, item, this.RowFields, 0);
        }

        protected DataRow FindByItem(object item, List<string> rowFields)
        {
            return FindRow(item, rowFields);
        }

        protected DataRow FindRow(object item, List<string> rowFields)
        {
            return FindRow(rowsTree, item, rowFields, 0);
        }

        protected DataRow FindRow(DTreeNode<object> node, object item, List<string> rowFields, int index)
        {
            // A match that ends above the leaf level is completed along first children by
            // FindFirstNodeLeaf.
            node = FindFirstNodeLeaf(node, item, rowFields, 0);

            // Se for folha retorna a 'DataRow'
            // se não retorna 'null'
            return node == null ? null : node.Tag as DataRow;
        }

        protected DTreeNode<object> FindNodeLeaf(object item, List<string> rowFields)
        {
            int index = 0;
            return FindNodeLeaf(rowsTree, item, rowFields, ref index);
        }

        /// <summary>
        /// Follows the item's row-field values one level per call, converting each to the level's
        /// inferred type as BuildRowsTree does. Returns null as soon as a value has no child node.
        /// On success, index holds the number of levels matched, which FindFirstNodeLeaf uses as
        /// its starting level.
        /// </summary>
        protected DTreeNode<object> FindNodeLeaf(DTreeNode<object> node, object item, List<string> rowFields, ref int index)
        {
            if (node == null)
                return null;

            // Se o index < RowFields.Count encontra a o 'value' do item, 
            // e recursivamente encontrar o 'node' correspondente
            if (index < rowFields.Count)
            {
                var value = this.GetItemValue(item, rowFields[index]);
                if (value != DBNull.Value && value != null && rowTypes[index] != null && value.GetType() != rowTypes[index])
                    value = Convert.ChangeType(value, rowTypes[index]);

                index++;
                return FindNodeLeaf(node.Nodes.FindByValue(value), item, rowFields, ref index);
            }

            // Nas demais retorna o 'node' atual
            return node;
        }

        protected DTreeNode<object> FindFirstNodeLeaf(object item, List<string> rowFields)
        {
            return FindFirstNodeLeaf(rowsTree, item, rowFields, 0);
        }

        /// <summary>
        /// Example: table row fields Region and City, lookup fields Region only; the City level
        /// resolves to the first child, the same branch BuildRowsTree chose for such items.
        /// </summary>
        protected DTreeNode<object> FindFirstNodeLeaf(DTreeNode<object> node, object item, List<string> rowFields, int index)
        {
            node = FindNodeLeaf(node, item, rowFields, ref index);
            if (node == null)
                return null;

            // Após encontrar o 'node' correspondente ao item na árvore, se ele não é folha
            // pega o primeiro 'node' até que se chegue a uma folha
            for (int i = index; i < this.RowFields.Count; i++)
                node = node.Nodes[0];

            return node;
        }

        /// <summary>
        /// Each change is logged after the base handler runs; writes during BuildTable or
        /// AddPivotTable are excluded through initializing.
        /// </summary>
        protected override void OnColumnChanged(DataColumnChangeEventArgs e)
        {
            base.OnColumnChanged(e);
            if (!this.initializing && !DisableTrackingChangedCells)
                this.changes.Add(e);
        }

        /// <summary>
        /// With a suffix the name is name_suffix, e.g. Total and X give Total_X. An existing column
        /// with that name is returned unchanged, whatever type is asked for now. The type comes
        /// from typeName through typeResolution; when that is absent or unresolved, it is the
        /// value's runtime type, or string for null or DBNull.
        /// </summary>
        protected DataColumn CreateColumn(string name, string suffix, object value, string typeName, ITypeResolution typeResolution)
        {
            string columnName = suffix == null ? name : string.Format("{0}{2}{1}", name, suffix, SeparatorString);
            if (this.Columns.Contains(columnName))
                return this.Columns[columnName];

            Type type = null;
            if (typeName != null)
                type = typeResolution.GetType(typeName);

            if (type == null)
                type = value == null || value == DBNull.Value ? typeof(string) : value.GetType();

            return CreateColumn(columnName, type);
        }

        protected DataColumn CreateColumn(string name, string suffix, Type type)
        {
            return CreateColumn(suffix == null ? name : string.Format("{0}{2}{1}", name, suffix, SeparatorString), type);
        }

        /// <summary>
        /// DataColumn does not accept Nullable&lt;T&gt;, so the underlying T is used and nulls are
        /// held as DBNull; a null type gives an object column.
        /// </summary>
        protected DataColumn CreateColumn(string columnName, Type type)
        {
            if (this.Columns.Contains(columnName))
                return this.Columns[columnName];

            DataColumn result;
            if (type != null && type.IsGenericType && type.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
            {
                result = this.Columns.Add(columnName, type.GetGenericArguments()[0]);
            }
            else
            {
                result = this.Columns.Add(columnName, type ?? typeof(Object));
            }

            return result;
        }

        /// <summary>
        /// Looks the name up among ValueFields; a name that is not a value field gives index -1 and
        /// no converter, so the value comes back unchanged.
        /// </summary>
        public object Read(string fieldName, Type type, object value)
        {
            var index = this.ValueFields.FindIndex(match => match == fieldName);

            return Read(index, type, value);
        }

        /// <summary>
        /// Same lookup; without a converter the result is the value's ToString text, with null
        /// staying null.
        /// </summary>
        public string Write(string fieldName, object value)
        {
            var index = this.ValueFields.FindIndex(match => match == fieldName);

            return Write(index, value);
        }

        public object Read(int index, Type type, object value)
        {
            IAxValueConverter valueConverter = null;
            if (index >= 0)
                valueConverter = this.ValueConverters[index];

            return Read(valueConverter, type, value);
        }

        public string Write(int index, object value)
        {
            IAxValueConverter valueConverter = null;
            if (index >= 0)
                valueConverter = this.ValueConverters[index];

            return Write(valueConverter, value);
        }

        /// <summary>
        /// When a converter is present, it alone decides the result.
        /// </summary>
        private object Read(IAxValueConverter valueConverter, Type type, object value)
        {
            if (valueConverter != null)
                return valueConverter.Read(type, value);

            return value;
        }

        private string Write(IAxValueConverter valueConverter, object value)
        {
            if (valueConverter != null)
                return valueConverter.Write(value);

            return value == null ? null : value.ToString();
        }

        /// <summary>
        /// Default type resolution: Type.GetType with throwOnError false returns null for an
        /// unknown name, and CreateColumn then uses the value's runtime type. Names without an
        /// assembly are searched only in the calling assembly and the core library.
        /// </summary>
        public Type GetType(string typeName)
        {
            return Type.GetType(typeName, false);
        }
    }

    public class PivotTableCellChangedCollection : List<PivotTableCellChanged>
    {
        /// <summary>
        /// For enum-typed columns, the proposed value is converted to the enum's underlying
        /// integral type, e.g. an int-backed enum is logged as its int. The converted value is also
        /// written back into the event arguments.
        /// </summary>
        public void Add(DataColumnChangeEventArgs data)
        {
            if (data.Column.DataType.IsEnum && data.ProposedValue != null && data.ProposedValue != DBNull.Value)
                data.ProposedValue = Convert.ChangeType(data.ProposedValue, Enum.GetUnderlyingType(data.Column.DataType));

            base.Add(new PivotTableCellChanged(data.Row, data.Column, data.ProposedValue));
        }
    }

    /// <summary>
    /// Snapshot of one edited cell: its row, its column and the value proposed for it.
    /// </summary>
    public class PivotTableCellChanged
    {
        private DataRow row;
        private DataColumn column;
        private object value;

        public PivotTableCellChanged(DataRow row, DataColumn column, object value)
        {
            this.row = row;
            this.column = column;
            this.value = value;
        }

        public DataRow Row { get { return row; } }

        public DataColumn Column { get { return column; } }

        public object Value { get { return this.value; } }
    }
}
