namespace Obvobex.Zennolin.Common.Lite.Controls
{
    /// <summary>
    /// Ordered from most to least access for a bound field.
    /// </summary>
    public enum FieldBindingSecurity
    {
        FullEditor,   // The user can edit the value
        ReadOnly,     // The field is visible but is readonly
        NonReadable,  // The field is inaccesible (Readonly and no value)
        Hidden        // The field is not visible
    }

}
