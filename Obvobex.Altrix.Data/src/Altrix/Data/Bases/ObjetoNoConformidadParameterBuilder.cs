using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is used to build a parameterized WHERE clause for querying the ObjetoNoConformidad entity.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ObjetoNoConformidadParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.ObjetoNoConformidadColumn>
	{		
		#region Constructors

		///<summary>
		///Initializes a new instance of the <see cref="ObjetoNoConformidadParameterBuilder"/> class.
		///</summary>
		public ObjetoNoConformidadParameterBuilder() : base() { }
		
        ///<summary>
		///Initializes a new instance of the <see cref="ObjetoNoConformidadParameterBuilder"/> class.
		///</summary>
        ///<param name="ignoreCase">
		///Indicates if the string compare should ignore case.
		///</param>
        public ObjetoNoConformidadParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

        ///<summary>
		///Initializes a new instance of the <see cref="ObjetoNoConformidadParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">
		///Indicates if the string compare should ignore case.
		///</param>
        ///<param name="useAnd">
		///Specifies if the builder should use AND or OR logical operator.
		///</param>
        public ObjetoNoConformidadParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} //End Class
} // End namespace
