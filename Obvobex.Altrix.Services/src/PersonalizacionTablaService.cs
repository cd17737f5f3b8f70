/*
 * Gives a lazily created shared instance of the PersonalizacionTabla service and a lookup by table
 * id that returns the first matching row with no IdLineaTabla, or null when none match.
 */
using Obvobex.Altrix.Model;
using System;

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class PersonalizacionTablaService : PersonalizacionTablaServiceBase
    {
        private static PersonalizacionTablaService instance;

        public PersonalizacionTablaService()
        {
        }

        public static PersonalizacionTablaService Instance
        {
            get
            {
                if (instance == null)
                    instance = new PersonalizacionTablaService();

                return instance;
            }
        }

        public PersonalizacionTabla GetByIdTablaUK(long idTabla)
        {
            // For idTabla 7 the filter is "IdTabla=7 AND IdLineaTabla IS NULL" with no ordering.
            TList<PersonalizacionTabla> list =
                Search(string.Format("IdTabla={0} AND IdLineaTabla IS NULL", idTabla), null) as TList<PersonalizacionTabla>;
            if (list.Count == 0)
                return null;

            return list[0];
        }
    }
}
