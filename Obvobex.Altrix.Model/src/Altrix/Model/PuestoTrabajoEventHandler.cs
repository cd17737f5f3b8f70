namespace Obvobex.Altrix.Model
{


    /// <summary>
    /// PuestoTrabajo
    /// </summary>
    public delegate void PuestoTrabajoEventHandler(object sender, PuestoTrabajoEventArgs e);
}
