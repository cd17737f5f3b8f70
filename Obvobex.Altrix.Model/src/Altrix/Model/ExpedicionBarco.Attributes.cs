namespace Obvobex.Altrix.Model
{
	#region ExpedicionBarco

	/// <summary>
	/// Represents a ORMCORE entity type for table 'ExpedicionBarco'.
	/// </summary>
	/// <remarks>
	/// Use the entity <see cref="ExpedicionBarco"/> class to specify
	/// input and/or output parameter value(s) with the ORMCORE dynamic query API.
	/// </remarks>
	[System.CLSCompliant(true)]
	[System.Serializable()]
	public partial class ExpedicionBarco : ExpedicionBarcoBase
	{
	}
	#endregion ExpedicionBarco
}
