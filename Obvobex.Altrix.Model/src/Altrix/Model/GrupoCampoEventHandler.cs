namespace Obvobex.Altrix.Model
{
	#region GrupoCampoEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="GrupoCampo.GrupoCampoChanged"/> event.
	/// </summary>
	public delegate void GrupoCampoEventHandler(object sender, GrupoCampoEventArgs e);

	#endregion
}
