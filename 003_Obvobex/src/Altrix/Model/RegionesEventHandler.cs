namespace Obvobex.Altrix.Model
{
    using Obvobex.Controls;
    using Obvobex.Altrix.Control;


    /// <summary>
    /// Regiones
    /// </summary>
    public delegate void RegionesEventHandler(object sender, RegionesEventArgs e);
}
