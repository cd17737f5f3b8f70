using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	#region GPOperacionEnsaqueParameterBuilder

	/// <summary>
	/// Represents a parameterized filter to be used in a SQL expression.
	/// </summary>
	[CLSCompliant(true)]
	public class GPOperacionEnsaqueParameterBuilder : ParameterizedSqlFilterBuilder<GPOperacionEnsaqueColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GPOperacionEnsaqueParameterBuilder"/> class.
		/// </summary>
		public GPOperacionEnsaqueParameterBuilder() : base() { }
		/// <summary>
		/// Initializes a new instance of the <see cref="GPOperacionEnsaqueParameterBuilder"/> class.
		/// </summary>
		public GPOperacionEnsaqueParameterBuilder(Boolean ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new instance of the <see cref="GPOperacionEnsaqueParameterBuilder"/> class.
		/// </summary>
		public GPOperacionEnsaqueParameterBuilder(Boolean ignoreCase, Boolean useAnd) : base(ignoreCase, useAnd) { }
	}
	#endregion
}
