using System;
using Obvobex.Altrix.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
		using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region ExcepcionCalendarioFilterBuilder

	/// <summary>
	/// Used to create a Filter for ExcepcionCalendario type entity.
	/// </summary>
	[CLSCompliant(true)]
	public class ExcepcionCalendarioFilterBuilder : SqlFilterBuilder<ExcepcionCalendarioColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the ExcepcionCalendarioFilterBuilder class.
		/// </summary>
		public ExcepcionCalendarioFilterBuilder() : base() { }	
		
		/// <summary>
		/// Initializes a new instance of the ExcepcionCalendarioFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [case insensitive].</param>
		public ExcepcionCalendarioFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the ExcepcionCalendarioFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [case insensitive].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public ExcepcionCalendarioFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	
	#endregion ExcepcionCalendarioFilterBuilder
	
	#region ExcepcionCalendarioParameterBuilder
	
	/// <summary>
	/// Used to create a Parameter for ExcepcionCalendario type entity.
	/// </summary>
	[CLSCompliant(true)]
	public class ExcepcionCalendarioParameterBuilder : ParameterizedSqlFilterBuilder<ExcepcionCalendarioColumn>
	{	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ExcepcionCalendarioParameterBuilder class.
		/// </summary>
		public ExcepcionCalendarioParameterBuilder() : base() { }	
		
		/// <summary>
		/// Initializes a new instance of the ExcepcionCalendarioParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [case insensitive].</param>
		public ExcepcionCalendarioParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the ExcepcionCalendarioParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [case insensitive].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public ExcepcionCalendarioParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion

	} // end class
	
	#endregion ExcepcionCalendarioParameterBuilder
} // end namespace
