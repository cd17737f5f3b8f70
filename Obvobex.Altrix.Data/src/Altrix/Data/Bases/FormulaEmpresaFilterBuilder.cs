using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#region FormulaEmpresaFilterBuilder
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///Represents the DAL framework Filter Builder for FormulaEmpresa.
	///</summary>
	[System.CLSCompliant(true)]
	public class FormulaEmpresaFilterBuilder : SqlFilterBuilder<FormulaEmpresaColumn>
	{
		#region Constructors
		///<summary>
		///Initializes a new instance of the FormulaEmpresaFilterBuilder class.
		///</summary>
		public FormulaEmpresaFilterBuilder() : base()
		{
		}

		///<summary>
		///Initializes a new instance of the FormulaEmpresaFilterBuilder class.
		///</summary>
        public FormulaEmpresaFilterBuilder(bool ignoreCase)
            :base(ignoreCase)
		{
		}

		///<summary>
		///Initializes a new instance of the FormulaEmpresaFilterBuilder class.
		///</summary>
        public FormulaEmpresaFilterBuilder(bool ignoreCase, bool useAnd)
			: base (ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	} // End Class
} // End namespace
#endregion
