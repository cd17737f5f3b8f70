namespace Obvobex.Altrix.Model
{


    /// <summary>
    /// PropuestaMejora
    /// </summary>
    public delegate void PropuestaMejoraEventHandler(object sender, PropuestaMejoraEventArgs e);
}
