using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	The 'ColumnValue' object builder for the 'JobTareaMantenimiento' table.
	/// </summary>
	[CLSCompliant(true)]
	public class JobTareaMantenimientoFilterBuilder : SqlFilterBuilder<JobTareaMantenimientoColumn>
	{	
		#region Constructors
		
		/// <summary> 
		/// Initializes a new instance of the <see cref="JobTareaMantenimientoFilterBuilder"/> class.
		/// </summary>
		public JobTareaMantenimientoFilterBuilder() : base() { }
		
		
		/// <summary> 
		/// Initializes a new instance of the <see cref="JobTareaMantenimientoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if true [ignore case].</param>
		public JobTareaMantenimientoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		
		/// <summary> 
		/// Initializes a new instance of the <see cref="JobTareaMantenimientoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if true [ignore case].</param>
		/// <param name="useAnd">if true [use AND keyword, otherwise uses OR].</param>		
		public JobTareaMantenimientoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
		
		#region Manual 
		
		#endregion Manual
	} // End Class
	
} // End Namespace
