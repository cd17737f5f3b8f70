#region Using Directives
using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the Data Access Logic Component for the VisitaContacto business entity.
	/// </summary>
	[CLSCompliant(true)]
	public class VisitaContactoFilterBuilder : SqlFilterBuilder<VisitaContactoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="VisitaContactoFilterBuilder"/> class.
		/// </summary>
		public VisitaContactoFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VisitaContactoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag to indicate whether the filter comparisons should ignore case.</param>
		public VisitaContactoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VisitaContactoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag to indicate whether the filter comparisons should ignore case.</param>
		/// <param name="useAnd">Flag to indicate whether to use</param>
		public VisitaContactoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
	
	/// <summary>
	/// This class is the Data Access Logic Component for the VisitaContacto business entity.
	/// </summary>
	[CLSCompliant(true)]
	public class VisitaContactoParameterBuilder : ParameterizedSqlFilterBuilder<VisitaContactoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="VisitaContactoParameterBuilder"/> class.
		/// </summary>
		public VisitaContactoParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VisitaContactoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag to indicate whether the filter comparisons should ignore case.</param>
		public VisitaContactoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VisitaContactoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag to indicate whether the filter comparisons should ignore case.</param>
		/// <param name="useAnd">Flag to indicate whether to use</param>
		public VisitaContactoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
}
