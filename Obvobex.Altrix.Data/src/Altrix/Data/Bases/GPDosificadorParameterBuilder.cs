using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is used to assist with filtering <see cref="Obvobex.Altrix.Model.GPDosificadorColumn"/> records.
	/// Filters can be added one at a time and can be combined using either And / OR statements 
	/// and passed to the Generated find method.
	/// </summary>
	/// <remarks>
	/// <example>		
	///	<code>	
	///	this.AddParameter(GPDosificadorColumn.IdGPDosificador, WhereOperator.Equals, \"SomeValue\");
	///	<br />
	///	this.AddParameter(GPDosificadorColumn.IdGPDosificador, WhereParameter.Conj.OR, WhereOperator.Like, "SomeValue%");
	///	<br />
	///	this.AddParameter(GPDosificadorColumn.Id, WhereParameter.Conj.AND, WhereOperator.NotEquals, "AnotherValue");
	///	</code>
	///	</example>
	/// </remarks>
	[CLSCompliant(true)]
	public class GPDosificadorParameterBuilder : ParameterizedSqlFilterBuilder<GPDosificadorColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <c>GPDosificadorParameterBuilder</c> class
		/// without pagination support.
		/// </summary>
		public GPDosificadorParameterBuilder() : base() { }
		/// <summary>
		/// Initializes a new instance of the <c>GPDosificadorParameterBuilder</c> class
		/// using pagination and optionaly case sensitive filters.
		/// </summary>
		/// <param name="ignoreCase">A <c>Boolean</c> value specifying if case insensitive 
		/// filters should be used when filtering records. 
		/// False will force case sensitivity.</param>	
		public GPDosificadorParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <c>GPDosificadorParameterBuilder</c> class
		/// using pagination, optionaly case sensitive filters and specifying the "Use AND" flag.
		/// </summary>
		/// <param name="ignoreCase">A <c>Boolean</c> value specifying if case insensitive 
		/// filters should be used when filtering records. 
		/// False will force case sensitivity.</param>	
		/// <param name="useAnd">When <c>True</c> SQL filters will be concatenated using AND. When <c>False</c> SQL filters will be concatenated using OR.</param>
		public GPDosificadorParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
}
