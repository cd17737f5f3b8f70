using System;
using System.Xml.Serialization;
using System.Data.Common;
using System.Data.SqlClient;
using System.Transactions;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	#region RepresentanteDocumentoFilterBuilder
	/// <summary>
	/// Filter builder keyed on RepresentanteDocumentoColumn. It adds no members of its own, and
	/// each constructor passes its arguments to the base unchanged, so all filter behaviour lives
	/// in SqlFilterBuilder.
	/// </summary>
	[CLSCompliant(true)]
	public class RepresentanteDocumentoFilterBuilder : SqlFilterBuilder<RepresentanteDocumentoColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RepresentanteDocumentoFilterBuilder"/> class.
		/// </summary>
		public RepresentanteDocumentoFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="RepresentanteDocumentoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase"><c>True</c> the filter use OR, <c>False</c> otherwise.</param>
		public RepresentanteDocumentoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="RepresentanteDocumentoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase"><c>True</c> the filter is case sensitive, <c>False</c> otherwise.</param>
		/// <param name="useAnd"><c>True</c> the filter use And, <c>False</c> otherwise.</param>
		public RepresentanteDocumentoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
	#endregion

	#region RepresentanteDocumentoParameterBuilder
	/// <summary>
	/// Parameterized counterpart of the filter builder above, for the same column set. All
	/// behaviour comes from ParameterizedSqlFilterBuilder, and the constructor flags are forwarded
	/// as given.
	/// </summary>
	[CLSCompliant(true)]
	public class RepresentanteDocumentoParameterBuilder : ParameterizedSqlFilterBuilder<RepresentanteDocumentoColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RepresentanteDocumentoParameterBuilder"/> class.
		/// </summary>
		public RepresentanteDocumentoParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="RepresentanteDocumentoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase"><c>True</c> the filter use OR, <c>False</c> otherwise.</param>
		public RepresentanteDocumentoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="RepresentanteDocumentoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase"><c>True</c> the filter is case sensitive, <c>False</c> otherwise.</param>
		/// <param name="useAnd"><c>True</c> the filter use And, <c>False</c> otherwise.</param>
		public RepresentanteDocumentoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
	#endregion
} // end namespace
