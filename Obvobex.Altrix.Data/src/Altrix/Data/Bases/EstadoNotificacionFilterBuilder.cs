namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to dynamically build WHERE clause statement.
	///</summary>
	[System.CLSCompliant(true)]
	public class EstadoNotificacionFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.EstadoNotificacionColumn>
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the EstadoNotificacionFilterBuilder class.
		///</summary>
		public EstadoNotificacionFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the EstadoNotificacionFilterBuilder class.
		///</summary>
		public EstadoNotificacionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the EstadoNotificacionFilterBuilder class.
		///</summary>
		public EstadoNotificacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
}
