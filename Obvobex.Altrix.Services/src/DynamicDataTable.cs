using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// A <see cref="PivotDataTable"/> that also takes plain (not pivoted) columns from other sources:
	/// <see cref="AddTable(object, string[], string[], string)"/> puts the fields of each source item
	/// in the row of its key, as columns named field[_suffix].
	/// </summary>
	public class DynamicDataTable : PivotDataTable
	{
		public DynamicDataTable()
		{
		}

		public DynamicDataTable(object datasource, string columnField, string[] rowFields, string[] valueFields)
			: base(datasource, columnField, rowFields, valueFields)
		{
		}

		/// <summary>Adds the <see cref="PivotDataTable.ValueFields"/> of the source's items.</summary>
		public void AddTable(object dataSource)
		{
			AddTable(dataSource, null, null, null);
		}

		public void AddTable(object dataSource, string[] tableFields)
		{
			AddTable(dataSource, null, tableFields, null);
		}

		public void AddTable(object dataSource, string[] tableFields, string suffix)
		{
			AddTable(dataSource, null, tableFields, suffix);
		}

		public void AddTable(object dataSource, string[] rowFields, string[] tableFields)
		{
			AddTable(dataSource, rowFields, tableFields, null);
		}

		/// <summary>
		/// Puts the <paramref name="tableFields"/> (the value fields when null) of every item of
		/// <paramref name="dataSource"/> in the row found by <paramref name="rowFields"/> (the table's row
		/// fields when null), adding rows for new keys. Row fields themselves are not copied.
		/// </summary>
		public void AddTable(object dataSource, string[] rowFields, string[] tableFields, string suffix)
		{
			IEnumerable items = GetEnumerable(dataSource);
			if (items == null)
				return;

			bool wasInitializing = this.initializing;
			this.initializing = true;

			List<string> rowFieldsList = GetRowFields(rowFields);
			List<string> fields = new List<string>(tableFields ?? this.ValueFields.ToArray());

			BuildRowsTree(rowFieldsList, items);
			CreateStructure();

			foreach (object item in items)
			{
				DataRow row = FindByItem(item, rowFieldsList);
				if (row == null)
					continue;

				foreach (string field in fields)
				{
					if (rowFieldsList.Contains(field) || this.RowFields.Contains(field))
						continue;

					DataRow sourceRow = item as DataRow;
					object value;
					string typeName = null;
					if (sourceRow != null)
					{
						if (!sourceRow.Table.Columns.Contains(field))
							continue;
						value = sourceRow[field];
						typeName = sourceRow.Table.Columns[field].DataType.ToString();
					}
					else
						value = EntityUtil.GetPropertyValue(item, field);

					DataColumn column = CreateColumn(field, suffix, value, typeName, this);
					row[column] = value ?? DBNull.Value;
				}
			}

			this.initializing = wasInitializing;
		}

		/// <summary>
		/// Puts the row fields of <paramref name="table"/> that this table does not key on in the rows
		/// of this table with the same key, as <see cref="AddTable(object, string[], string[], string)"/>
		/// does with value fields.
		/// </summary>
		public void AddTableRowFields(PivotDataTable table, string suffix)
		{
			if (table != null)
				AddTable(table, null, table.RowFields.ToArray(), suffix);
		}
	}
}
