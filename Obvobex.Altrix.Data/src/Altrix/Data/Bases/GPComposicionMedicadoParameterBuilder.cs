using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// An instance of this class can be passed to the <see cref="GPComposicionMedicadoProviderBase.GetByFilter(TransactionManager,System.String,System.String)"/> method to filter query results.
	/// </summary>
	/// <remarks>
	/// NOTE: Only complex SQL filter criteria, such as SQL 'IN', SQL 'OR', SQL 'BETWEEN', SQL 'LIKE' are supported.
	/// For simple SQL filters (such as WHERE column = @ColumnValue AND column2 = @Column2Value),
	/// use the GetByXyz methods in the generated DataProvider class for greater performance and type-safety.
	///</remarks>
	[System.CLSCompliant(true)]
	public class GPComposicionMedicadoParameterBuilder : ParameterizedSqlFilterBuilder<GPComposicionMedicadoColumn>
	{

	#region Constructors
		///<summary>
		///  Initializes a new instance of the <see cref="GPComposicionMedicadoParameterBuilder"/> class.
		///</summary>
		public GPComposicionMedicadoParameterBuilder() : base()
		{
		}
		
		///<summary>
		///  Initializes a new instance of the <see cref="GPComposicionMedicadoParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase"> if set to <c>true</c> [ignore case].</param>
		public GPComposicionMedicadoParameterBuilder(bool ignoreCase) 
		: base(ignoreCase)
		{
		}
		
		///<summary>
		///  Initializes a new instance of the <see cref="GPComposicionMedicadoParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase"> if set to <c>true</c> [ignore case].</param>
		///<param name="useAnd"> if set to <c>true</c> [use and].</param>
		public GPComposicionMedicadoParameterBuilder(bool ignoreCase, bool useAnd) 
		: base(ignoreCase, useAnd)
		{
		}

	#endregion

	}
}
