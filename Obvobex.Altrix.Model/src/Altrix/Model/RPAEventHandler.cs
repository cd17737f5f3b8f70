namespace Obvobex.Altrix.Model
{


    /// <summary>
    /// RPA
    /// </summary>
    public delegate void RPAEventHandler(object sender, RPAEventArgs e);
}
