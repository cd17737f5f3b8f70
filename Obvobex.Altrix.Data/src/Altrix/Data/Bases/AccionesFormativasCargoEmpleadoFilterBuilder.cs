using System;
using System.Data.SqlClient; 

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Summary description for <see cref="AccionesFormativasCargoEmpleado"/>.
	/// </summary>
	[CLSCompliant(true)]
	public class AccionesFormativasCargoEmpleadoFilterBuilder : SqlFilterBuilder<AccionesFormativasCargoEmpleadoColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoFilterBuilder"/> class.
		/// </summary>
		public AccionesFormativasCargoEmpleadoFilterBuilder() : base(){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// false to make the SQL filter case sensitive, true to make the SQL filter case insensitive.
		/// </param>
		/// <remarks>
		/// Note that altering the case-sensitivity in this way will cause the SQL filters to run more slowly.
		/// </remarks>
		public AccionesFormativasCargoEmpleadoFilterBuilder(bool ignoreCase) : base(ignoreCase){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// false to make the SQL filter case sensitive, true to make the SQL filter case insensitive.
		/// </param>
		/// <param name="useAnd">
		/// false to have the parameters and filters joined by OR, true to have them joined by AND.
		/// </param>
		/// <remarks>
		/// Note that altering the case-sensitivity in this way will cause the SQL filters to run more slowly.
		/// </remarks>
		public AccionesFormativasCargoEmpleadoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}		
		
	} // end class
} // end namespace
