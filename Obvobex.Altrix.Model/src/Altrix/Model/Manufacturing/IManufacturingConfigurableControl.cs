namespace Obvobex.Altrix.Model.Manufacturing
{
	/// <summary>
	/// Defines the Y axis Scale to be used when the control's units change
	/// </summary>
	public enum EscalaYEnum
	{
		/// <summary>
		/// Use the standard scale affecting all of the control's measures
		/// </summary>
		Escala1 = 0,
		/// <summary>
		/// Use the alternate (nicename = scale2) scale affecting all of the control's measures
		/// </summary>
		Escala2 = 1
	}

	/// <summary>
	/// All Manufacturing controls that can configure should implement this interface.
	/// </summary>
	public interface IManufacturingConfigurableControl
	{
		/// <summary>
		/// Both get and set are required, so a control can hand back its current signal settings
		/// and receive new ones from whoever configures it.
		/// </summary>
		SignalProviderInfo ConfigInfo
		{
			get; set;
		}
	}
}
