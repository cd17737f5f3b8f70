using System;
using System.Collections.Generic;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Core.Services
{
	/// <summary>
	/// Definición del servicio de autorización (seguridad) del sistema.
	/// </summary>
	/// <remarks>
	/// Métodos:
	///     <list type="bullet">
	///       <item>
	/// 		<description>CanRead</description> 
	/// 		<description>CheckCanRead</description>
	///       </item>
	///       <item>
	///         <description>CanAdd</description> 
	///         <description>CheckCanAdd</description>
	///       </item>
	///       <item>
	///         <description>CanDelete</description> 
	///         <description>CheckCanDelete</description>
	///       </item>
	///       <item>
	///         <description>CanUpdate</description> 
	///         <description>CheckCanUpdate</description>
	///       </item>
	///     </list>
	/// </remarks>
	/// <description>
	/// La diferencia de los métodos C*, True/False, y Check*, que generan excepción en caso de no estar autorizado,
	/// es que estos últimos implementan el comando:
	/// <code lang="cs">
	/// CheckCanUpdate => Context.CheckCommandExecution("Altrix.Seguridad");
	/// </code>
	/// que (siempre) obliga a la autenticación.
	/// </description>
	public interface IAuthorizationService : IInitializeService
	{
		/// <summary>
		/// Retorna la lista de permisos globales
		/// </summary>
		List<Seguridad> Permisos { get; }

		/// <summary>
		/// Retorna la lista de permisos del usuario logueado
		/// </summary>
		List<Seguridad> PermisosUsuario { get; }

		#region ObjectRights
		/// <summary>
		/// Indica si el usuario actual dispone de permisos de lectura sobre un objeto y un target en particular.
		/// </summary>
		/// <param name="tipoObjeto"></param>
		/// <param name="idObjeto"></param>
		/// <param name="idTarget"></param>
		/// <returns></returns>
		bool CanRead(int tipoObjeto, long idObjeto, long idTarget);

		/// <summary>
		/// Indica si el usuario actual dispone de permisos de lectura sobre un objeto en particular.
		/// </summary>
		/// <param name="tipoObjeto"></param>
		/// <param name="idObjeto"></param>
		/// <returns></returns>
		bool CanRead(int tipoObjeto, long idObjeto);

		/// <summary>
		/// Indica si el usuario actual dispone de permisos de Agregar sobre un objeto y un target en particular.
		/// </summary>
		/// <param name="tipoObjeto"></param>
		/// <param name="idObjeto"></param>
		/// <param name="idTarget"></param>
		/// <returns></returns>
		bool CanAdd(int tipoObjeto, long idObjeto, long idTarget);

		/// <summary>
		/// Indica si el usuario actual dispone de permisos para Agregar sobre un objeto en particular.
		/// </summary>
		/// <param name="tipoObjeto"></param>
		/// <param name="idObjeto"></param>
		/// <returns></returns>
		bool CanAdd(int tipoObjeto, long idObjeto);

		/// <summary>
		/// Indica si el usuario actual dispone de permisos para Eliminar sobre un objeto y un target en particular.
		/// </summary>
		/// <param name="tipoObjeto"></param>
		/// <param name="idObjeto"></param>
		/// <param name="idTarget"></param>
		/// <returns></returns>
		bool    CanDelete(int tipoObjeto, long idObjeto, long idTarget);

		/// <summary>
		/// Indica si el usuario actual dispone de permisos para Eliminar sobre un objeto en particular.
		/// </summary>
		/// <param name="tipoObjeto"></param>
		/// <param name="idObjeto"></param>
		/// <returns></returns>
		bool    CanDelete(int tipoObjeto, long idObjeto);

		/// <summary>
		/// Indica si el usuario actual dispone de permisos para Actualizar sobre un objeto y un target en particular. 
		/// </summary>
		/// <param name="tipoObjeto"></param>
		/// <param name="idObjeto"></param>
		/// <param name="idTarget"></param>
		/// <returns></returns>
		bool    CanUpdate(int tipoObjeto, long idObjeto, long idTarget);

		/// <summary>
		/// Indica si el usuario actual dispone de permisos para Actualizar sobre un objeto en particular.
		/// </summary>
		/// <param name="tipoObjeto"></param>
		/// <param name="idObjeto"></param>
		/// <returns></returns>
		bool CanUpdate(int tipoObjeto, long idObjeto);


		/// <summary>
		/// Verifica en el sistema de seguridad si el usuario puede leer el objeto indicado por el tipo y el id.
		/// </summary>
		/// <param name="tipoObjeto">Tipo del objeto (Tabla).</param>
		/// <param name="idObjeto">Id del objeto.</param>
		/// <param name="idTarget">Target en el objeto</param>
		void    CheckCanRead(int tipoObjeto, long idObjeto, long idTarget);

		/// <summary>
		/// Verifica en el sistema de seguridad si el usuario puede leer el objeto indicado por el tipo y el id.
		/// </summary>
		/// <param name="tipoObjeto">Tipo del objeto (Tabla).</param>
		/// <param name="idObjeto">Id del objeto.</param>
		void CheckCanRead(int tipoObjeto, long idObjeto);

		/// <summary>
		/// Verifica en el sistema de seguridad si el usuario puede agregar el objeto indicado por el tipo y el id.
		/// </summary>
		/// <param name="tipoObjeto">Tipo del objeto (Tabla).</param>
		/// <param name="idObjeto">Id del objeto.</param>
		/// <param name="idTarget">Target en el objeto</param>
		void CheckCanAdd(int tipoObjeto, long idObjeto, long idTarget);

		/// <summary>
		/// Verifica en el sistema de seguridad si el usuario puede agregar el objeto indicado por el tipo y el id.
		/// </summary>
		/// <param name="tipoObjeto">Tipo del objeto (Tabla).</param>
		/// <param name="idObjeto">Id del objeto.</param>
		void CheckCanAdd(int tipoObjeto, long idObjeto);

		/// <summary>
		/// Verifica en el sistema de seguridad si el usuario puede eliminar el objeto indicado por el tipo y el id.
		/// </summary>
		/// <param name="tipoObjeto">Tipo del objeto (Tabla).</param>
		/// <param name="idObjeto">Id del objeto.</param>
		/// <param name="idTarget">Target en el objeto</param>
		void CheckCanDelete(int tipoObjeto, long idObjeto, long idTarget);

		/// <summary>
		/// Verifica en el sistema de seguridad si el usuario puede eliminar el objeto indicado por el tipo y el id.
		/// </summary>
		/// <param name="tipoObjeto">Tipo del objeto (Tabla).</param>
		/// <param name="idObjeto">Id del objeto.</param>
		void CheckCanDelete(int tipoObjeto, long idObjeto);

		/// <summary>
		/// Verifica en el sistema de seguridad si el usuario puede actualizar el objeto indicado por el tipo y el id.
		/// </summary>
		/// <param name="tipoObjeto">Tipo del objeto (Tabla).</param>
		/// <param name="idObjeto">Id del objeto.</param>
		/// <param name="idTarget">Target en el objeto</param>
		void CheckCanUpdate(int tipoObjeto, long idObjeto, long idTarget);

		/// <summary>
		/// Verifica en el sistema de seguridad si el usuario puede actualizar el objeto indicado por el tipo y el id.
		/// </summary>
		/// <param name="tipoObjeto">Tipo del objeto (Tabla).</param>
		/// <param name="idObjeto">Id del objeto.</param>
		void CheckCanUpdate(int tipoObjeto, long idObjeto);

        /// <summary>
        /// Returns the filter text that limits rows to those the current user may see on this
        /// object and target.
        /// </summary>
        string AuthorizationFilter(int tipoObjeto, long idObjeto, long idTarget);

        string AuthorizationFilter(int tipoObjeto, long idObjeto);

		#endregion

		#region TableRights

		/// <summary>
		/// Indica si el usuario indicado puede leer la tabla.
		/// </summary>
		bool CanRead(System.Type entityType, long idUser);

		/// <summary>
		/// Indica si el usuario actual puede leer la tabla.
		/// </summary>
		/// <param name="entityType">Entidad</param>
		bool CanRead(System.Type entityType);

		/// <summary>
		/// Indica si el usuario indicado puede leer la tabla.
		/// </summary>
		bool CanRead(string table, long idUser);

		/// <summary>
		/// Indica si el usuario actual puede leer la tabla.
		/// </summary>
		/// <param name="table">Tabla</param>
		bool CanRead(string table);

		/// <summary>
		/// Indica si el usuario indicado puede leer la tabla.
		/// </summary>
		bool CanRead(long idTable, long idUser);

		/// <summary>
		/// Indica si el usuario actual puede leer la tabla.
		/// </summary>
		/// <param name="idTable">Tabla</param>
		bool CanRead(long idTable);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario tiene los permisos de lectura sobre la tabla especificada.
		/// </summary>
		void CheckCanRead(System.Type entityType, long idUser);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario actual tiene los permisos de lectura sobre la tabla especificada.
		/// </summary>
		void CheckCanRead(System.Type entityType);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario tiene los permisos de lectura sobre la tabla especificada.
		/// </summary>
		void CheckCanRead(string table, long idUser);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario actual tiene los permisos de lectura sobre la tabla especificada.
		/// </summary>
		void CheckCanRead(string table);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario tiene los permisos de lectura sobre la tabla especificada.
		/// </summary>
		void CheckCanRead(long idTable, long idUser);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario actual tiene los permisos de lectura sobre la tabla especificada.
		/// </summary>
		void CheckCanRead(long idTable);

		/// <summary>
		/// Throws when userCan is false; it lets callers reuse a result they already computed.
		/// </summary>
		void CheckCanRead(bool userCan);

		/// <summary>
		/// Indica si el usuario indicado puede agregar datos a la tabla.
		/// </summary>
		bool    CanAdd(System.Type entityType, long idUser);

		/// <summary>
		/// Indica si el usuario actual puede agregar datos a la tabla.
		/// </summary>
		/// <param name="entityType">Entidad</param>
		bool    CanAdd(System.Type entityType);

		/// <summary>
		/// Indica si el usuario indicado puede agregar datos a la tabla.
		/// </summary>
		bool    CanAdd(string table, long idUser);

		/// <summary>
		/// Indica si el usuario actual puede agregar datos a la tabla.
		/// </summary>
		/// <param name="table">Tabla</param>
		bool    CanAdd(string table);

		/// <summary>
		/// Indica si el usuario indicado puede agregar datos a la tabla.
		/// </summary>
		bool    CanAdd(long idTable, long idUser);

		/// <summary>
		/// Indica si el usuario actual puede agregar datos a la tabla.
		/// </summary>
		/// <param name="idTable">Tabla</param>
		bool    CanAdd(long idTable);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario tiene los permisos de Agregar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanAdd(System.Type entityType, long idUser);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario actual tiene los permisos de Agregar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanAdd(System.Type entityType);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario tiene los permisos de Agregar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanAdd(string table, long idUser);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario actual tiene los permisos de Agregar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanAdd(string table);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario tiene los permisos de Agregar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanAdd(long idTable, long idUser);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario actual tiene los permisos de Agregar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanAdd(long idTable);

		/// <summary>
		/// Throws when userCan is false, in the same way as the other Check overloads.
		/// </summary>
		void CheckCanAdd(bool userCan);

		/// <summary>
		/// Indica si el usuario indicado puede Actualizar datos de la tabla.
		/// </summary>
		bool    CanUpdate(System.Type entityType, long idUser);

		/// <summary>
		/// Indica si el usuario actual puede Actualizar datos de la tabla.
		/// </summary>
		/// <param name="entityType">Entidad</param>
		bool    CanUpdate(System.Type entityType);

		/// <summary>
		/// Indica si el usuario indicado puede Actualizar datos de la tabla.
		/// </summary>
		bool    CanUpdate(string table, long idUser);

		/// <summary>
		/// Indica si el usuario actual puede Actualizar datos de la tabla.
		/// </summary>
		/// <param name="table">Tabla</param>
		bool    CanUpdate(string table);

		/// <summary>
		/// Indica si el usuario indicado puede Actualizar datos de la tabla.
		/// </summary>
		bool    CanUpdate(long idTable, long idUser);

		/// <summary>
		/// Indica si el usuario actual puede Actualizar datos de la tabla.
		/// </summary>
		/// <param name="idTable">Tabla</param>
		bool    CanUpdate(long idTable);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario tiene los permisos de Actualizar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanUpdate(System.Type entityType, long idUser);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario actual tiene los permisos de Actualizar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanUpdate(System.Type entityType);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario tiene los permisos de Actualizar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanUpdate(string table, long idUser);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario actual tiene los permisos de Actualizar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanUpdate(string table);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario tiene los permisos de Actualizar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanUpdate(long idTable, long idUser);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario actual tiene los permisos de Actualizar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanUpdate(long idTable);

		/// <summary>
		/// Throws when userCan is false.
		/// </summary>
		void CheckCanUpdate(bool userCan);

		/// <summary>
		/// Indica si el usuario indicado puede Eliminar datos a la tabla.
		/// </summary>
		bool    CanDelete(System.Type entityType, long idUser);
		
		/// <summary>
		/// Indica si el usuario actual puede Eliminar datos a la tabla.
		/// </summary>
		/// <param name="entityType">Entidad</param>
		bool    CanDelete(System.Type entityType);

		/// <summary>
		/// Indica si el usuario indicado puede Eliminar datos a la tabla.
		/// </summary>
		bool    CanDelete(string table, long idUser);

		/// <summary>
		/// Indica si el usuario actual puede Eliminar datos a la tabla.
		/// </summary>
		/// <param name="table">Tabla</param>
		bool    CanDelete(string table);

		/// <summary>
		/// Indica si el usuario indicado puede Eliminar datos a la tabla.
		/// </summary>
		bool    CanDelete(long idTable, long idUser);

		/// <summary>
		/// Indica si el usuario actual puede Eliminar datos a la tabla.
		/// </summary>
		/// <param name="idTable">Tabla</param>
		bool    CanDelete(long idTable);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario tiene los permisos de eliminar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanDelete(System.Type entityType, long idUser);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario actual tiene los permisos de eliminar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanDelete(System.Type entityType);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario tiene los permisos de eliminar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanDelete(string table, long idUser);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario actual tiene los permisos de eliminar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanDelete(string table);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario tiene los permisos de eliminar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanDelete(long idTable, long idUser);

		/// <summary>
		/// Verifica en el Sistema de seguridad si el usuario actual tiene los permisos de eliminar datos sobre la tabla especificada.
		/// </summary>
		void CheckCanDelete(long idTable);

		/// <summary>
		/// Throws when userCan is false.
		/// </summary>
		void CheckCanDelete(bool userCan);

        #endregion
		
		#region CommandRights

        /// <summary>
        /// Indica si el usuario indicado dispones de permisos sobre el Comando especificado
        /// </summary>
        /// <param name="idCommand"></param>
        /// <param name="idUser"></param>
        /// <returns></returns>
        bool CanExecute(long idCommand, long idUser, bool webCall = false);

        /// <summary>
        /// Indica si el usuario actual dispones de permisos sobre el Comando especificado
        /// </summary>
        /// <param name="idCommand"></param>
        /// <returns></returns>
        bool CanExecute(long idCommand);

        /// <summary>
        /// Verifica en el Sistema de seguridad si el usuario tiene los permisos de ejecución sobre el comando especificado.
        /// </summary>
        /// <param name="idCommand"></param>
        /// <param name="idUser"></param>
        void CheckCanExecute(long idCommand, long idUser);

        /// <summary>
        /// Verifica en el Sistema de seguridad si el usuario actual tiene los permisos de ejecución sobre el comando especificado.
        /// </summary>
        /// <param name="idCommand"></param>
        void CheckCanExecute(long idCommand);



        /// <summary>
        /// Throws when userCan is false.
        /// </summary>
        void CheckCanExecute(bool userCan);
		#endregion

        /// <summary>
        /// Table-level filter text for queries on the entity's table, for the given user.
        /// </summary>
        string AuthorizationFilter(Type entityType, long idUser);

        string AuthorizationFilter(Type entityType);

        string AuthorizationFilter(string table, long idUser);

        string AuthorizationFilter(string table);

        string AuthorizationFilter(long idTable, long idUser);

        string AuthorizationFilter(long idTable);

        /// <summary>
        /// Registry-level filter text, kept apart from the table-level AuthorizationFilter.
        /// </summary>
        string RegistryAuthorizationFilter(Type entityType, long idUser);

        string RegistryAuthorizationFilter(Type entityType);

        string RegistryAuthorizationFilter(string table, long idUser);

        string RegistryAuthorizationFilter(string table);

        string RegistryAuthorizationFilter(long idTable, long idUser);

        string RegistryAuthorizationFilter(long idTable);

        /// <summary>
        /// Filter text for report access by the given user.
        /// </summary>
        string AuthorizationReportFilter(long idReport, long idUser);

        string AuthorizationReportFilter(long idReport);

        /// <summary>
        /// Retorna la lista de permisos disponible para la combinación de elementos indicada.
        /// </summary>
        /// <param name="tipo"></param>
        /// <param name="idObject"></param>
        /// <param name="idAuth"></param>
        /// <returns></returns>
        List<Seguridad> GetObjectRights(int tipo, long idObject, long idAuth);

        /// <summary>
        /// Retorna la lista de permisos disponibles para el objeto indicado.
        /// </summary>
        /// <param name="tipo"></param>
        /// <param name="idObject"></param>
        /// <returns></returns>
        /// <remarks>
        /// Se utiliza para generar el control de selección de permisos.
        /// </remarks>
        List<Seguridad> GetObjectRights(int tipo, long idObject);

        /// <summary>
        /// Retorna los permisos para el objeto indicado por los id's indicados
        /// </summary>
        /// <param name="tipo"></param>
        /// <param name="idObject"></param>
        /// <returns></returns>
        Seguridad GetRights(int tipo, long idObject);

        /// <summary>
        /// Retorna los permisos para el target indicado por los id's indicados
        /// </summary>
        /// <param name="tipo"></param>
        /// <param name="idObject"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        /// <remarks>
        /// Retorna el permiso del objeto idObject para el target indicado
        /// </remarks>
        Seguridad GetRights(int tipo, long idObject, long target);

        /// <summary>
        /// Retorna los permisos efectivos otorgados por la combinación de permisos sobre objetos+targets definidos sobre el 
        /// objeto indicado en "idObject" sobre el usuario "idUser"
        /// </summary>
        /// <param name="idObject"></param>
        /// <param name="idUser"></param>
        /// <returns></returns>
        Seguridad UserRights(int tipo, long idUser, long idObject, bool webCall = false);

        /// <summary>
        /// Retorna los permisos efectivos otorgados por la combinación de permisos sobre objetos+targets definidos sobre el 
        /// objeto indicado en "idObject" sobre el usuario actual
        /// </summary>
        /// <param name="idObject"></param>
        /// <returns></returns>
        Seguridad UserRights(int tipo, long idObject);

        /// <summary>
        /// Retorna los permisos sobre objetos+targets definidos sobre el usuario indicado en "idUser" o una
        /// excepción si el usuario no tiene acceso a la configuración de la Seguridad
        /// </summary>
        /// <param name="idUser"></param>
        /// <returns></returns>
        List<Seguridad> UserRights(long idUser);

        /// <summary>
        /// Retorna los permisos sobre objetos+targets definidos sobre el usuario actual o una
        /// excepción si el usuario no tiene acceso a la configuración de la Seguridad
        /// </summary>
        /// <returns></returns>
        List<Seguridad> UserRights();

        /// <summary>
        /// Retorna los permisos sobre la tabla indicada por "idTable" para el usuario indicado por "idUser"
        /// </summary>
        /// <param name="idUser"></param>
        /// <param name="idTable"></param>
        /// <returns></returns>
        Seguridad UserEntityRights(long idUser, long idTable);

        /// <summary>
        /// Retorna los permisos sobre la tabla indicada por "table" para el usuario indicado por "idUser"
        /// </summary>
        /// <param name="idUser"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        Seguridad UserEntityRights(long idUser, string table);

        /// <summary>
        /// Retorna los permisos sobre la tabla indicada por "table" para el usuario actual
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        Seguridad UserEntityRights(string table);

        /// <summary>
        /// Retorna los permisos sobre la tabla indicada por "idTable" para el usuario actual
        /// </summary>
        /// <param name="idTable"></param>
        /// <returns></returns>
        Seguridad UserEntityRights(long idTable);

        /// <summary>
        /// Retorna los permisos sobre las tablas del usuario indicado por "idUser"
        /// </summary>
        /// <param name="idUser"></param>
        /// <returns></returns>
        List<Seguridad> UserEntitiesRights(long idUser);

        /// <summary>
        /// Retorna los permisos sobre las tablas del usuario actual
        /// </summary>
        /// <returns></returns>
        List<Seguridad> UserEntitiesRights();

        /// <summary>
        /// Retorna los permisos sobre el comando indicado por "command" para el usuario indicado por "idUser"
        /// </summary>
        /// <param name="idUser"></param>
        /// <param name="command"></param>
        /// <returns></returns>
        Seguridad UserCommandRights(long idUser, long command, bool webCall = false);

        /// <summary>
        /// Retorna los permisos sobre el comando indicado por "command" para el usuario actual
        /// </summary>
        /// <returns></returns>
        Seguridad UserCommandRights(long command);

        /// <summary>
        /// Retorna los permisos sobre los comandos del usuario indicado por "idUser"
        /// </summary>
        /// <param name="idUser"></param>
        /// <returns></returns>
        List<Seguridad> UserCommandsRights(long idUser);

        /// <summary>
        /// Retorna los permisos sobre los comandos del usuario actual
        /// </summary>
        /// <returns></returns>
        List<Seguridad> UserCommandsRights();

        /// <summary>
        /// Retorna los permisos sobre el informe indicado por "idReport" para el usuario indicado por "idUser"
        /// </summary>
        /// <param name="idUser"></param>
        /// <param name="idReport"></param>
        /// <returns></returns>
        Seguridad UserReportRights(long idUser, long idReport);

        /// <summary>
        /// Retorna los permisos sobre el informe indicado por "idReport" para el usuario actual
        /// </summary>
        /// <returns></returns>
        Seguridad UserReportRights(long idReport);

        /// <summary>
        /// Retorna los permisos sobre los informes del usuario indicado por "idUser"
        /// </summary>
        /// <param name="idUser"></param>
        /// <returns></returns>
        List<Seguridad> UserReportsRights(long idUser);

        /// <summary>
        /// Retorna los permisos sobre los informes del usuario actual
        /// </summary>
        /// <returns></returns>
        List<Seguridad> UserReportsRights();

        /// <summary>
        /// Ejecuta la consulta indicada utilizando los parámetros indicados
        /// </summary>
        /// <param name="tipo">Tipo de objeto</param>
        /// <param name="idObject">Id del objeto</param>
        /// <param name="target">Target</param>
        /// <returns></returns>
        /// <remarks>
        /// Si tipo es nulo retorna todos los permisos sobre el object y target indicados
        /// Si tipo es nulo, y object es nulo, retorna todos los permisos sobre el target indicado
        /// Si tipo es nulo, y target es nulo, retorna todos los permisos sobre el objeto indicado
        /// target puede ser nulo en cuyo caso renorna los permisos sobre el objeto indicado
        /// </remarks>
        List<Seguridad> GetAllRights(int? tipo, long? idObject, long? target);

        /// <summary>
        /// Id of the logged-in user; the overloads without idUser act for this user.
        /// </summary>
        long IdCurrentUser { get; }

        /// <summary>
        /// Obtiene o establece la estrategia de chequeo de seguridad.
        /// </summary>
        IAuthorizationServiceStategy Strategy { get; set; }

        /// <summary>
        /// Limpia todos los seguridads sobre un usuario sobre todos los recursos
        /// </summary>
        /// <param name="idUser"></param>
        void CleanAllUserRoles(long idUser);
    }
}
