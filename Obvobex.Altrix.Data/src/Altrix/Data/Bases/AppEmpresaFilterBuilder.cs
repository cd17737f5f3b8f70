using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	#region AppEmpresaFilterBuilder
	
	///<summary>
	///This class is the base class for any <see cref="AppEmpresaFilterBuilder"/> implementations.
	///It also overrides methods that are affected by the selected column in the comparison objects.
	///</summary>
	[CLSCompliant(true)]
	public class AppEmpresaFilterBuilder : SqlFilterBuilder<AppEmpresaColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AppEmpresaFilterBuilder"/> class.
		/// </summary>
		public AppEmpresaFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AppEmpresaFilterBuilder"/> class 
		/// using case sensitive settings.
		/// </summary>
		public AppEmpresaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
			
		/// <summary>
		/// Initializes a new instance of the <see cref="AppEmpresaFilterBuilder"/> class
		/// using a value indicating whether to use "AND" or "OR" to concatenate SQL predicates.
		/// </summary>
		public AppEmpresaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	} // End Class
	
	#endregion
} // End Namespace
