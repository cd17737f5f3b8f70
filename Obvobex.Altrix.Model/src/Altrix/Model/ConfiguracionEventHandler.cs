namespace Obvobex.Altrix.Model 
{
	#region Delegados
	
	#region ConfiguracionEventHandler
	/// <summary>
	/// Delegado delegate
	/// </summary>
	public delegate void ConfiguracionEventHandler(object sender, ConfiguracionEventArgs e);
	#endregion	

	#endregion
}
