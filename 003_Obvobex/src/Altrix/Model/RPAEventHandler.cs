namespace Obvobex.Altrix.Model
{
    using Obvobex.Controls;
    using Obvobex.Altrix.Control;


    /// <summary>
    /// RPA
    /// </summary>
    public delegate void RPAEventHandler(object sender, RPAEventArgs e);
}
