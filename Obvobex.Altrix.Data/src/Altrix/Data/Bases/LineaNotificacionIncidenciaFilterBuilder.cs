using Obvobex.Altrix.Model;
using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
#region Using Directives
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///  The SQL filter builder for the 'LineaNotificacionIncidencia' table.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaNotificacionIncidenciaFilterBuilder : SqlFilterBuilder<LineaNotificacionIncidenciaColumn>
	{
		#region Constructors
		/// <summary>
		/// Ctor
		/// </summary>
		public LineaNotificacionIncidenciaFilterBuilder() : base()
		{
		}

		/// <summary>
		/// Ctor, Create filter with case sensitive string compare
		/// </summary>
		/// <param name="ignoreCase"></param>
		public LineaNotificacionIncidenciaFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Ctor, Create filter with case sensitive string compare, and use
		/// OR instead of AND by passing false for useAnd
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public LineaNotificacionIncidenciaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion
	}
}
