// Part of the SQL Server stand-in behind the Enterprise Library SqlDatabase stand-in (see
// SqlServerStandIn.cs): SQL Server's date functions YEAR, MONTH and DAY and its STR, which the program's
// own SQL uses and SQLite lacks, registered as SQLite functions on every connection.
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
			SqliteFunction.RegisterFunction(typeof(Str));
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

		/// <summary>
		/// STR(number[, length[, decimals]]): the number rounded to the decimals (0), right-aligned in
		/// length (10) characters; fewer decimals when it does not fit, stars when its whole part does not.
		/// </summary>
		[SqliteFunction(Name = "STR", Arguments = -1, FuncType = FunctionType.Scalar)]
		private sealed class Str : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
				if (args.Length == 0 || args[0] == null || args[0] is DBNull) return null;
				double value = Convert.ToDouble(args[0], CultureInfo.InvariantCulture);
				int length = args.Length > 1 ? Convert.ToInt32(args[1]) : 10;
				int decimals = args.Length > 2 ? Convert.ToInt32(args[2]) : 0;
				string text;
				do text = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
				while (text.Length > length && decimals-- > 0);
				return text.Length > length ? new string('*', length) : text.PadLeft(length);
			}
		}
	}
}
