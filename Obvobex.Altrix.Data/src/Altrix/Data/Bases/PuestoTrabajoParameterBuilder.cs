using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region PuestoTrabajoParameterBuilder

	/// <summary>
	/// This class is used to filter the results from the PuestoTrabajoRepository table.
	/// </summary>
	[CLSCompliant(true)]
	public class PuestoTrabajoParameterBuilder : ParameterizedSqlFilterBuilder<PuestoTrabajoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the PuestoTrabajoParameterBuilder class.
		/// </summary>
		public PuestoTrabajoParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the PuestoTrabajoParameterBuilder class.
		/// </summary>
		public PuestoTrabajoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the PuestoTrabajoParameterBuilder class.
		/// </summary>
		public PuestoTrabajoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors		
	}
	#endregion PuestoTrabajoParameterBuilder 
}
