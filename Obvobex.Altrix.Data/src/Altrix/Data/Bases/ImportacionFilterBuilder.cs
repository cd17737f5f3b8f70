using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is designed to make it easier to create and manage complex, but logical 
	/// where clause constructs when calling data provider find methods. You can even nest 
	/// where clause object instances to create a logical grouping for nested filtering capabilities. 
	/// The class is used throughout the generated data access code, but you are free to use it 
	/// anytime you need a simple and effective way to build complex where predicates.
	/// </summary>
	[CLSCompliant(true)]
	public class ImportacionFilterBuilder : SqlFilterBuilder<ImportacionColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ImportacionFilterBuilder"/> class.
		/// </summary>
		public ImportacionFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ImportacionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore Case</param>
		public ImportacionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ImportacionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore Case</param>
		/// <param name="useAnd">Using And logical operator</param>
		public ImportacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}

}
