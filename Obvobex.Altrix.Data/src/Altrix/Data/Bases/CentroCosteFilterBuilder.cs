using System;

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Builds filter expressions over <see cref="CentroCosteColumn"/> values.
	///</summary>
	[CLSCompliant(true)]
	public class CentroCosteFilterBuilder : SqlFilterBuilder<CentroCosteColumn>
	{		
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="CentroCosteFilterBuilder"/> class.
		///</summary>
		public CentroCosteFilterBuilder() : base() { }
		
		
		///<summary>
		/// Initializes a new instance of the <see cref="CentroCosteFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">if set to <see langword="true"/> ignore case.</param>
		public CentroCosteFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		
		///<summary>
		/// Initializes a new instance of the <see cref="CentroCosteFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">if set to <see langword="true"/> ignore case.</param>
		/// <param name="useAnd">if set to <see langword="true"/> [use and operator].</param>
		public CentroCosteFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // End Class
} // End namespace
