using System;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Exposes methods for working with FormulaEmpresa objects.
	/// </summary>
	/// <remarks>
	///	  You must not change the signature of the methods defined in 
	///		this class unless you choose to explicitly override generated 
	///		methods to customize. This maintains architectural integrity,
	///		ensures we do not have to make any core changes if we
	///		choose to update.  
	/// 	<br/><br />
	///		<b>You may add custom methods to this class as they will simply
	///		extend the class and provide additional convenience.
	/// 	<br/>
	///		Developer should always take time to implement the correct Constructors
	///		and use the Appropriate ExceptionPolicyNames.</b>
	/// </remarks>
	[CLSCompliant(true)]
	public class FormulaEmpresaService : FormulaEmpresaServiceBase
	{	
        private static FormulaEmpresaService instance;

		#region Constructors

		static FormulaEmpresaService()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FormulaEmpresaService"/> class.
		/// </summary>
		public FormulaEmpresaService() 
		{
		}
		#endregion Constructors
		
		#region Convenience Methods


        public TList<FormulaEmpresa> GetByIdSysFormula(long _idSysFormula)
        {
            // The filter is built by concatenating the id. A long always formats as digits with an
            // optional minus sign, so 15 becomes "IdSysFormula = 15". The result is null if Search
            // returns a list of another type.
            return Search("IdSysFormula = " + _idSysFormula.ToString(), null) as TList<FormulaEmpresa>;
        }
        #endregion

        public static FormulaEmpresaService Instance
        {
            get
            {
                // The instance is created on first access and reused by every later caller.
                if (instance == null) instance = new FormulaEmpresaService();
                return instance;
            }
        }
    }
}
