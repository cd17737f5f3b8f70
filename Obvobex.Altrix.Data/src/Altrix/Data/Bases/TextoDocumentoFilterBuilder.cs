using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
    #region TextoDocumentoFilterBuilder
    
	///<summary>
	/// A strongly-typed instance of the <see cref="SqlFilterBuilder{EntityColumn}"/> class
	/// that is used exclusively with the <see cref="TextoDocumentoColumn"/> columns.
	///</summary>
	[CLSCompliant(true)]
	public class TextoDocumentoFilterBuilder : SqlFilterBuilder<TextoDocumentoColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TextoDocumentoFilterBuilder class.
		/// </summary>
		public TextoDocumentoFilterBuilder() { }

		/// <summary>
		/// Initializes a new instance of the TextoDocumentoFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public TextoDocumentoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the TextoDocumentoFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public TextoDocumentoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	} // end class
    
    #endregion
    
    #region TextoDocumentoParameterBuilder

	///<summary>
	/// A strongly-typed instance of the <see cref="ParameterizedSqlFilterBuilder{EntityColumn}"/> class
	/// that is used exclusively with the <see cref="TextoDocumentoColumn"/> columns.
	///</summary>
	[CLSCompliant(true)]
	public class TextoDocumentoParameterBuilder : ParameterizedSqlFilterBuilder<TextoDocumentoColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TextoDocumentoParameterBuilder class.
		/// </summary>
		public TextoDocumentoParameterBuilder() { }

		/// <summary>
		/// Initializes a new instance of the TextoDocumentoParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public TextoDocumentoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the TextoDocumentoParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public TextoDocumentoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	} // end class

    #endregion	
} // end namespace
