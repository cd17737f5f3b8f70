using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	#region AppEmpresaParameterBuilder
	
	///<summary>
	///This class is the base class for any <see cref="AppEmpresaParameterBuilder"/> implementations.
	///It also overrides methods that are affected by the selected column in the comparison objects.
	///</summary>
	[CLSCompliant(true)]
	public class AppEmpresaParameterBuilder : ParameterizedSqlFilterBuilder<AppEmpresaColumn>
	{	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AppEmpresaParameterBuilder"/> class.
		/// </summary>
		public AppEmpresaParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AppEmpresaParameterBuilder"/> class 
		/// using case sensitive settings.
		/// </summary>
		public AppEmpresaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
			
		/// <summary>
		/// Initializes a new instance of the <see cref="AppEmpresaParameterBuilder"/> class
		/// using a value indicating whether to use "AND" or "OR" to concatenate SQL predicates.
		/// </summary>
		public AppEmpresaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	} // End Class

	#endregion
} // End Namespace
