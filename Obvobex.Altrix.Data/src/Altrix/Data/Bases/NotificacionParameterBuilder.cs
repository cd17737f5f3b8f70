namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives
	using System;
	#endregion Using Directives
	
	
	/// <summary>
	///		Represents a Filter Builder to handle parameterized SQL filter expressions for the <see cref="Obvobex.Altrix.Model.NotificacionColumn"/> columns.
	/// </summary>
	[CLSCompliant(true)]
	public class NotificacionParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.NotificacionColumn>
	{
		#region Constructors

		/// 	<summary>
		/// 		Initializes a new instance of the <see cref="NotificacionParameterBuilder"/> class.
		/// 	</summary>
		public NotificacionParameterBuilder() : base()
		{ }
		
		/// 	<summary>
		/// 		Initializes a new instance of the <see cref="NotificacionParameterBuilder"/> class.
		/// 	</summary>
		public NotificacionParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{ }
		
		/// 	<summary>
		/// 		Initializes a new instance of the <see cref="NotificacionParameterBuilder"/> class.
		/// 	</summary>
		public NotificacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{ }
		#endregion Constructors
	}//End of class NotificacionParameterBuilder
	
} // end of namespace Obvobex.Altrix.Data.Bases
