namespace Obvobex.Altrix.Model
{


    /// <summary>
    /// PuntoTrabajo
    /// </summary>
    public delegate void PuntoTrabajoEventHandler(object sender, PuntoTrabajoEventArgs e);
}
