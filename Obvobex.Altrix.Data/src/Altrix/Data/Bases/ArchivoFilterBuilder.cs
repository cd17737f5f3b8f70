#region Using Directives
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	#region ArchivoFilterBuilder
	
	///<summary>
	///This class is a filter builder for the Archivo object.
	///</summary>
	[CLSCompliant(true)]
	public class ArchivoFilterBuilder : SqlFilterBuilder<ArchivoColumn>
	{
		#region Constructors
	
		///<summary>
		/// Initializes a new instance of the <see cref="ArchivoFilterBuilder"/> class.
		///</summary>
		public ArchivoFilterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="ArchivoFilterBuilder"/> class.
		///</summary>
		public ArchivoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="ArchivoFilterBuilder"/> class.
		///</summary>
		public ArchivoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
		
	} //End Class
	
	#endregion
	
	#region ArchivoParameterBuilder
	
	///<summary>
	///This class is a ParameterBuilder for the Archivo object.
	///</summary>
	[CLSCompliant(true)]
	public class ArchivoParameterBuilder : ParameterizedSqlFilterBuilder<ArchivoColumn>
	{
		#region Constructors
	
		///<summary>
		/// Initializes a new instance of the <see cref="ArchivoParameterBuilder"/> class.
		///</summary>
		public ArchivoParameterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="ArchivoParameterBuilder"/> class.
		///</summary>
		public ArchivoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="ArchivoParameterBuilder"/> class.
		///</summary>
		public ArchivoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
		
	} //End Class
	
	#endregion

} //end namespace
