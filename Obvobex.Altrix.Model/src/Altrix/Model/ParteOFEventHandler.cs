namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ParteOFEventHandler
	/// </summary>
	public delegate void ParteOFEventHandler(object sender, ParteOFEventArgs e);
}
