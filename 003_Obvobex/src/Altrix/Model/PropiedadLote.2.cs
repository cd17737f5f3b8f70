namespace Obvobex.Altrix.Model
{
    using Obvobex.Controls;
    using Obvobex.Altrix.Control;


    /// <summary>
    /// PropiedadLote
    /// </summary>
    public delegate void PropiedadLoteEventHandler(object sender, PropiedadLoteEventArgs e);
}
