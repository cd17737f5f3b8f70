using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{		
	#region PresupuestoFilterBuilder class
	/// <summary>
	/// This class is used to filter the <see cref="PresupuestoProviderBase.GetPaged(TransactionManager, PresupuestoColumn orderByColumn, int start, int pageLength)"/> method, and so on.
	/// with a SQL Where Clause. 
	/// </summary>
	[CLSCompliant(true)]
	public class PresupuestoFilterBuilder : SqlFilterBuilder<PresupuestoColumn>
	{		
	#region Constructors

		///	<summary>
		/// Initializes a new instance of the <c>PresupuestoFilterBuilder</c> class.
		///	</summary>
		public PresupuestoFilterBuilder() : base() { }
			
		/// <summary>
		/// Initializes a new instance of the <c>PresupuestoFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public PresupuestoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
			
		/// <summary>
		/// Initializes a new instance of the <c>PresupuestoFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public PresupuestoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion	
	}//End Class
	#endregion

	#region PresupuestoParameterBuilder class
	/// <summary>
	/// This class is used to represent a list of SQL parameters.
	/// </summary>
	[CLSCompliant(true)]
	public class PresupuestoParameterBuilder : ParameterizedSqlFilterBuilder<PresupuestoColumn>
	{
  #region Constructors
	
		///	<summary>
		/// Initializes a new instance of the <c>PresupuestoParameterBuilder</c> class.
		///	</summary>
		public PresupuestoParameterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <c>PresupuestoParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public PresupuestoParameterBuilder(bool ignoreCase) : base(ignoreCase){}
			
		/// <summary>
		/// Initializes a new instance of the <c>PresupuestoParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public PresupuestoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
  #endregion
	}//End Class
	#endregion
} // end namespace
