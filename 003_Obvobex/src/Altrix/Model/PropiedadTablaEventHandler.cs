namespace Obvobex.Altrix.Model
{
    using Obvobex.Controls;
    using Obvobex.Altrix.Control;


    /// <summary>
    /// PropiedadTabla
    /// </summary>
    public delegate void PropiedadTablaEventHandler(object sender, PropiedadTablaEventArgs e);
}
