using System;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Defines a Sql filter parameter to query items from the FechaCalendario entity.
	/// </summary>
	[CLSCompliant(true)]
	public class FechaCalendarioParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.FechaCalendarioColumn>
	{
		/// <summary>
		/// Creates a new instance of the <see cref="FechaCalendarioParameterBuilder"/> class.
		/// </summary>
		public FechaCalendarioParameterBuilder() { }
		
		/// <summary>
		/// Creates a new instance of the <see cref="FechaCalendarioParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case sensitive; otherwise, false.</param>
		public FechaCalendarioParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Creates a new instance of the <see cref="FechaCalendarioParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case sensitive; otherwise, false.</param>
		/// <param name="useAnd">true to use And operator; false to use Or.</param>
		public FechaCalendarioParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }	
	}
}
