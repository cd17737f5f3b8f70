namespace Obvobex.Altrix.Model
{
    using Obvobex.Controls;
    using Obvobex.Altrix.Control;


    /// <summary>
    /// Provincias
    /// </summary>
    public delegate void ProvinciasEventHandler(object sender, ProvinciasEventArgs e);
}
