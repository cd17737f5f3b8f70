using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Builds parameterized filter expressions over the Auditoria columns.
	/// </summary>
	[CLSCompliant(true)]
	public class AuditoriaParameterBuilder : ParameterizedSqlFilterBuilder<AuditoriaColumn>
	{
	
		#region Constructors
		
		/// <summary>
		/// Constructs a new instance of this class.
		/// </summary>
		public AuditoriaParameterBuilder() : base() {}
		
		/// <summary>
		/// Constructs a new instance of this class.
		/// </summary>
		public AuditoriaParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Constructs a new instance of this class.
		/// </summary>
		public AuditoriaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
			
		#endregion
	}
	
}
