using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is designed to make it easier to create and manage parameterized 
	/// where clause constructs when calling data provider find methods. You can even nest 
	/// where clause object instances to create a logical grouping for nested filtering capabilities. 
	/// The class is used throughout the generated data access code, but you are free to use it 
	/// anytime you need a simple and effective way to build complex where predicates.
	/// </summary>
	[CLSCompliant(true)]
	public class ImportacionParameterBuilder : ParameterizedSqlFilterBuilder<ImportacionColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ImportacionParameterBuilder"/> class.
		/// </summary>
		public ImportacionParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ImportacionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore Case</param>
		public ImportacionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ImportacionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore Case</param>
		/// <param name="useAnd">Use And Opertator</param>
		public ImportacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}

}
