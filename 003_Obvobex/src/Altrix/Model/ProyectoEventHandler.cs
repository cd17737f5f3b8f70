namespace Obvobex.Altrix.Model
{
    using Obvobex.Controls;
    using Obvobex.Altrix.Control;


    /// <summary>
    /// Proyecto
    /// </summary>
    public delegate void ProyectoEventHandler(object sender, ProyectoEventArgs e);
}
