using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	#region GPOperacionEnsaqueFilterBuilder

	/// <summary>
	/// Represents a filter to be used in a SQL expression.
	/// </summary>
	[CLSCompliant(true)]
	public class GPOperacionEnsaqueFilterBuilder : SqlFilterBuilder<GPOperacionEnsaqueColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GPOperacionEnsaqueFilterBuilder"/> class.
		/// </summary>
		public GPOperacionEnsaqueFilterBuilder() : base() { }
		/// <summary>
		/// Initializes a new instance of the <see cref="GPOperacionEnsaqueFilterBuilder"/> class.
		/// </summary>
		public GPOperacionEnsaqueFilterBuilder(Boolean ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new instance of the <see cref="GPOperacionEnsaqueFilterBuilder"/> class.
		/// </summary>
		public GPOperacionEnsaqueFilterBuilder(Boolean ignoreCase, Boolean useAnd) : base(ignoreCase, useAnd) { }
	}

	#endregion
}
