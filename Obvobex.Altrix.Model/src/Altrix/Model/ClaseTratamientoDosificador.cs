/*
 * Names four ClaseTratamientoDosificador values, numbered in sequence from 0 to 3.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    public enum ClaseTratamientoDosificador
    {
        Bascula = 0,
        Manual = 1,
        Inyector = 2,
        Pala = 3
    }
}
