using System;
using System.Xml.XPath;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Gestiona los argumentos de las clases que heredan evntos de <see cref="CampanyaComercial"/>.
	/// </summary>
    public delegate void CampanyaComercialEventHandler(Object sender, CampanyaComercialEventArgs e);
} // namespace
