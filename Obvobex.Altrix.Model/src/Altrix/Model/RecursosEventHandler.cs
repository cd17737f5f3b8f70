namespace Obvobex.Altrix.Model
{


    /// <summary>
    /// Recursos
    /// </summary>
    public delegate void RecursosEventHandler(object sender, RecursosEventArgs e);
}
