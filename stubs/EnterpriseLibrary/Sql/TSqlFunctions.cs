// Part of the SQL Server stand-in behind the Enterprise Library SqlDatabase stand-in (see
// SqlServerStandIn.cs): SQL Server's date functions YEAR, MONTH and DAY, which the program's own SQL
// uses and SQLite lacks, registered as SQLite functions on every connection.
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
	internal static class TSqlFunctions
	{
		private static bool registered;

		public static void Register()
		{
			if (registered) return;
			registered = true;
			SqliteFunction.RegisterFunction(typeof(Year));
			SqliteFunction.RegisterFunction(typeof(Month));
			SqliteFunction.RegisterFunction(typeof(Day));
		}

		private static DateTime? Date(object value)
		{
			if (value == null || value is DBNull) return null;
			return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
		}

		[SqliteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
		private sealed class Year : SqliteFunction
		{
			public override object Invoke(object[] args) { DateTime? d = Date(args[0]); return d.HasValue ? (object)d.Value.Year : null; }
		}

		[SqliteFunction(Name = "MONTH", Arguments = 1, FuncType = FunctionType.Scalar)]
		private sealed class Month : SqliteFunction
		{
			public override object Invoke(object[] args) { DateTime? d = Date(args[0]); return d.HasValue ? (object)d.Value.Month : null; }
		}

		[SqliteFunction(Name = "DAY", Arguments = 1, FuncType = FunctionType.Scalar)]
		private sealed class Day : SqliteFunction
		{
			public override object Invoke(object[] args) { DateTime? d = Date(args[0]); return d.HasValue ? (object)d.Value.Day : null; }
		}
	}
}
