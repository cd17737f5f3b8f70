namespace Obvobex.Altrix.Model
{


    /// <summary>
    /// PropiedadLote
    /// </summary>
    public delegate void PropiedadLoteEventHandler(object sender, PropiedadLoteEventArgs e);
}
