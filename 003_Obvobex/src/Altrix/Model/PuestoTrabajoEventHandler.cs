namespace Obvobex.Altrix.Model
{
    using Obvobex.Controls;
    using Obvobex.Altrix.Control;


    /// <summary>
    /// PuestoTrabajo
    /// </summary>
    public delegate void PuestoTrabajoEventHandler(object sender, PuestoTrabajoEventArgs e);
}
