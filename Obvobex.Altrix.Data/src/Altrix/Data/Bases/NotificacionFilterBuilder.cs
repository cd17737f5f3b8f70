namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives
	using System;
	#endregion Using Directives
	
	
	/// <summary>
	///		Represents a Filter Builder to handle SQL filter expressions for the <see cref="Obvobex.Altrix.Model.NotificacionColumn"/> columns.
	/// </summary>
	[CLSCompliant(true)]
	public class NotificacionFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.NotificacionColumn>
	{
		#region Constructors

		/// 	<summary>
		/// 		Initializes a new instance of the <see cref="NotificacionFilterBuilder"/> class.
		/// 	</summary>
		public NotificacionFilterBuilder() : base()
		{ }
		
		/// 	<summary>
		/// 		Initializes a new instance of the <see cref="NotificacionFilterBuilder"/> class.
		/// 	</summary>
		public NotificacionFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{ }
		
		/// 	<summary>
		/// 		Initializes a new instance of the <see cref="NotificacionFilterBuilder"/> class.
		/// 	</summary>
		public NotificacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{ }
		
		#endregion Constructors
	}//End of class NotificacionFilterBuilder
	
} // end of namespace Obvobex.Altrix.Data.Bases
