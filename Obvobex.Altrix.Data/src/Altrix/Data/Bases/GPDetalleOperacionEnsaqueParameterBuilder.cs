#region Using Directives
using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	#region GPDetalleOperacionEnsaqueParameterBuilder
	
	///<summary>
	///An instance of this class is used to generate a Parameterized WHERE clause using Sql syntax.
	///</summary>
	[CLSCompliant(true)]
	public class GPDetalleOperacionEnsaqueParameterBuilder : ParameterizedSqlFilterBuilder<GPDetalleOperacionEnsaqueColumn>
	{		
		#region Constructors
		
		///<summary>
		///Default constructor
		///</summary>
		public GPDetalleOperacionEnsaqueParameterBuilder() : base() { }
		/// <summary>
		/// Passes ignoreCase unchanged to ParameterizedSqlFilterBuilder; only the column type
		/// GPDetalleOperacionEnsaqueColumn is fixed here.
		/// </summary>
		public GPDetalleOperacionEnsaqueParameterBuilder(bool ignoreCase) :  base(ignoreCase) { }
		/// <summary>
		/// Both flags are forwarded in the same order, so this class behaves exactly like the base
		/// builder.
		/// </summary>
		public GPDetalleOperacionEnsaqueParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
	
	#endregion
}
