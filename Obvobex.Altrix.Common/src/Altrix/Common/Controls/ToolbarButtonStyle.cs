namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// How the buttons of a view's own toolbar show (<see cref="UIManager(System.Windows.Forms.Control, ToolbarButtonStyle)"/>).
    /// </summary>
    public enum ToolbarButtonStyle
    {
        /// <summary>Large buttons with the text on the image.</summary>
        GlassButtonTextOnImage
    }
}
