using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    /// <summary>
    /// Visual theme options; the stored value is the number, so existing members must keep their
    /// values.
    /// </summary>
    public enum TemaVisual
    {
        Office2003 = 0,
        Office2007Azul = 1,
        Office2007Plata = 2,
        Office2007Negro = 3,
        Factory2013Azul = 4,
    };
}
