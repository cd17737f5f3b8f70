namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public enum UIManagerMode
    {
        Default, // Ojo: Default y None tienen que estar en este orden.
        None,
        Parent,
        Own
    }
}
