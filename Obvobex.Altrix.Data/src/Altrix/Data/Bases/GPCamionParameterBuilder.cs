using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is used to assist with filtering <see cref="Obvobex.Altrix.Model.GPCamionColumn"/> records.
	/// Filters can be added one at a time and can be combined using either And / OR statements 
	/// and passed to the Generated find method.
	/// </summary>
	/// <remarks>
	/// <example>		
	///	<code>	
	///	this.AddParameter(GPCamionColumn.IdSysCamion, WhereOperator.Equals, \"SomeValue\");
	///	<br />
	///	this.AddParameter(GPCamionColumn.IdSysCamion, WhereParameter.Conj.OR, WhereOperator.Like, "SomeValue%");
	///	<br />
	///	this.AddParameter(GPCamionColumn.Id, WhereParameter.Conj.AND, WhereOperator.NotEquals, "AnotherValue");
	///	</code>
	///	</example>
	/// </remarks>
	[CLSCompliant(true)]
	public class GPCamionParameterBuilder : ParameterizedSqlFilterBuilder<GPCamionColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <c>GPCamionParameterBuilder</c> class
		/// without pagination support.
		/// </summary>
		public GPCamionParameterBuilder() : base() { }
		/// <summary>
		/// Initializes a new instance of the <c>GPCamionParameterBuilder</c> class
		/// using pagination and optionaly case sensitive filters.
		/// </summary>
		/// <param name="ignoreCase">A <c>Boolean</c> value specifying if case insensitive 
		/// filters should be used when filtering records. 
		/// False will force case sensitivity.</param>	
		public GPCamionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <c>GPCamionParameterBuilder</c> class
		/// using pagination, optionaly case sensitive filters and specifying the "Use AND" flag.
		/// </summary>
		/// <param name="ignoreCase">A <c>Boolean</c> value specifying if case insensitive 
		/// filters should be used when filtering records. 
		/// False will force case sensitivity.</param>	
		/// <param name="useAnd">When <c>True</c> SQL filters will be concatenated using AND. When <c>False</c> SQL filters will be concatenated using OR.</param>
		public GPCamionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
}
