namespace Obvobex.Altrix.Model 
{
	#region Delegados
	
	#region ContenedorEventHandler
	/// <summary>
	/// Delegado delegate
	/// </summary>
	public delegate void ContenedorEventHandler(object sender, ContenedorEventArgs e);
	#endregion	

	#endregion
}
