/*
 * Declares a Localizable switch, a TList of TextoLocalizado entries and an IdIdioma string.
 */
using Obvobex.Zennolin.Model;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public interface ILocalizable
    {
        bool Localizable { get; set; }
        TList<TextoLocalizado> LocalizedTexts { get; set; }
        string IdIdioma { get; set; }
    }
}
