using System;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Defines a Sql filter builder to query items from the FechaCalendario entity.
	/// </summary>
	[CLSCompliant(true)]
	public class FechaCalendarioFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.FechaCalendarioColumn>
	{
		/// <summary>
		/// Creates a new instance of the <see cref="FechaCalendarioFilterBuilder"/> class.
		/// </summary>
		public FechaCalendarioFilterBuilder() { }
		
		/// <summary>
		/// Creates a new instance of the <see cref="FechaCalendarioFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case sensitive; otherwise, false.</param>
		public FechaCalendarioFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Creates a new instance of the <see cref="FechaCalendarioFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case sensitive; otherwise, false.</param>
		/// <param name="useAnd">true to use And operator; false to use Or.</param>
		public FechaCalendarioFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
}
