namespace Obvobex.Altrix.Model
{


    /// <summary>
    /// PropiedadTabla
    /// </summary>
    public delegate void PropiedadTablaEventHandler(object sender, PropiedadTablaEventArgs e);
}
