namespace Obvobex.Altrix.Model
{
    using Obvobex.Controls;
    using Obvobex.Altrix.Control;


    /// <summary>
    /// Recursos
    /// </summary>
    public delegate void RecursosEventHandler(object sender, RecursosEventArgs e);
}
