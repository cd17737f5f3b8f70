/*
 * Names 21 visual themes numbered 0 to 20 without gaps, so any stored integer in that range casts
 * back to a named member; the default value 0 is the first member.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TemaVisual
    {
        Office2003 = 0,
        Office2007Azul = 1,
        Office2007Plata = 2,
        Office2007Negro = 3,
        Factory2013Azul = 4,
        // The themes the Windows Forms library (Obvobex.Altrix.Common) tests for.
        Color = 5,
        Factory = 6,
        Titanio = 7,
        Titanio_Negro = 8,
        Work = 9,
        Ares = 10,
        Clasico = 11,
        ClassicGris = 12,
        Comuns2007 = 13,
        FrancoFechanista = 14,
        HTMLLike = 15,
        Lanmevel = 16,
        MetroBlue = 17,
        NEW = 18,
        OfficeCitrix = 19,
        XP = 20,
    };
}
