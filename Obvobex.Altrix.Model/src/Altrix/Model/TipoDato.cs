/*
 * Eight data kinds numbered 0 to 7 with lowercase names, so Enum.Parse needs matching case unless
 * ignoreCase is passed.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    public enum TipoDato
    {
        text = 0,
        numeric = 1,
        datetime = 2,
        boolean = 3,
        binary = 4,
        currency = 5,
        image = 6,
        timespan = 7,
    };
}
