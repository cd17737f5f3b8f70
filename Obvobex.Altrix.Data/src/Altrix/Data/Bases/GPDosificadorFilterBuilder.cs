using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>	
	///	This class is used to assist with filtering <see cref="Obvobex.Altrix.Model.GPDosificadorColumn"/> records.
	///	Filters can be added one at a time and can be combined using either AND / OR statements.
	/// <example>
	///	<code>
	///	this.AddFilter(GPDosificadorColumn.IdGPDosificador, WhereOperator.Equals, \"SomeValue\");
	///	<br />
	///	this.AddFilter(GPDosificadorColumn.IdGPDosificador, WhereParameter.Conj.OR, WhereOperator.Like, "SomeValue%");
	///	<br />
	///	this.AddFilter(GPDosificadorColumn.Id, WhereParameter.Conj.AND, WhereOperator.NotEquals, "AnotherValue");
	///	</code>
	///	</example>
	/// </summary>	
	[CLSCompliant(true)]
	public class GPDosificadorFilterBuilder : SqlFilterBuilder<GPDosificadorColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <c>GPDosificadorFilterBuilder</c> class without pagination support.
		/// </summary>
		/// <remarks>
		/// Please note that when ignoring case, any filters using the IN operator are still case sensitive.
		/// </remarks>
		public GPDosificadorFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <c>GPDosificadorFilterBuilder</c> class using pagination and optionaly case sensitive filters.
		/// </summary>
		/// <param name="ignoreCase">A <c>Boolean</c> value specifying if case sensitivity should be ignored when filtering records. false will force case sensitivity.</param>
		/// <remarks>
		/// Please note that when ignoring case, any filters using the IN operator are still case sensitive.
		/// </remarks>
		public GPDosificadorFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <c>GPDosificadorFilterBuilder</c> class using pagination, optionaly case sensitive filters and specifying the "Use AND" flag.
		/// </summary>
		/// <param name="ignoreCase">A <c>Boolean</c> value specifying if case sensitivity should be ignored when filtering records. false will force case sensitivity.</param>
		/// <param name="useAnd">When <c>True</c> SQL filters will be concatenated using AND. When <c>False</c> SQL filters will be concatenated using OR.</param>
		/// <remarks>
		/// Please note that when ignoring case, any filters using the IN operator are still case sensitive.
		/// </remarks>
		public GPDosificadorFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
}
