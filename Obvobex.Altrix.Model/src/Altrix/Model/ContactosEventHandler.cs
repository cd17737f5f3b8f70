namespace Obvobex.Altrix.Model 
{
	#region Delegados
	
	#region ContactosEventHandler
	/// <summary>
	/// Delegado delegate
	/// </summary>
	public delegate void ContactosEventHandler(object sender, ContactosEventArgs e);
	#endregion	

	#endregion
}
