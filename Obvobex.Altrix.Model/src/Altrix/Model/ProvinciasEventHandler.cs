namespace Obvobex.Altrix.Model
{


    /// <summary>
    /// Provincias
    /// </summary>
    public delegate void ProvinciasEventHandler(object sender, ProvinciasEventArgs e);
}
