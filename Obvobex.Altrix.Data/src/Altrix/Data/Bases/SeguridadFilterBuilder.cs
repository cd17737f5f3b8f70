/*
 * Binds the generic SqlFilterBuilder and ParameterizedSqlFilterBuilder to SeguridadColumn, the
 * same column type that SeguridadProviderBaseCore.Find passes when it builds its dynamic query;
 * neither class adds anything beyond constructors.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{
	[System.CLSCompliant(true)]
	public class SeguridadFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.SeguridadColumn>
	{	
		#region Constructors
		public SeguridadFilterBuilder() : base() {}
		public SeguridadFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		public SeguridadFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	} // end class   
	
	[System.CLSCompliant(true)]
	public class SeguridadParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.SeguridadColumn>
	{	
		#region Constructors
		/// <summary>
		/// Every overload forwards its arguments unchanged to the matching base constructor.
		/// </summary>
		public SeguridadParameterBuilder() : base() {}
		public SeguridadParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		public SeguridadParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	} // end class   
} // end namespace
