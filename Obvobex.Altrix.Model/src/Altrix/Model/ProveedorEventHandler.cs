namespace Obvobex.Altrix.Model
{


    /// <summary>
    /// Proveedor
    /// </summary>
    public delegate void ProveedorEventHandler(object sender, ProveedorEventArgs e);
}
