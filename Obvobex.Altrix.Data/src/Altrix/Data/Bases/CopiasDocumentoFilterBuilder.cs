#region Using Directives

using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Data.SqlClient;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion Using Directives

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Builds filter expressions over the <see cref="CopiasDocumentoColumn"/> columns.
	///</summary>	
	[CLSCompliant(true)]
	public class CopiasDocumentoFilterBuilder : SqlFilterBuilder<CopiasDocumentoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CopiasDocumentoFilterBuilder"/> class.
		/// </summary>
		public CopiasDocumentoFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="CopiasDocumentoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public CopiasDocumentoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="CopiasDocumentoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public CopiasDocumentoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#region CopiasDocumentoParameterBuilder
	
	///<summary>
	/// Builds parameterized filter expressions over the <see cref="CopiasDocumentoColumn"/> columns.
	///</summary>
	[CLSCompliant(true)]
	public class CopiasDocumentoParameterBuilder : ParameterizedSqlFilterBuilder<CopiasDocumentoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CopiasDocumentoParameterBuilder"/> class.
		/// </summary>
		public CopiasDocumentoParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="CopiasDocumentoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public CopiasDocumentoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="CopiasDocumentoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public CopiasDocumentoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
} // end namespace
