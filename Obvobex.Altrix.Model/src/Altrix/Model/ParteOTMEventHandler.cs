namespace Obvobex.Altrix.Model
{ 
	/// <summary>
	/// ParteOTMEventHandler
	/// </summary>
	public delegate void ParteOTMEventHandler(object sender, ParteOTMEventArgs e);
}
