using System;
using System.Collections.Generic;
using System.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// A table with one row per key and one column per day of a date range (named by
	/// <see cref="GetKeyDatePattern(DateTime)"/>); every cell may carry a tag besides its value.
	/// </summary>
	public abstract class DateRangeDataTable : DataTable
	{
		private string[] fixedFields = new string[0];
		private string[] keyFields = new string[0];
		private DateTime startDate = DateTime.MaxValue;
		private DateTime endDate = DateTime.MinValue;
		private readonly Dictionary<DataRow, Dictionary<string, object>> tags = new Dictionary<DataRow, Dictionary<string, object>>();

		/// <summary>
		/// Name of the column that holds <paramref name="date"/> (a day).
		/// </summary>
		public static string GetKeyDatePattern(DateTime date)
		{
			return GetKeyDatePattern(DateRangeViewEnum.Day, date);
		}

		/// <summary>
		/// Name of the column of the first day of the day, week, month or quarter of <paramref name="date"/>.
		/// </summary>
		public static string GetKeyDatePattern(DateRangeViewEnum view, DateTime date)
		{
			date = date.Date;
			switch (view)
			{
				case DateRangeViewEnum.Week:
					date = date.AddDays(-(((int)date.DayOfWeek + 6) % 7));
					break;
				case DateRangeViewEnum.Month:
					date = new DateTime(date.Year, date.Month, 1);
					break;
				case DateRangeViewEnum.Quarter:
					date = new DateTime(date.Year, (date.Month - 1) / 3 * 3 + 1, 1);
					break;
			}
			return date.ToString("yyyy-MM-dd");
		}

		/// <summary>The columns copied from the source rows besides the dates.</summary>
		public string[] FixedFields
		{
			get { return fixedFields; }
			set { fixedFields = value ?? new string[0]; }
		}

		/// <summary>The columns that identify a row.</summary>
		public string[] KeyFields
		{
			get { return keyFields; }
			set { keyFields = value ?? new string[0]; }
		}

		/// <summary>First day of the range.</summary>
		public DateTime StartDate
		{
			get { return startDate; }
		}

		/// <summary>Last day of the range.</summary>
		public DateTime EndDate
		{
			get { return endDate; }
		}

		/// <summary>While true, value changes are not marked as changed cells (rows stay unchanged).</summary>
		public bool DisableTrackingChangedCells { get; set; }

		/// <summary>The tags of the cells, by row and column name.</summary>
		public TagCollection Tags
		{
			get { return new TagCollection(this); }
		}

		protected abstract Type ValueType { get; }

		/// <summary>
		/// Adds a column for every day between <paramref name="start"/> and <paramref name="end"/> not yet present.
		/// </summary>
		public void AddDateRange(DateTime start, DateTime end)
		{
			for (DateTime day = start.Date; day <= end.Date; day = day.AddDays(1))
			{
				string name = GetKeyDatePattern(day);
				if (Columns.Contains(name)) continue;
				DataColumn column = Columns.Add(name, ValueType);
				column.ExtendedProperties["Date"] = day;
				// The day goes before the first later day, so the days stay in date order.
				foreach (DataColumn other in Columns)
					if (other.ExtendedProperties["Date"] is DateTime && (DateTime)other.ExtendedProperties["Date"] > day) { column.SetOrdinal(other.Ordinal); break; }
			}
			if (start.Date < startDate) startDate = start.Date;
			if (end.Date > endDate) endDate = end.Date;
		}

		/// <summary>The row whose key columns hold <paramref name="keyValues"/>, or null.</summary>
		public DataRow FindRow(object[] keyValues)
		{
			foreach (DataRow row in Rows)
			{
				if (row.RowState == DataRowState.Deleted) continue;
				bool match = true;
				for (int i = 0; i < keyFields.Length && match; i++)
					match = object.Equals(Convert.ToString(row[keyFields[i]]), Convert.ToString(keyValues[i]));
				if (match) return row;
			}
			return null;
		}

		public object GetTag(DataRow row, string columnName)
		{
			Dictionary<string, object> rowTags;
			object tag;
			if (row != null && tags.TryGetValue(row, out rowTags) && rowTags.TryGetValue(columnName, out tag))
				return tag;
			return null;
		}

		public object GetTag(object[] keyValues, DateTime date)
		{
			return GetTag(FindRow(keyValues), GetKeyDatePattern(date));
		}

		public void SetTag(DataRow row, DateTime date, object tag)
		{
			SetTag(row, GetKeyDatePattern(date), tag);
		}

		public void SetTag(object[] keyValues, DateTime date, object tag)
		{
			DataRow row = FindRow(keyValues);
			if (row != null) SetTag(row, date, tag);
		}

		protected void SetTag(DataRow row, string columnName, object tag)
		{
			Dictionary<string, object> rowTags;
			if (!tags.TryGetValue(row, out rowTags))
				tags[row] = rowTags = new Dictionary<string, object>();
			rowTags[columnName] = tag;
		}

		/// <summary>
		/// Adds the key and fixed columns of <paramref name="source"/> that this table does not hold yet.
		/// </summary>
		protected void AddFixedColumns(DataTable source)
		{
			List<string> names = new List<string>(keyFields);
			names.AddRange(fixedFields);
			foreach (string name in names)
			{
				if (!Columns.Contains(name) && source.Columns.Contains(name))
				{
					DataColumn column = Columns.Add(name, source.Columns[name].DataType);
					column.SetOrdinal(Math.Min(names.IndexOf(name), Columns.Count - 1));
				}
			}
		}

		/// <summary>Cell tags by row and column name.</summary>
		public class TagCollection
		{
			private readonly DateRangeDataTable table;

			internal TagCollection(DateRangeDataTable table)
			{
				this.table = table;
			}

			public object this[DataRow row, string columnName]
			{
				get { return table.GetTag(row, columnName); }
				set { table.SetTag(row, columnName, value); }
			}
		}
	}

	/// <summary>
	/// A <see cref="DateRangeDataTable"/> whose day cells hold values of type <typeparamref name="T"/>.
	/// </summary>
	public class DateRangeDataTable<T> : DateRangeDataTable
	{
		/// <summary>Called by <see cref="MergeValues(DataTable, string, string, string, string, bool, FoundRowHandler)"/> for each source value, in place of storing it.</summary>
		public delegate void FoundRowHandler(DataRow row, DateTime date, T value);

		public DateRangeDataTable()
		{
		}

		/// <summary>
		/// Copies the rows of <paramref name="source"/>; <paramref name="keyFields"/> identify a row.
		/// </summary>
		public DateRangeDataTable(DataTable source, params string[] keyFields)
		{
			KeyFields = keyFields;
			List<string> fixedNames = new List<string>();
			foreach (DataColumn column in source.Columns)
			{
				Columns.Add(column.ColumnName, column.DataType);
				fixedNames.Add(column.ColumnName);
			}
			FixedFields = fixedNames.ToArray();
			foreach (DataRow row in source.Rows)
				Rows.Add(row.ItemArray);
		}

		protected override Type ValueType
		{
			get { return typeof(T); }
		}

		/// <summary>The value of the day of <paramref name="date"/> in the row of <paramref name="keyValues"/>.</summary>
		public T GetValue(object[] keyValues, DateTime date)
		{
			DataRow row = FindRow(keyValues);
			string name = GetKeyDatePattern(date);
			if (row == null || !Columns.Contains(name) || row[name] == DBNull.Value)
				return default(T);
			return (T)row[name];
		}

		/// <summary>
		/// Stores <paramref name="value"/> and <paramref name="tag"/> in the row of <paramref name="keyValues"/>;
		/// false when there is no such row or the day is out of the range.
		/// </summary>
		public bool SetValue(object[] keyValues, DateTime date, T value, object tag)
		{
			DataRow row = FindRow(keyValues);
			string name = GetKeyDatePattern(date);
			if (row == null || !Columns.Contains(name))
				return false;
			SetCell(row, name, value, tag);
			return true;
		}

		/// <summary>Adds a row with the key values and the value of one day.</summary>
		public DataRow AddRow(object[] keyValues, DateTime date, T value, object tag)
		{
			return AddRow(keyValues, null, date, value, tag);
		}

		/// <summary>
		/// Adds a row with the key values, the <see cref="DateRangeDataTable.FixedFields"/> values
		/// and the value of one day (the range grows to hold it).
		/// </summary>
		public DataRow AddRow(object[] keyValues, object[] fixedValues, DateTime date, T value, object tag)
		{
			AddDateRange(date, date);
			DataRow row = NewRow();
			for (int i = 0; i < KeyFields.Length && i < keyValues.Length; i++)
				if (Columns.Contains(KeyFields[i])) row[KeyFields[i]] = keyValues[i] ?? DBNull.Value;
			if (fixedValues != null)
				for (int i = 0; i < FixedFields.Length && i < fixedValues.Length; i++)
					if (Columns.Contains(FixedFields[i])) row[FixedFields[i]] = fixedValues[i] ?? DBNull.Value;
			Rows.Add(row);
			SetCell(row, GetKeyDatePattern(date), value, tag);
			return row;
		}

		public void MergeValues(DataTable source, string keyField, string dateField, string valueField, string tagField)
		{
			MergeValues(source, keyField, dateField, valueField, tagField, false, null);
		}

		public void MergeValues(DataTable source, string keyField, string dateField, string valueField, string tagField, bool addRows)
		{
			MergeValues(source, keyField, dateField, valueField, tagField, addRows, null);
		}

		/// <summary>
		/// Puts the value of each row of <paramref name="source"/> in the day of its <paramref name="dateField"/>
		/// in the row of its key (<paramref name="keyField"/>, several separated by ';'). With
		/// <paramref name="addRows"/> a missing row is added (with the fixed fields of the source row) and the
		/// range grows to hold the dates (from the first day of their first month).
		/// </summary>
		public void MergeValues(DataTable source, string keyField, string dateField, string valueField, string tagField, bool addRows, FoundRowHandler foundRow)
		{
			string[] keys = keyField.Split(';');
			if (KeyFields.Length == 0) KeyFields = keys;
			if (addRows)
			{
				AddFixedColumns(source);
				foreach (DataRow item in source.Rows)
				{
					if (item[dateField] == DBNull.Value) continue;
					DateTime date = (DateTime)item[dateField];
					AddDateRange(new DateTime(date.Year, date.Month, 1), date);
				}
			}
			foreach (DataRow item in source.Rows)
			{
				if (item[dateField] == DBNull.Value) continue;
				DateTime date = (DateTime)item[dateField];
				object[] keyValues = new object[keys.Length];
				for (int i = 0; i < keys.Length; i++)
					keyValues[i] = item[keys[i]];

				DataRow row = FindRow(keyValues);
				if (row == null)
				{
					if (!addRows) continue;
					row = NewRow();
					foreach (DataColumn column in Columns)
						if (column.ExtendedProperties["Date"] == null && source.Columns.Contains(column.ColumnName))
							row[column] = item[column.ColumnName];
					Rows.Add(row);
				}

				string name = GetKeyDatePattern(date);
				if (!Columns.Contains(name)) continue;
				T value = item[valueField] == DBNull.Value ? default(T) : (T)Convert.ChangeType(item[valueField], typeof(T) == typeof(object) ? item[valueField].GetType() : typeof(T));
				object tag = tagField == null ? null : item[tagField];
				if (foundRow != null)
				{
					// The tag goes with the cells that the handler wrote, or with the date's cell.
					object[] before = row.ItemArray;
					foundRow(row, date, value);
					bool written = false;
					for (int i = 0; i < Columns.Count; i++)
						if (!object.Equals(before[i], row[i])) { SetTag(row, Columns[i].ColumnName, tag); written = true; }
					if (!written) SetTag(row, date, tag);
				}
				else
					SetCell(row, name, value, tag);
			}
		}

		private void SetCell(DataRow row, string columnName, T value, object tag)
		{
			DataRowState state = row.RowState;
			row[columnName] = (object)value ?? DBNull.Value;
			if (DisableTrackingChangedCells && state == DataRowState.Unchanged)
				row.AcceptChanges();
			SetTag(row, columnName, tag);
		}
	}
}
