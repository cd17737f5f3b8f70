namespace Obvobex.Altrix.Model 
{
	#region Delegados
	
	#region ContinenteEventHandler
	/// <summary>
	/// Delegado delegate
	/// </summary>
	public delegate void ContinenteEventHandler(object sender, ContinenteEventArgs e);
	#endregion	

	#endregion
}
