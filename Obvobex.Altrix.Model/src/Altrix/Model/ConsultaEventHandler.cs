namespace Obvobex.Altrix.Model 
{
	#region Delegados
	
	#region ConsultaEventHandler
	/// <summary>
	/// Delegado delegate
	/// </summary>
	public delegate void ConsultaEventHandler(object sender, ConsultaEventArgs e);
	#endregion	

	#endregion
}
