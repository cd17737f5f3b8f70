using System;
using System.Data;
using System.Threading;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Column names of the Log table
	/// </summary>	
	[Serializable]
	public enum LogColumn
	{
		[EnumTextValue("Id")]
        [ColumnEnum("Id",typeof(Int32), DbType.Int32, true, true, false)]
		Id = 1,
		[EnumTextValue("Date")]
        [ColumnEnum("Date",typeof(DateTime), DbType.DateTime, false, false, false)]
		Date = 2,
		[EnumTextValue("Thread")]
        [ColumnEnum("Thread",typeof(String), DbType.AnsiString, false, false, false, 255)]
		Thread = 3,
		[EnumTextValue("Level")]
        [ColumnEnum("Level",typeof(String), DbType.AnsiString, false, false, false, 50)]
		Level = 4,
		[EnumTextValue("Logger")]
        [ColumnEnum("Logger",typeof(String), DbType.AnsiString, false, false, false, 255)]
		Logger = 5,
		[EnumTextValue("Database")]
        [ColumnEnum("Database",typeof(String), DbType.AnsiString, false, false, true, 75)]
		Database = 6,
		[EnumTextValue("User")]
        [ColumnEnum("User",typeof(String), DbType.AnsiString, false, false, true, 50)]
		User = 7,
		[EnumTextValue("Message")]
        [ColumnEnum("Message",typeof(String), DbType.AnsiString, false, false, false, 4000)]
		Message = 8,
		[EnumTextValue("Exception")]
        [ColumnEnum("Exception",typeof(String), DbType.AnsiString, false, false, true, 2000)]
		Exception = 9
	}
	
	
	#region LogEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="LogRow"/> events raised for LogTable
	/// </summary>
	public delegate void LogEventHandler(object sender, LogEventArgs e);
	#endregion
} // end of root namespace
