#region

using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Data.Common;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region ArticuloComposicionSCRAPParameterBuilder
	
	/// <summary>
	/// Defines an object to assist in building Parameterized Queries.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ArticuloComposicionSCRAPParameterBuilder : ParameterizedSqlFilterBuilder<ArticuloComposicionSCRAPColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArticuloComposicionSCRAPParameterBuilder"/> class.
		/// </summary>
		public ArticuloComposicionSCRAPParameterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArticuloComposicionSCRAPParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> will force case-insensitivity.</param>
		public ArticuloComposicionSCRAPParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArticuloComposicionSCRAPParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> will force case-insensitivity.</param>
		/// <param name="useAnd">bool indicating whether the added parameter should be seperated by an And or Or Statement.</param>
		public ArticuloComposicionSCRAPParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}//End Class
	#endregion
	
} // end namespace
