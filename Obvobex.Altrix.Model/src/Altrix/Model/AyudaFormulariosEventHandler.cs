using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="AyudaFormularios"/>.
	/// </summary>
    public delegate void AyudaFormulariosEventHandler(Object sender, AyudaFormulariosEventArgs e);
} // namespace
