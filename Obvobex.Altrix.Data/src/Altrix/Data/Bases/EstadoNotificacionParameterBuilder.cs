namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to dynamically build WHERE clause statement.
	///</summary>
	[System.CLSCompliant(true)]
	public class EstadoNotificacionParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.EstadoNotificacionColumn>
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the EstadoNotificacionParameterBuilder class.
		///</summary>
		public EstadoNotificacionParameterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the EstadoNotificacionParameterBuilder class.
		///</summary>
		public EstadoNotificacionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the EstadoNotificacionParameterBuilder class.
		///</summary>
		public EstadoNotificacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
}
