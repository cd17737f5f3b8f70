namespace Obvobex.Altrix.Model
{
    using Obvobex.Controls;
    using Obvobex.Altrix.Control;


    /// <summary>
    /// Proveedor
    /// </summary>
    public delegate void ProveedorEventHandler(object sender, ProveedorEventArgs e);
}
