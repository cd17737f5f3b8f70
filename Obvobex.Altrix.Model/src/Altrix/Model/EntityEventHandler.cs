namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Represents the method that will handle an event raised by an entity.
    /// </summary>
    public delegate void EntityEventHandler(object sender, EntityEventArgs e);
}
