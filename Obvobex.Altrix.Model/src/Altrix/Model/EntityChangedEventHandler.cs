namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Represents the method that will handle an event raised when the value of the property of an entity is changed.
    /// </summary>
    public delegate void EntityChangedEventHandler(object sender, EntityChangedEventArgs e);
}
