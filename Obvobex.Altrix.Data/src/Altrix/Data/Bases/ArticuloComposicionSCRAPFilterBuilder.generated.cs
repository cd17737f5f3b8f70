using System;
using System.Data.Common;

#region Altrix using directives

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion Altrix using directives

namespace Obvobex.Altrix.Data.Bases
{
	#region ArticuloComposicionSCRAPFilterBuilder
	///<summary>
	/// This class is a helper class that helps building filter parameters and filter joins for 'ArticuloComposicionSCRAPColumn' class.
	///</summary>
	[CLSCompliant(true)]
	public class ArticuloComposicionSCRAPFilterBuilder : SqlFilterBuilder<ArticuloComposicionSCRAPColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the ArticuloComposicionSCRAPFilterBuilder class.
		///</summary>
		public ArticuloComposicionSCRAPFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the ArticuloComposicionSCRAPFilterBuilder class.
		///</summary>
		public ArticuloComposicionSCRAPFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the ArticuloComposicionSCRAPFilterBuilder class.
		///</summary>
		public ArticuloComposicionSCRAPFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	#endregion ArticuloComposicionSCRAPFilterBuilder
} // End namespace
