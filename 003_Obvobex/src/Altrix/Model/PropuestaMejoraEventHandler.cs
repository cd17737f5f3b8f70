namespace Obvobex.Altrix.Model
{
    using Obvobex.Controls;
    using Obvobex.Altrix.Control;


    /// <summary>
    /// PropuestaMejora
    /// </summary>
    public delegate void PropuestaMejoraEventHandler(object sender, PropuestaMejoraEventArgs e);
}
