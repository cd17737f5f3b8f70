namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is used to filter the 'ComandoProgramado' table.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ComandoProgramadoFilterBuilder :  SqlFilterBuilder<Obvobex.Altrix.Model.ComandoProgramadoColumn>
	{
	#region Constructors
		///<summary>
		/// Initializes a new instance of the ComandoProgramadoFilterBuilder class.
		///</summary>
		public ComandoProgramadoFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the ComandoProgramadoFilterBuilder class.
		///</summary>
		///<remarks>This should be the preferred constructor since the new object
		///created will be based on the preference of the users connection 
		///(case insensitive or case sensitive).</remarks>
		public ComandoProgramadoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the ComandoProgramadoFilterBuilder class.
		///</summary>
		///<remarks>This should be the preferred constructor since the new object
		///created will be based on the preference of the users connection 
		///(case insensitive or case sensitive).</remarks>
		public ComandoProgramadoFilterBuilder(bool ignoreCase, bool useAnd):base(ignoreCase, useAnd){ }

	#endregion
	}
	
	
	#region ComandoProgramadoParameterBuilder
	
	/// <summary>
	/// This class is used for pass parameter in the 'ComandoProgramado' table.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ComandoProgramadoParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.ComandoProgramadoColumn>
	{
	#region Constructors
		///<summary>
		/// Initializes a new instance of the ComandoProgramadoParameterBuilder class.
		///</summary>
		public ComandoProgramadoParameterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the ComandoProgramadoParameterBuilder class.
		///</summary>
		///<remarks>This should be the preferred constructor since the new object
		///created will be based on the preference of the users connection 
		///(case insensitive or case sensitive).</remarks>
		public ComandoProgramadoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the ComandoProgramadoParameterBuilder class.
		///</summary>
		///<remarks>This should be the preferred constructor since the new object
		///created will be based on the preference of the users connection 
		///(case insensitive or case sensitive).</remarks>
		public ComandoProgramadoParameterBuilder(bool ignoreCase, bool useAnd):base(ignoreCase, useAnd){ }

	#endregion
	}
	
	#endregion

} // end namespace
