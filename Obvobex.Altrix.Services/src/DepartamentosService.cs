using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// Provides services related to <see cref="Departamentos"/> instances.
	///</summary>
	[System.CLSCompliant(true)]
	public class DepartamentosService : DepartamentosServiceBase
	{	
	    /// <summary>
	    /// Holds the single instance that is created lazily by Instance.
	    /// </summary>
	    private static DepartamentosService instance;

	    public DepartamentosService() { }

        /// <summary>
        /// Select all departments and load the employees list.
        /// </summary>
        /// <returns></returns>
        public TList<Departamentos> GetWithEmployees()
        {
            TList<Departamentos> departaments = GetAll();
            // Only the Empleados child collection is loaded. deep is false, so the employees' own
            // relations are left unloaded.
            DeepLoad(departaments, false, DeepLoadType.IncludeChildren, typeof(TList<Empleados>));

            foreach (Departamentos d in departaments)
            {
                // Sorts each department's staff in place by NombreCompleto after loading, so
                // callers get ordered lists.
                d.EmpleadosCollection.Sort("NombreCompleto");
            }

            return departaments;
        }

        /// <summary>
        /// Devuelve la lista de elementos de notificación asociados a ese id de departamento
        /// </summary>
        /// <param name="IdDepartamento"></param>
        /// <returns></returns>
        public TList<NotificacionesItems> GetItemsDelegacionCollectionGetByIdArticulo(string IdDepartamento)
        {
            // The notification items are looked up under this table code.
            int tablaCodigo = 15;

            // Keeps only the items whose Codigo equals the department id passed as a string. The
            // comparison is against the text, so the caller must pass the id in the same form it
            // is stored in.
            TList<NotificacionesItems> items = NotificacionesItemsService.Instance.GetByIdTabla(tablaCodigo).FindAll(NotificacionesItemsColumn.IdDocumento, IdDepartamento);

            return items;
        }

        /// <summary>
        /// Devuelve el IdUsuario de todos los empleados de la notificacionItem
        /// </summary>
        /// <param name="IdDepartamento"></param>
        /// <returns></returns>
        public String GetIdUsuariosNotificacionesItemsByIdDepartamento(string IdDepartamento)
        {
            // An empty string is returned when nothing matches, never null.
            string user = "";

            TList<NotificacionesItems> items = GetItemsDelegacionCollectionGetByIdArticulo(IdDepartamento);

            // Guards the case where the lookup returned nothing or returned an empty list.
            if (items == null || items.Count == 0)
            {
                return user;
            }

            foreach(NotificacionesItems  item in items)
            {
                // One employee lookup per item, so N items mean N separate reads.
                Empleados emp = EmpleadosService.Instance.GetByIdEmpleado(item.IdEmpleado);

                // Items whose employee no longer exists are skipped and leave no empty slot in the
                // list.
                if (emp != null)
                {
                    // The first id goes in without a separator, and later ones are prefixed with
                    // ";". For example, users 7, 9 and 12 give "7;9;12". Duplicate employees give
                    // duplicate ids.
                    if (string.IsNullOrEmpty(user))
                    {
                        user = emp.IdUsuario;
                    }
                    else
                    {
                        user += ";" + emp.IdUsuario;
                    }
                }
            }

            return user;
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static DepartamentosService Instance
        {
            get
            {
                // Created on first access and reused by every later caller.
                if (instance == null)
                    instance = new DepartamentosService();
                return instance;
            }
        }
	}
}
