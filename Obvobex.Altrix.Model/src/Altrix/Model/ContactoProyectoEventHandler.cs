namespace Obvobex.Altrix.Model 
{
	#region Delegados
	
	#region ContactoProyectoEventHandler
	/// <summary>
	/// Delegado delegate
	/// </summary>
	public delegate void ContactoProyectoEventHandler(object sender, ContactoProyectoEventArgs e);
	#endregion	

	#endregion
}
