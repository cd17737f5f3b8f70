using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#region FormulaEmpresaParameterBuilder
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///Represents the DAL framework Parameterized Filter Builder for FormulaEmpresa.
	///</summary>
	[System.CLSCompliant(true)]
	public class FormulaEmpresaParameterBuilder : ParameterizedSqlFilterBuilder<FormulaEmpresaColumn>
	{
		#region Constructors
		///<summary>
		///Initializes a new instance of the FormulaEmpresaParameterBuilder class.
		///</summary>
		public FormulaEmpresaParameterBuilder() : base()
		{
		}

		///<summary>
		///Initializes a new instance of the FormulaEmpresaParameterBuilder class.
		///</summary>
        public FormulaEmpresaParameterBuilder(bool ignoreCase)
            :base(ignoreCase)
		{
		}

		///<summary>
		///Initializes a new instance of the FormulaEmpresaParameterBuilder class.
		///</summary>
        public FormulaEmpresaParameterBuilder(bool ignoreCase, bool useAnd)
			: base (ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	} // End Class
} // End namespace
#endregion
