using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Used to create strongly-typed sql filters for use in Data Providers. 
	/// </summary>
	[System.CLSCompliant(true)]
	public partial class ConfiguracionParameterBuilder : ParameterizedSqlFilterBuilder<ConfiguracionColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ConfiguracionParameterBuilder"/> class.
		/// </summary>
		public ConfiguracionParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ConfiguracionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public ConfiguracionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ConfiguracionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public ConfiguracionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}
