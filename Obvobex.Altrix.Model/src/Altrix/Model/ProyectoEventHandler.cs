namespace Obvobex.Altrix.Model
{


    /// <summary>
    /// Proyecto
    /// </summary>
    public delegate void ProyectoEventHandler(object sender, ProyectoEventArgs e);
}
