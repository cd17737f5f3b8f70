/*
 * Gives the Empleados entity base class its property-by-property value comparison, its component
 * and disposal plumbing, its identity keys and its text dump. ValueEquals walks the properties
 * listed in it for two instances and folds the results into one flag, treating two nulls as equal
 * and a single null as different. EntityId and EntityTrackingKey are built from the instance on
 * first read and then cached in backing fields, while EntityState is read from and written to the
 * entityData object. Dispose detaches the entity from its parent collection before raising
 * Disposed. The column-change methods route through an overload that raises ColumnChanging unless
 * SuppressEntityEvents is set.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Text;
using System.Globalization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Clase base del objeto Empleados.
	/// </summary>
	public abstract partial class EmpleadosBase : EntityBase, IEmpleados, IEntityId<EmpleadosKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{

		/// <summary>
		/// Static so either argument may be null; returns true when both are null or when every
		/// compared property matches, false otherwise. Only stored property values take part, not
		/// EntityState, EntityId or the tracking key, so two copies of the same row in different
		/// states can still compare equal.
		/// </summary>
		public static bool ValueEquals(EmpleadosBase Object1, EmpleadosBase Object2)
		{
            // Both null counts as equal, so ValueEquals(null, null) is true; this check must stay
            // ahead of any property access.
            if (Object1 == null && Object2 == null)
                return true;
            
            // Exclusive-or of the two null tests is true only when exactly one side is null; past
            // this line both arguments are non-null, so the property reads below do not
            // dereference a null object.
            if (Object1 == null ^ Object2 == null)
                return false;

			// The flag starts true and is only ever cleared, so every comparison below still runs
			// after the first mismatch; the result is the same as returning at the first
			// difference.
			bool equal = true;
			// IdEmpleado is compared with a plain != and no null guard, as are Nombre,
			// IdSysObject, the three hourly prices, SituacionEmpleado, Bloqueado and Discapacidad
			// further down.
			if (Object1.IdEmpleado != Object2.IdEmpleado)
				equal = false;
			if (Object1.Nombre != Object2.Nombre)
				equal = false;
			// Guarded comparison repeated for each optional property: when both are set they must
			// be equal, when exactly one is null the pair differs, and when both are null neither
			// branch runs and the pair counts as matching. Example: Apellidos "Ruiz" against
			// "Ruiz" keeps the flag, "Ruiz" against null clears it, null against null leaves it
			// untouched.
			if (Object1.Apellidos != null && Object2.Apellidos != null)
			{
				if (Object1.Apellidos != Object2.Apellidos)
					equal = false;
			}
			else if (Object1.Apellidos == null ^ Object2.Apellidos == null)
			{
				equal = false;
			}
			if (Object1.RazonSocial != null && Object2.RazonSocial != null)
			{
				if (Object1.RazonSocial != Object2.RazonSocial)
					equal = false;
			}
			else if (Object1.RazonSocial == null ^ Object2.RazonSocial == null)
			{
				equal = false;
			}
			if (Object1.CIFDNI != null && Object2.CIFDNI != null)
			{
				if (Object1.CIFDNI != Object2.CIFDNI)
					equal = false;
			}
			else if (Object1.CIFDNI == null ^ Object2.CIFDNI == null)
			{
				equal = false;
			}
			// The same guarded block is used for each id and optional text property from here on;
			// a new nullable property needs both the inner compare and the exclusive-or branch to
			// behave like the others.
			if (Object1.IdDepartamento != null && Object2.IdDepartamento != null)
			{
				if (Object1.IdDepartamento != Object2.IdDepartamento)
					equal = false;
			}
			else if (Object1.IdDepartamento == null ^ Object2.IdDepartamento == null)
			{
				equal = false;
			}
			if (Object1.Sexo != null && Object2.Sexo != null)
			{
				if (Object1.Sexo != Object2.Sexo)
					equal = false;
			}
			else if (Object1.Sexo == null ^ Object2.Sexo == null)
			{
				equal = false;
			}
			if (Object1.IdSeguridadSocial != null && Object2.IdSeguridadSocial != null)
			{
				if (Object1.IdSeguridadSocial != Object2.IdSeguridadSocial)
					equal = false;
			}
			else if (Object1.IdSeguridadSocial == null ^ Object2.IdSeguridadSocial == null)
			{
				equal = false;
			}
			if (Object1.IdCategoriaProfesional != null && Object2.IdCategoriaProfesional != null)
			{
				if (Object1.IdCategoriaProfesional != Object2.IdCategoriaProfesional)
					equal = false;
			}
			else if (Object1.IdCategoriaProfesional == null ^ Object2.IdCategoriaProfesional == null)
			{
				equal = false;
			}
			// FechaNacimiento goes through the same guard, so an unset value only matches another
			// unset one.
			if (Object1.FechaNacimiento != null && Object2.FechaNacimiento != null)
			{
				if (Object1.FechaNacimiento != Object2.FechaNacimiento)
					equal = false;
			}
			else if (Object1.FechaNacimiento == null ^ Object2.FechaNacimiento == null)
			{
				equal = false;
			}
			// IdSysObject sits between guarded properties but is compared unguarded, like
			// IdEmpleado.
			if (Object1.IdSysObject != Object2.IdSysObject)
				equal = false;
			if (Object1.IdProveedor != null && Object2.IdProveedor != null)
			{
				if (Object1.IdProveedor != Object2.IdProveedor)
					equal = false;
			}
			else if (Object1.IdProveedor == null ^ Object2.IdProveedor == null)
			{
				equal = false;
			}
			if (Object1.IdCalendario != null && Object2.IdCalendario != null)
			{
				if (Object1.IdCalendario != Object2.IdCalendario)
					equal = false;
			}
			else if (Object1.IdCalendario == null ^ Object2.IdCalendario == null)
			{
				equal = false;
			}
			if (Object1.EMail != null && Object2.EMail != null)
			{
				if (Object1.EMail != Object2.EMail)
					equal = false;
			}
			else if (Object1.EMail == null ^ Object2.EMail == null)
			{
				equal = false;
			}
			if (Object1.RequiereFichaje != null && Object2.RequiereFichaje != null)
			{
				if (Object1.RequiereFichaje != Object2.RequiereFichaje)
					equal = false;
			}
			else if (Object1.RequiereFichaje == null ^ Object2.RequiereFichaje == null)
			{
				equal = false;
			}
			if (Object1.Direccion != null && Object2.Direccion != null)
			{
				if (Object1.Direccion != Object2.Direccion)
					equal = false;
			}
			else if (Object1.Direccion == null ^ Object2.Direccion == null)
			{
				equal = false;
			}
			if (Object1.CodigoPostal != null && Object2.CodigoPostal != null)
			{
				if (Object1.CodigoPostal != Object2.CodigoPostal)
					equal = false;
			}
			else if (Object1.CodigoPostal == null ^ Object2.CodigoPostal == null)
			{
				equal = false;
			}
			if (Object1.Municipio != null && Object2.Municipio != null)
			{
				if (Object1.Municipio != Object2.Municipio)
					equal = false;
			}
			else if (Object1.Municipio == null ^ Object2.Municipio == null)
			{
				equal = false;
			}
			if (Object1.Provincia != null && Object2.Provincia != null)
			{
				if (Object1.Provincia != Object2.Provincia)
					equal = false;
			}
			else if (Object1.Provincia == null ^ Object2.Provincia == null)
			{
				equal = false;
			}
			if (Object1.IdPais != null && Object2.IdPais != null)
			{
				if (Object1.IdPais != Object2.IdPais)
					equal = false;
			}
			else if (Object1.IdPais == null ^ Object2.IdPais == null)
			{
				equal = false;
			}
			if (Object1.Telefono != null && Object2.Telefono != null)
			{
				if (Object1.Telefono != Object2.Telefono)
					equal = false;
			}
			else if (Object1.Telefono == null ^ Object2.Telefono == null)
			{
				equal = false;
			}
			if (Object1.FAX != null && Object2.FAX != null)
			{
				if (Object1.FAX != Object2.FAX)
					equal = false;
			}
			else if (Object1.FAX == null ^ Object2.FAX == null)
			{
				equal = false;
			}
			if (Object1.IdPuntoTrabajo != null && Object2.IdPuntoTrabajo != null)
			{
				if (Object1.IdPuntoTrabajo != Object2.IdPuntoTrabajo)
					equal = false;
			}
			else if (Object1.IdPuntoTrabajo == null ^ Object2.IdPuntoTrabajo == null)
			{
				equal = false;
			}
			if (Object1.IdMoneda != null && Object2.IdMoneda != null)
			{
				if (Object1.IdMoneda != Object2.IdMoneda)
					equal = false;
			}
			else if (Object1.IdMoneda == null ^ Object2.IdMoneda == null)
			{
				equal = false;
			}
			if (Object1.Moneda != null && Object2.Moneda != null)
			{
				if (Object1.Moneda != Object2.Moneda)
					equal = false;
			}
			else if (Object1.Moneda == null ^ Object2.Moneda == null)
			{
				equal = false;
			}
			if (Object1.FechaCosteHora != null && Object2.FechaCosteHora != null)
			{
				if (Object1.FechaCosteHora != Object2.FechaCosteHora)
					equal = false;
			}
			else if (Object1.FechaCosteHora == null ^ Object2.FechaCosteHora == null)
			{
				equal = false;
			}
			if (Object1.TipoContrato != null && Object2.TipoContrato != null)
			{
				if (Object1.TipoContrato != Object2.TipoContrato)
					equal = false;
			}
			else if (Object1.TipoContrato == null ^ Object2.TipoContrato == null)
			{
				equal = false;
			}
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (Object1.Observaciones != Object2.Observaciones)
					equal = false;
			}
			else if (Object1.Observaciones == null ^ Object2.Observaciones == null)
			{
				equal = false;
			}
			if (Object1.IdTarifa != null && Object2.IdTarifa != null)
			{
				if (Object1.IdTarifa != Object2.IdTarifa)
					equal = false;
			}
			else if (Object1.IdTarifa == null ^ Object2.IdTarifa == null)
			{
				equal = false;
			}
			if (Object1.Firma != null && Object2.Firma != null)
			{
				if (Object1.Firma != Object2.Firma)
					equal = false;
			}
			else if (Object1.Firma == null ^ Object2.Firma == null)
			{
				equal = false;
			}
			if (Object1.ImagenFirma != null && Object2.ImagenFirma != null)
			{
				if (Object1.ImagenFirma != Object2.ImagenFirma)
					equal = false;
			}
			else if (Object1.ImagenFirma == null ^ Object2.ImagenFirma == null)
			{
				equal = false;
			}
			if (Object1.IdUsuario != null && Object2.IdUsuario != null)
			{
				if (Object1.IdUsuario != Object2.IdUsuario)
					equal = false;
			}
			else if (Object1.IdUsuario == null ^ Object2.IdUsuario == null)
			{
				equal = false;
			}
			if (Object1.Movil != null && Object2.Movil != null)
			{
				if (Object1.Movil != Object2.Movil)
					equal = false;
			}
			else if (Object1.Movil == null ^ Object2.Movil == null)
			{
				equal = false;
			}
			if (Object1.EstadoCivil != null && Object2.EstadoCivil != null)
			{
				if (Object1.EstadoCivil != Object2.EstadoCivil)
					equal = false;
			}
			else if (Object1.EstadoCivil == null ^ Object2.EstadoCivil == null)
			{
				equal = false;
			}
			if (Object1.Hijos != null && Object2.Hijos != null)
			{
				if (Object1.Hijos != Object2.Hijos)
					equal = false;
			}
			else if (Object1.Hijos == null ^ Object2.Hijos == null)
			{
				equal = false;
			}
			if (Object1.IdFichaje != null && Object2.IdFichaje != null)
			{
				if (Object1.IdFichaje != Object2.IdFichaje)
					equal = false;
			}
			else if (Object1.IdFichaje == null ^ Object2.IdFichaje == null)
			{
				equal = false;
			}
			if (Object1.IdCargo != null && Object2.IdCargo != null)
			{
				if (Object1.IdCargo != Object2.IdCargo)
					equal = false;
			}
			else if (Object1.IdCargo == null ^ Object2.IdCargo == null)
			{
				equal = false;
			}
			if (Object1.ExtensionTelefono != null && Object2.ExtensionTelefono != null)
			{
				if (Object1.ExtensionTelefono != Object2.ExtensionTelefono)
					equal = false;
			}
			else if (Object1.ExtensionTelefono == null ^ Object2.ExtensionTelefono == null)
			{
				equal = false;
			}
			if (Object1.ExtensionTelefono2 != null && Object2.ExtensionTelefono2 != null)
			{
				if (Object1.ExtensionTelefono2 != Object2.ExtensionTelefono2)
					equal = false;
			}
			else if (Object1.ExtensionTelefono2 == null ^ Object2.ExtensionTelefono2 == null)
			{
				equal = false;
			}
			// The three price properties are compared with an exact != and no tolerance, so any
			// difference in stored value makes the objects unequal.
			if (Object1.PrecioHoraNormal != Object2.PrecioHoraNormal)
				equal = false;
			if (Object1.PrecioHoraExtra != Object2.PrecioHoraExtra)
				equal = false;
			if (Object1.PrecioHoraFestivo != Object2.PrecioHoraFestivo)
				equal = false;
			// SituacionEmpleado is compared directly; it is also the one value-type property here
			// that ToString passes through this.SituacionEmpleado.
			if (Object1.SituacionEmpleado != Object2.SituacionEmpleado)
				equal = false;
			if (Object1.IdTitulacion != null && Object2.IdTitulacion != null)
			{
				if (Object1.IdTitulacion != Object2.IdTitulacion)
					equal = false;
			}
			else if (Object1.IdTitulacion == null ^ Object2.IdTitulacion == null)
			{
				equal = false;
			}
			if (Object1.FormacionAcademica != null && Object2.FormacionAcademica != null)
			{
				if (Object1.FormacionAcademica != Object2.FormacionAcademica)
					equal = false;
			}
			else if (Object1.FormacionAcademica == null ^ Object2.FormacionAcademica == null)
			{
				equal = false;
			}
			if (Object1.ExperienciaLaboral != null && Object2.ExperienciaLaboral != null)
			{
				if (Object1.ExperienciaLaboral != Object2.ExperienciaLaboral)
					equal = false;
			}
			else if (Object1.ExperienciaLaboral == null ^ Object2.ExperienciaLaboral == null)
			{
				equal = false;
			}
			if (Object1.Idiomas != null && Object2.Idiomas != null)
			{
				if (Object1.Idiomas != Object2.Idiomas)
					equal = false;
			}
			else if (Object1.Idiomas == null ^ Object2.Idiomas == null)
			{
				equal = false;
			}
			if (Object1.OtrosRequisitos != null && Object2.OtrosRequisitos != null)
			{
				if (Object1.OtrosRequisitos != Object2.OtrosRequisitos)
					equal = false;
			}
			else if (Object1.OtrosRequisitos == null ^ Object2.OtrosRequisitos == null)
			{
				equal = false;
			}
			if (Object1.EmailPersonal != null && Object2.EmailPersonal != null)
			{
				if (Object1.EmailPersonal != Object2.EmailPersonal)
					equal = false;
			}
			else if (Object1.EmailPersonal == null ^ Object2.EmailPersonal == null)
			{
				equal = false;
			}
			if (Object1.Telefono2 != null && Object2.Telefono2 != null)
			{
				if (Object1.Telefono2 != Object2.Telefono2)
					equal = false;
			}
			else if (Object1.Telefono2 == null ^ Object2.Telefono2 == null)
			{
				equal = false;
			}
			if (Object1.IdCentroCoste != null && Object2.IdCentroCoste != null)
			{
				if (Object1.IdCentroCoste != Object2.IdCentroCoste)
					equal = false;
			}
			else if (Object1.IdCentroCoste == null ^ Object2.IdCentroCoste == null)
			{
				equal = false;
			}
			// Bloqueado is compared directly, with no null branch.
			if (Object1.Bloqueado != Object2.Bloqueado)
				equal = false;
			if (Object1.Foto != null && Object2.Foto != null)
			{
				if (Object1.Foto != Object2.Foto)
					equal = false;
			}
			else if (Object1.Foto == null ^ Object2.Foto == null)
			{
				equal = false;
			}
			if (Object1.IdCentroTrabajo != null && Object2.IdCentroTrabajo != null)
			{
				if (Object1.IdCentroTrabajo != Object2.IdCentroTrabajo)
					equal = false;
			}
			else if (Object1.IdCentroTrabajo == null ^ Object2.IdCentroTrabajo == null)
			{
				equal = false;
			}
			// Discapacidad is compared directly, like Bloqueado.
			if (Object1.Discapacidad != Object2.Discapacidad)
				equal = false;
			if (Object1.OtrosCursos != null && Object2.OtrosCursos != null)
			{
				if (Object1.OtrosCursos != Object2.OtrosCursos)
					equal = false;
			}
			else if (Object1.OtrosCursos == null ^ Object2.OtrosCursos == null)
			{
				equal = false;
			}
			if (Object1.Carnets != null && Object2.Carnets != null)
			{
				if (Object1.Carnets != Object2.Carnets)
					equal = false;
			}
			else if (Object1.Carnets == null ^ Object2.Carnets == null)
			{
				equal = false;
			}
			if (Object1.RecursoPreventivo != null && Object2.RecursoPreventivo != null)
			{
				if (Object1.RecursoPreventivo != Object2.RecursoPreventivo)
					equal = false;
			}
			else if (Object1.RecursoPreventivo == null ^ Object2.RecursoPreventivo == null)
			{
				equal = false;
			}
			if (Object1.ComiteEmpresa != null && Object2.ComiteEmpresa != null)
			{
				if (Object1.ComiteEmpresa != Object2.ComiteEmpresa)
					equal = false;
			}
			else if (Object1.ComiteEmpresa == null ^ Object2.ComiteEmpresa == null)
			{
				equal = false;
			}
			if (Object1.DelegadoPrevencion != null && Object2.DelegadoPrevencion != null)
			{
				if (Object1.DelegadoPrevencion != Object2.DelegadoPrevencion)
					equal = false;
			}
			else if (Object1.DelegadoPrevencion == null ^ Object2.DelegadoPrevencion == null)
			{
				equal = false;
			}
			if (Object1.Sindicato != null && Object2.Sindicato != null)
			{
				if (Object1.Sindicato != Object2.Sindicato)
					equal = false;
			}
			else if (Object1.Sindicato == null ^ Object2.Sindicato == null)
			{
				equal = false;
			}
			if (Object1.IdCliente != null && Object2.IdCliente != null)
			{
				if (Object1.IdCliente != Object2.IdCliente)
					equal = false;
			}
			else if (Object1.IdCliente == null ^ Object2.IdCliente == null)
			{
				equal = false;
			}
			if (Object1.IdTipoEmpleado != null && Object2.IdTipoEmpleado != null)
			{
				if (Object1.IdTipoEmpleado != Object2.IdTipoEmpleado)
					equal = false;
			}
			else if (Object1.IdTipoEmpleado == null ^ Object2.IdTipoEmpleado == null)
			{
				equal = false;
			}
			// True only if no block above cleared the flag.
			return equal;
		}

		#region IComponent Members

		/// <summary>
		/// Backing field _site holds whatever container assigned this component; the attributes
		/// keep it out of XML and SOAP serialization and hide it from property grids.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		#endregion

		/// <summary>
		/// NonSerialized on the generated backing field keeps the subscribed handlers from being
		/// serialized along with the entity; the event is raised from Dispose(bool).
		/// </summary>
		[field: NonSerialized()]
		public event System.EventHandler Disposed;

		#region IDisposable Members
		/// <summary>
		/// Dispose
		/// </summary>
		public virtual void Dispose()
		{
			// Clears the link to the owning collection before the Disposed event fires, so
			// handlers see an entity that no longer refers to a parent.
			if (parentCollection != null)
			{
				parentCollection = null;
			}
			// Dispose(true) raises Disposed first; SuppressFinalize then tells the runtime that no
			// finalizer run is needed for this instance.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Overridable hook of the dispose pattern; with disposing false nothing happens here, so
		/// the event is raised only through Dispose().
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The event is null until a handler is attached, and invoking a null delegate
				// would throw.
				if ((this.Disposed != null))
				{
					// Handlers run synchronously with this instance as sender and EventArgs.Empty,
					// before GC.SuppressFinalize is called.
					this.Disposed(this, EventArgs.Empty);
				}
			}
		}

		#endregion

		/// <summary>
		/// Objeto EmpleadosKey que identifica unívocamente la entidad en la caché y en la base de datos
		/// </summary>
		[XmlIgnore()]
		public virtual EmpleadosKey EntityId
		{
			get
			{
				// On first read a key is built from this instance and stored in _entityId, so
				// later reads return that same key object until the setter replaces it.
				if (_entityId == null)
				{
					_entityId = new EmpleadosKey(this);
				}

				return (EmpleadosKey) _entityId;
			}
			set
			{
				// A key assigned from outside is pointed back at this entity; assigning null
				// clears the cache so the next read builds a fresh key.
				if ((value != null))
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		/// <summary>
		/// Estado de la entidad
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			// State is kept in entityData rather than in a field of this class.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		/// <summary>
		/// Clave que identifica unívocamente la entidad
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once, on first read, as the entity name, a pipe and IdEmpleado; with
				// IdEmpleado 42 it is "Empleados|42". Because it is cached, changing IdEmpleado
				// afterwards does not change the key.
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("Empleados").Append("|").Append( IdEmpleado.ToString()).ToString();

				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so once a key exists it cannot be cleared through this setter
				// to be rebuilt from a new IdEmpleado.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		#region ToString()

		/// <summary>
		/// The invariant culture affects only arguments passed unformatted, such as IdEmpleado, the
		/// prices, Bloqueado and Discapacidad; values already turned into strings with ToString()
		/// in the argument list are inserted as they are.
		/// </summary>
		public override string ToString()
		{
			// Output starts with the type name from index 64, then one "- Name: value" entry per
			// property, each followed by index 63, Environment.NewLine. Null optional values print
			// as empty text. Adding a property needs a new index, and the two trailing arguments
			// must be renumbered to keep matching.
			return string.Format(CultureInfo.InvariantCulture,
													"{64}{63}- IdEmpleado: {0}{63}- Nombre: {1}{63}- Apellidos: {2}{63}- RazonSocial: {3}{63}- CIFDNI: {4}{63}- IdDepartamento: {5}{63}- Sexo: {6}{63}- IdSeguridadSocial: {7}{63}- IdCategoriaProfesional: {8}{63}- FechaNacimiento: {9}{63}- IdSysObject: {10}{63}- IdProveedor: {11}{63}- IdCalendario: {12}{63}- EMail: {13}{63}- RequiereFichaje: {14}{63}- Direccion: {15}{63}- CodigoPostal: {16}{63}- Municipio: {17}{63}- Provincia: {18}{63}- IdPais: {19}{63}- Telefono: {20}{63}- FAX: {21}{63}- IdPuntoTrabajo: {22}{63}- IdMoneda: {23}{63}- Moneda: {24}{63}- FechaCosteHora: {25}{63}- TipoContrato: {26}{63}- Observaciones: {27}{63}- IdTarifa: {28}{63}- Firma: {29}{63}- ImagenFirma: {30}{63}- IdUsuario: {31}{63}- Movil: {32}{63}- EstadoCivil: {33}{63}- Hijos: {34}{63}- IdFichaje: {35}{63}- IdCargo: {36}{63}- ExtensionTelefono: {37}{63}- ExtensionTelefono2: {38}{63}- PrecioHoraNormal: {39}{63}- PrecioHoraExtra: {40}{63}- PrecioHoraFestivo: {41}{63}- SituacionEmpleado: {42}{63}- IdTitulacion: {43}{63}- FormacionAcademica: {44}{63}- ExperienciaLaboral: {45}{63}- Idiomas: {46}{63}- OtrosRequisitos: {47}{63}- EmailPersonal: {48}{63}- Telefono2: {49}{63}- IdCentroCoste: {50}{63}- Bloqueado: {51}{63}- Foto: {52}{63}- IdCentroTrabajo: {53}{63}- Discapacidad: {54}{63}- OtrosCursos: {55}{63}- Carnets: {56}{63}- RecursoPreventivo: {57}{63}- ComiteEmpresa: {58}{63}- DelegadoPrevencion: {59}{63}- Sindicato: {60}{63}- IdCliente: {61}{63}- IdTipoEmpleado: {62}{63}"
		, IdEmpleado
		, Nombre
		, Apellidos == null ? string.Empty : Apellidos.ToString()
		, RazonSocial == null ? string.Empty : RazonSocial.ToString()
		, CIFDNI == null ? string.Empty : CIFDNI.ToString()
		, IdDepartamento == null ? string.Empty : IdDepartamento.ToString()
		, Sexo == null ? string.Empty : Sexo.ToString()
		, IdSeguridadSocial == null ? string.Empty : IdSeguridadSocial.ToString()
		, IdCategoriaProfesional == null ? string.Empty : IdCategoriaProfesional.ToString()
		, FechaNacimiento == null ? string.Empty : FechaNacimiento.ToString()
		, IdSysObject
		, IdProveedor == null ? string.Empty : IdProveedor.ToString()
		, IdCalendario == null ? string.Empty : IdCalendario.ToString()
		, EMail == null ? string.Empty : EMail.ToString()
		, RequiereFichaje == null ? string.Empty : RequiereFichaje.ToString()
		, Direccion == null ? string.Empty : Direccion.ToString()
		, CodigoPostal == null ? string.Empty : CodigoPostal.ToString()
		, Municipio == null ? string.Empty : Municipio.ToString()
		, Provincia == null ? string.Empty : Provincia.ToString()
		, IdPais == null ? string.Empty : IdPais.ToString()
		, Telefono == null ? string.Empty : Telefono.ToString()
		, FAX == null ? string.Empty : FAX.ToString()
		, IdPuntoTrabajo == null ? string.Empty : IdPuntoTrabajo.ToString()
		, IdMoneda == null ? string.Empty : IdMoneda.ToString()
		, Moneda == null ? string.Empty : Moneda.ToString()
		, FechaCosteHora == null ? string.Empty : FechaCosteHora.ToString()
		, TipoContrato == null ? string.Empty : this.TipoContrato.ToString()
		, Observaciones == null ? string.Empty : Observaciones.ToString()
		, IdTarifa == null ? string.Empty : IdTarifa.ToString()
		, Firma == null ? string.Empty : Firma.ToString()
		, ImagenFirma == null ? string.Empty : ImagenFirma.ToString()
		, IdUsuario == null ? string.Empty : IdUsuario.ToString()
		, Movil == null ? string.Empty : Movil.ToString()
		, EstadoCivil == null ? string.Empty : EstadoCivil.ToString()
		, Hijos == null ? string.Empty : Hijos.ToString()
		, IdFichaje == null ? string.Empty : IdFichaje.ToString()
		, IdCargo == null ? string.Empty : IdCargo.ToString()
		, ExtensionTelefono == null ? string.Empty : ExtensionTelefono.ToString()
		, ExtensionTelefono2 == null ? string.Empty : ExtensionTelefono2.ToString()
		, PrecioHoraNormal
		, PrecioHoraExtra
		, PrecioHoraFestivo
		, this.SituacionEmpleado
		, IdTitulacion == null ? string.Empty : IdTitulacion.ToString()
		, FormacionAcademica == null ? string.Empty : FormacionAcademica.ToString()
		, ExperienciaLaboral == null ? string.Empty : ExperienciaLaboral.ToString()
		, Idiomas == null ? string.Empty : this.Idiomas.ToString()
		, OtrosRequisitos == null ? string.Empty : OtrosRequisitos.ToString()
		, EmailPersonal == null ? string.Empty : EmailPersonal.ToString()
		, Telefono2 == null ? string.Empty : Telefono2.ToString()
		, IdCentroCoste == null ? string.Empty : IdCentroCoste.ToString()
		, Bloqueado
		, Foto == null ? string.Empty : Foto.ToString()
		, IdCentroTrabajo == null ? string.Empty : IdCentroTrabajo.ToString()
		, Discapacidad
		, OtrosCursos == null ? string.Empty : OtrosCursos.ToString()
		, Carnets == null ? string.Empty : Carnets.ToString()
		, RecursoPreventivo == null ? string.Empty : RecursoPreventivo.ToString()
		, ComiteEmpresa == null ? string.Empty : ComiteEmpresa.ToString()
		, DelegadoPrevencion == null ? string.Empty : DelegadoPrevencion.ToString()
		, Sindicato == null ? string.Empty : Sindicato.ToString()
		, IdCliente == null ? string.Empty : IdCliente.ToString()
		, IdTipoEmpleado == null ? string.Empty : IdTipoEmpleado.ToString()
		, Environment.NewLine
		, GetType()
		);
		}
		#endregion

		#region On[Column]Changing/ed methods

		/// <summary>
		/// Overload for callers that only report which column is changing; it forwards with a null
		/// value.
		/// </summary>
		public virtual void OnColumnChanging(EmpleadosColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// The after-change notification forwards the same way, also with a null value.
		/// </summary>
		public virtual void OnColumnChanged(EmpleadosColumn column)
		{
			OnColumnChanged(column, null);
		}
		/// <summary>
		/// Raises ColumnChanging with the column and the proposed value unless SuppressEntityEvents
		/// is true, in which case the change goes unannounced.
		/// </summary>
		public virtual void OnColumnChanging(EmpleadosColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				// The handler is copied to a local first, so a subscriber removed between the null
				// check and the call does not lead to invoking null.
				EmpleadosEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					// A new EmpleadosEventArgs carrying column and value is created for each
					// notification; through the one-argument overload the value is null.
					handler(this, new EmpleadosEventArgs(column,value));
				}
			}
		}
		#endregion
	}
}
