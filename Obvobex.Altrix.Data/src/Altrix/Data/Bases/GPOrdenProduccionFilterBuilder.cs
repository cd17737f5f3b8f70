using System;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Builds filter expressions over production order columns. ignoreCase and useAnd are passed
	/// unchanged to the base builder, which decides case handling and how conditions are joined.
	/// </summary>
	[System.CLSCompliant(true)]
	public class GPOrdenProduccionFilterBuilder : SqlFilterBuilder<GPOrdenProduccionColumn>
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="GPOrdenProduccionFilterBuilder"/> class.
		///</summary>
		public GPOrdenProduccionFilterBuilder() : base()
		{
		}

		///<summary>
		/// Initializes a new instance of the <see cref="GPOrdenProduccionFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase"></param>
		public GPOrdenProduccionFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		///<summary>
		/// Initializes a new instance of the <see cref="GPOrdenProduccionFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase"></param>
		///<param name="useAnd"></param>
		public GPOrdenProduccionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion
	}
	
	/// <summary>
	/// Builds parameterized filters over production order columns, so values go into parameters
	/// instead of the query text. The constructor flags are passed straight to the base builder.
	/// </summary>
	[System.CLSCompliant(true)]
	public class GPOrdenProduccionParameterBuilder : ParameterizedSqlFilterBuilder<GPOrdenProduccionColumn>
	{		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="GPOrdenProduccionParameterBuilder"/> class.
		///</summary>
		public GPOrdenProduccionParameterBuilder() : base()
		{
		}
		///<summary>
		/// Initializes a new instance of the <see cref="GPOrdenProduccionParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase"></param>
		public GPOrdenProduccionParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		///<summary>
		/// Initializes a new instance of the <see cref="GPOrdenProduccionParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase"></param>
		///<param name="useAnd"></param>
		public GPOrdenProduccionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion
		
	}
}
