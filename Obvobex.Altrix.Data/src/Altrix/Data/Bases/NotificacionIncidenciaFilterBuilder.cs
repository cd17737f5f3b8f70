using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Provides the filter builder for te NotificacionIncidencia entity.
	///</summary>	
	[CLSCompliant(true)]	
	public class NotificacionIncidenciaFilterBuilder : SqlFilterBuilder<NotificacionIncidenciaColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="NotificacionIncidenciaFilterBuilder"/> class.
		///</summary>
		public NotificacionIncidenciaFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <see cref="NotificacionIncidenciaFilterBuilder"/> class with a single filter.
		///</summary>
		///<param name="ignoreCase">Indicates whether the case of string should be taken account when comparing values.</param>
		public NotificacionIncidenciaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the NotificacionIncidenciaFilterBuilder class with the specified values.
		///</summary>
		///<param name="ignoreCase">Indicates whether the case of string should be taken account when comparing values.</param>
		///<param name="useAnd">Indicates whether to use AND operator in logical expressions</param>
		public NotificacionIncidenciaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	///<summary>
	/// Provides the parameterized filter builder for te NotificacionIncidencia entity.
	///</summary>	
	[CLSCompliant(true)]	
	public class NotificacionIncidenciaParameterBuilder: ParameterizedSqlFilterBuilder<NotificacionIncidenciaColumn>
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="NotificacionIncidenciaParameterBuilder">NotificacionIncidenciaParameterBuilder</see> class.
		///</summary>
		public NotificacionIncidenciaParameterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="NotificacionIncidenciaParameterBuilder">NotificacionIncidenciaParameterBuilder</see> class.
		///</summary>
		///<param name="ignoreCase">Indicates whether the case of string should be taken account when comparing values.</param>
		public NotificacionIncidenciaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="NotificacionIncidenciaParameterBuilder">NotificacionIncidenciaParameterBuilder</see> class.
		///</summary>
		///<param name="ignoreCase">Indicates whether the case of string should be taken account when comparing values.</param>
		///<param name="useAnd">Indicates whether to use AND operator in logical expressions</param>
		public NotificacionIncidenciaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}
