using System;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;

#region PropiedadParameterBuilder
namespace Obvobex.Altrix.Data.Bases
{
	#region PropiedadParameterBuilder
	
	///<summary>
	/// This class is used to build a collection of parameters that can be passed into a database query.
	///</summary>
	[CLSCompliant(true)]
	public class PropiedadParameterBuilder : ParameterizedSqlFilterBuilder<PropiedadColumn>
	{
	
	#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="PropiedadParameterBuilder"/> class.
		///</summary>
		public PropiedadParameterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <see cref="PropiedadParameterBuilder"/> class.
		///</summary>
		public PropiedadParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="PropiedadParameterBuilder"/> class.
		///</summary>
		public PropiedadParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion
} // end namespace
#endregion
