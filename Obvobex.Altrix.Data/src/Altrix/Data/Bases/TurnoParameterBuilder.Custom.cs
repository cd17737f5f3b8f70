namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///An instance of a <see cref="TurnoParameterBuilder"/> class that can be used to build paremeters and filter clause for an SQL statement.
	///</summary>
	///<remarks>
	///Supports complex filter.
	///</remarks>
	[System.CLSCompliant(true)]
	public class TurnoParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.TurnoColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="TurnoParameterBuilder"/> class.
		///</summary>
		public TurnoParameterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="TurnoParameterBuilder"/> class.
		///</summary>
		public TurnoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="TurnoParameterBuilder"/> class.
		///</summary>
		public TurnoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	
}
