using System;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Gestiona los argumentos de las clases que heredan evntos de <see cref="EN.BaseEntity"/>.
    /// </summary>

    [Serializable]
    public delegate void CancelEntityEventHandler(Object sender, CancelEntityEventArgs e);

} // namespace
