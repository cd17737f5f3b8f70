namespace Obvobex.Altrix.Model
{
    using Obvobex.Controls;
    using Obvobex.Altrix.Control;


    /// <summary>
    /// PuntoTrabajo
    /// </summary>
    public delegate void PuntoTrabajoEventHandler(object sender, PuntoTrabajoEventArgs e);
}
