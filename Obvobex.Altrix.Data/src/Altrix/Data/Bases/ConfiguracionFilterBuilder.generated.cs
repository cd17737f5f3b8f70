using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Used to create strongly-typed sql filters for use in Data Providers. 
	/// </summary>
	[System.CLSCompliant(true)]
	public partial class ConfiguracionFilterBuilder : SqlFilterBuilder<ConfiguracionColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ConfiguracionFilterBuilder"/> class.
		/// </summary>
		public ConfiguracionFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ConfiguracionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public ConfiguracionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ConfiguracionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public ConfiguracionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}
