using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#region ExpedicionBarcoFilterBuilder
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///Represents the DAL framework Filter Builder for ExpedicionBarco.
	///</summary>
	[System.CLSCompliant(true)]
	public class ExpedicionBarcoFilterBuilder : SqlFilterBuilder<ExpedicionBarcoColumn>
	{
		#region Constructors
		///<summary>
		///Initializes a new instance of the ExpedicionBarcoFilterBuilder class.
		///</summary>
		public ExpedicionBarcoFilterBuilder() : base()
		{
		}

		///<summary>
		///Initializes a new instance of the ExpedicionBarcoFilterBuilder class.
		///</summary>
        public ExpedicionBarcoFilterBuilder(bool ignoreCase)
            :base(ignoreCase)
		{
		}

		///<summary>
		///Initializes a new instance of the ExpedicionBarcoFilterBuilder class.
		///</summary>
        public ExpedicionBarcoFilterBuilder(bool ignoreCase, bool useAnd)
			: base (ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	} // End Class
} // End namespace
#endregion

#region ExpedicionBarcoParameterBuilder
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///Represents the DAL framework Parameterized Filter Builder for ExpedicionBarco.
	///</summary>
	[System.CLSCompliant(true)]
	public class ExpedicionBarcoParameterBuilder : ParameterizedSqlFilterBuilder<ExpedicionBarcoColumn>
	{
		#region Constructors
		///<summary>
		///Initializes a new instance of the ExpedicionBarcoParameterBuilder class.
		///</summary>
		public ExpedicionBarcoParameterBuilder() : base()
		{
		}

		///<summary>
		///Initializes a new instance of the ExpedicionBarcoParameterBuilder class.
		///</summary>
        public ExpedicionBarcoParameterBuilder(bool ignoreCase)
            :base(ignoreCase)
		{
		}

		///<summary>
		///Initializes a new instance of the ExpedicionBarcoParameterBuilder class.
		///</summary>
        public ExpedicionBarcoParameterBuilder(bool ignoreCase, bool useAnd)
			: base (ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	} // End Class
} // End namespace
#endregion
