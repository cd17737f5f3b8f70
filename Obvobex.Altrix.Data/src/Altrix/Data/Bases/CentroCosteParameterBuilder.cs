using System;

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Builds parameterized filter expressions over <see cref="CentroCosteColumn"/> values.
	///</summary>
	[CLSCompliant(true)]
	public class CentroCosteParameterBuilder : ParameterizedSqlFilterBuilder<CentroCosteColumn>
	{		
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="CentroCosteParameterBuilder"/> class.
		///</summary>
		public CentroCosteParameterBuilder() : base() { }
		
		
		///<summary>
		/// Initializes a new instance of the <see cref="CentroCosteParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">if set to <see langword="true"/> ignore case.</param>
		public CentroCosteParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		
		///<summary>
		/// Initializes a new instance of the <see cref="CentroCosteParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">if set to <see langword="true"/> ignore case.</param>
		/// <param name="useAnd">if set to <see langword="true"/> [use and operator].</param>
		public CentroCosteParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // End Class
} // End namespace
