namespace Obvobex.Altrix.Model
{


    /// <summary>
    /// PropiedadReceta
    /// </summary>
    public delegate void PropiedadRecetaEventHandler(object sender, PropiedadRecetaEventArgs e);
}
