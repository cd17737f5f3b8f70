namespace Obvobex.Altrix.Model 
{
	#region Delegados
	
	#region CondicionFacturaEventHandler
	/// <summary>
	/// Delegado delegate
	/// </summary>
	public delegate void CondicionFacturaEventHandler(object sender, CondicionFacturaEventArgs e);
	#endregion	

	#endregion
}
