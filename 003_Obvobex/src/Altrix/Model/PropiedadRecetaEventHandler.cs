namespace Obvobex.Altrix.Model
{
    using Obvobex.Controls;
    using Obvobex.Altrix.Control;


    /// <summary>
    /// PropiedadReceta
    /// </summary>
    public delegate void PropiedadRecetaEventHandler(object sender, PropiedadRecetaEventArgs e);
}
