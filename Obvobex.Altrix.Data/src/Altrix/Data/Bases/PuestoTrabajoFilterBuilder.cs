using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

	#region PuestoTrabajoFilterBuilder

	/// <summary>
	/// This class is used to filter the results from the PuestoTrabajoRepository table.
	/// </summary>
	[CLSCompliant(true)]
	public class PuestoTrabajoFilterBuilder : SqlFilterBuilder<PuestoTrabajoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the PuestoTrabajoFilterBuilder class.
		/// </summary>
		public PuestoTrabajoFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the PuestoTrabajoFilterBuilder class.
		/// </summary>
		public PuestoTrabajoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the PuestoTrabajoFilterBuilder class.
		/// </summary>
		public PuestoTrabajoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	#endregion PuestoTrabajoFilterBuilder 
}
