namespace Obvobex.Altrix.Model
{


    /// <summary>
    /// Regiones
    /// </summary>
    public delegate void RegionesEventHandler(object sender, RegionesEventArgs e);
}
