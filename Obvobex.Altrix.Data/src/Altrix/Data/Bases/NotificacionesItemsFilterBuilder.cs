using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Provides the filter builder for te NotificacionesItems entity.
	///</summary>	
	[CLSCompliant(true)]	
	public class NotificacionesItemsFilterBuilder : SqlFilterBuilder<NotificacionesItemsColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="NotificacionesItemsFilterBuilder"/> class.
		///</summary>
		public NotificacionesItemsFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <see cref="NotificacionesItemsFilterBuilder"/> class with a single filter.
		///</summary>
		///<param name="ignoreCase">Indicates whether the case of string should be taken account when comparing values.</param>
		public NotificacionesItemsFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the NotificacionesItemsFilterBuilder class with the specified values.
		///</summary>
		///<param name="ignoreCase">Indicates whether the case of string should be taken account when comparing values.</param>
		///<param name="useAnd">Indicates whether to use AND operator in logical expressions</param>
		public NotificacionesItemsFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	///<summary>
	/// Provides the parameterized filter builder for te NotificacionesItems entity.
	///</summary>	
	[CLSCompliant(true)]	
	public class NotificacionesItemsParameterBuilder: ParameterizedSqlFilterBuilder<NotificacionesItemsColumn>
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="NotificacionesItemsParameterBuilder">NotificacionesItemsParameterBuilder</see> class.
		///</summary>
		public NotificacionesItemsParameterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="NotificacionesItemsParameterBuilder">NotificacionesItemsParameterBuilder</see> class.
		///</summary>
		///<param name="ignoreCase">Indicates whether the case of string should be taken account when comparing values.</param>
		public NotificacionesItemsParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="NotificacionesItemsParameterBuilder">NotificacionesItemsParameterBuilder</see> class.
		///</summary>
		///<param name="ignoreCase">Indicates whether the case of string should be taken account when comparing values.</param>
		///<param name="useAnd">Indicates whether to use AND operator in logical expressions</param>
		public NotificacionesItemsParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}
