/*
 * Tracks changes and defines value equality for the employee entity: entityData holds the present
 * field values and _originalData the values they are measured against. HasDataChanged compares the
 * two field by field, GetOriginalEntity rebuilds an Empleados from _originalData, and the Equals
 * overloads hand their comparison to the static ValueEquals while GetHashCode combines the
 * entity's properties. All of these walk the same long field list, so adding or removing a field
 * means touching each method. The hash is computed from mutable fields, so an instance changed
 * while held as a dictionary key or set member will not be found again under its new hash.
 */
using System;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a <see cref="Empleados" /> object.
	/// </summary>
	public abstract partial class EmpleadosBase : EntityBase, IEmpleados, IEntityId <EmpleadosKey>
	{
        /// <summary>
        /// Determines whether one or more field values have been changed/updated. False if the object has not been retrieved/persisted from the database.
        /// </summary>
        public bool HasDataChanged()
        {
            // Starts false, so an entity whose every listed field matches its baseline returns
            // false; each line below can only turn it true, never back to false.
            bool hasDataChanged = false;
            // The early return is what keeps every _originalData read below from dereferencing
            // null, and it skips all comparisons when there is no baseline.
            if (_originalData == null)
                return true;

            // Every field compared here must also appear in GetOriginalEntity and in the hash
            // below; a field left out of this list is never reported as changed. Before the first
            // AcceptChanges _originalData is null and the entity counts as changed.
            hasDataChanged = hasDataChanged || entityData.IdEmpleado != _originalData.IdEmpleado;
            // Because of the || short-circuit, once an earlier comparison has found a difference
            // the remaining ones are not evaluated; the result is unchanged, and the order of
            // these lines has no other effect.
            hasDataChanged = hasDataChanged || entityData.Nombre != _originalData.Nombre;
            hasDataChanged = hasDataChanged || entityData.Apellidos != _originalData.Apellidos;
            hasDataChanged = hasDataChanged || entityData.RazonSocial != _originalData.RazonSocial;
            hasDataChanged = hasDataChanged || entityData.CIFDNI != _originalData.CIFDNI;
            hasDataChanged = hasDataChanged || entityData.IdDepartamento != _originalData.IdDepartamento;
            hasDataChanged = hasDataChanged || entityData.Sexo != _originalData.Sexo;
            hasDataChanged = hasDataChanged || entityData.IdSeguridadSocial != _originalData.IdSeguridadSocial;
            hasDataChanged = hasDataChanged || entityData.IdCategoriaProfesional != _originalData.IdCategoriaProfesional;
            // FechaNacimiento is a nullable value (the hash tests HasValue), so != is the lifted
            // operator: null against a date counts as a change, null against null does not, and
            // two equal dates do not.
            hasDataChanged = hasDataChanged || entityData.FechaNacimiento != _originalData.FechaNacimiento;
            hasDataChanged = hasDataChanged || entityData.IdSysObject != _originalData.IdSysObject;
            hasDataChanged = hasDataChanged || entityData.IdProveedor != _originalData.IdProveedor;
            hasDataChanged = hasDataChanged || entityData.IdCalendario != _originalData.IdCalendario;
            hasDataChanged = hasDataChanged || entityData.EMail != _originalData.EMail;
            // The same lifted comparison holds for RequiereFichaje and the other nullable fields
            // such as IdCalendario or Hijos: clearing a set value to null, or setting a null one,
            // is reported as a change.
            hasDataChanged = hasDataChanged || entityData.RequiereFichaje != _originalData.RequiereFichaje;
            hasDataChanged = hasDataChanged || entityData.Direccion != _originalData.Direccion;
            hasDataChanged = hasDataChanged || entityData.CodigoPostal != _originalData.CodigoPostal;
            hasDataChanged = hasDataChanged || entityData.Municipio != _originalData.Municipio;
            hasDataChanged = hasDataChanged || entityData.Provincia != _originalData.Provincia;
            hasDataChanged = hasDataChanged || entityData.IdPais != _originalData.IdPais;
            hasDataChanged = hasDataChanged || entityData.Telefono != _originalData.Telefono;
            hasDataChanged = hasDataChanged || entityData.FAX != _originalData.FAX;
            hasDataChanged = hasDataChanged || entityData.IdPuntoTrabajo != _originalData.IdPuntoTrabajo;
            hasDataChanged = hasDataChanged || entityData.IdMoneda != _originalData.IdMoneda;
            hasDataChanged = hasDataChanged || entityData.Moneda != _originalData.Moneda;
            hasDataChanged = hasDataChanged || entityData.FechaCosteHora != _originalData.FechaCosteHora;
            hasDataChanged = hasDataChanged || entityData.TipoContrato != _originalData.TipoContrato;
            hasDataChanged = hasDataChanged || entityData.Observaciones != _originalData.Observaciones;
            hasDataChanged = hasDataChanged || entityData.IdTarifa != _originalData.IdTarifa;
            hasDataChanged = hasDataChanged || entityData.Firma != _originalData.Firma;
            hasDataChanged = hasDataChanged || entityData.ImagenFirma != _originalData.ImagenFirma;
            hasDataChanged = hasDataChanged || entityData.IdUsuario != _originalData.IdUsuario;
            hasDataChanged = hasDataChanged || entityData.Movil != _originalData.Movil;
            hasDataChanged = hasDataChanged || entityData.EstadoCivil != _originalData.EstadoCivil;
            hasDataChanged = hasDataChanged || entityData.Hijos != _originalData.Hijos;
            hasDataChanged = hasDataChanged || entityData.IdFichaje != _originalData.IdFichaje;
            hasDataChanged = hasDataChanged || entityData.IdCargo != _originalData.IdCargo;
            hasDataChanged = hasDataChanged || entityData.ExtensionTelefono != _originalData.ExtensionTelefono;
            hasDataChanged = hasDataChanged || entityData.ExtensionTelefono2 != _originalData.ExtensionTelefono2;
            hasDataChanged = hasDataChanged || entityData.PrecioHoraNormal != _originalData.PrecioHoraNormal;
            hasDataChanged = hasDataChanged || entityData.PrecioHoraExtra != _originalData.PrecioHoraExtra;
            hasDataChanged = hasDataChanged || entityData.PrecioHoraFestivo != _originalData.PrecioHoraFestivo;
            hasDataChanged = hasDataChanged || entityData.SituacionEmpleado != _originalData.SituacionEmpleado;
            hasDataChanged = hasDataChanged || entityData.IdTitulacion != _originalData.IdTitulacion;
            hasDataChanged = hasDataChanged || entityData.FormacionAcademica != _originalData.FormacionAcademica;
            hasDataChanged = hasDataChanged || entityData.ExperienciaLaboral != _originalData.ExperienciaLaboral;
            hasDataChanged = hasDataChanged || entityData.Idiomas != _originalData.Idiomas;
            hasDataChanged = hasDataChanged || entityData.OtrosRequisitos != _originalData.OtrosRequisitos;
            hasDataChanged = hasDataChanged || entityData.EmailPersonal != _originalData.EmailPersonal;
            hasDataChanged = hasDataChanged || entityData.Telefono2 != _originalData.Telefono2;
            hasDataChanged = hasDataChanged || entityData.IdCentroCoste != _originalData.IdCentroCoste;
            // Bloqueado is hashed directly rather than through its string form, but here it is
            // compared like every other field, so a flip in either direction counts as a change.
            hasDataChanged = hasDataChanged || entityData.Bloqueado != _originalData.Bloqueado;
            hasDataChanged = hasDataChanged || entityData.Foto != _originalData.Foto;
            hasDataChanged = hasDataChanged || entityData.IdCentroTrabajo != _originalData.IdCentroTrabajo;
            hasDataChanged = hasDataChanged || entityData.Discapacidad != _originalData.Discapacidad;
            hasDataChanged = hasDataChanged || entityData.OtrosCursos != _originalData.OtrosCursos;
            hasDataChanged = hasDataChanged || entityData.Carnets != _originalData.Carnets;
            hasDataChanged = hasDataChanged || entityData.RecursoPreventivo != _originalData.RecursoPreventivo;
            hasDataChanged = hasDataChanged || entityData.ComiteEmpresa != _originalData.ComiteEmpresa;
            hasDataChanged = hasDataChanged || entityData.DelegadoPrevencion != _originalData.DelegadoPrevencion;
            hasDataChanged = hasDataChanged || entityData.Sindicato != _originalData.Sindicato;
            hasDataChanged = hasDataChanged || entityData.IdCliente != _originalData.IdCliente;
            hasDataChanged = hasDataChanged || entityData.IdTipoEmpleado != _originalData.IdTipoEmpleado;
            // True as soon as any one field differs; which field changed is not recorded, so a
            // caller that needs it must compare GetOriginalEntity with the current values itself.
            return hasDataChanged;
        }

		#region GetOriginalEntity
		/// <summary>
		/// Returns the Original Entity object as it was when it was first retrieved from the database.
		/// </summary>
		/// <returns></returns>
		public Empleados GetOriginalEntity()
		{
			// With a baseline present the entity is rebuilt from it through CreateEmpleados, whose
			// arguments are positional: this order must match its parameter list, and swapping two
			// parameters of the same type would still compile yet put values in the wrong fields.
			// Without a baseline the current object is cloned instead, so the caller gets a copy
			// of the present values rather than null; the explicit cast throws
			// InvalidCastException if the cloned object is not an Empleados.
			if (_originalData != null)
			    return CreateEmpleados
			    (
				    _originalData.IdEmpleado,
				    _originalData.Nombre,
				    _originalData.Apellidos,
				    _originalData.RazonSocial,
				    _originalData.CIFDNI,
				    _originalData.IdDepartamento,
				    _originalData.Sexo,
				    _originalData.IdSeguridadSocial,
				    _originalData.IdCategoriaProfesional,
				    _originalData.FechaNacimiento,
				    _originalData.IdSysObject,
				    _originalData.IdProveedor,
				    _originalData.IdCalendario,
				    _originalData.EMail,
				    _originalData.RequiereFichaje,
				    _originalData.Direccion,
				    _originalData.CodigoPostal,
				    _originalData.Municipio,
				    _originalData.Provincia,
				    _originalData.IdPais,
				    _originalData.Telefono,
				    _originalData.FAX,
				    _originalData.IdPuntoTrabajo,
				    _originalData.IdMoneda,
				    _originalData.Moneda,
				    _originalData.FechaCosteHora,
				    _originalData.TipoContrato,
				    _originalData.Observaciones,
				    _originalData.IdTarifa,
				    _originalData.Firma,
				    _originalData.ImagenFirma,
				    _originalData.IdUsuario,
				    _originalData.Movil,
				    _originalData.EstadoCivil,
				    _originalData.Hijos,
				    _originalData.IdFichaje,
				    _originalData.IdCargo,
				    _originalData.ExtensionTelefono,
				    _originalData.ExtensionTelefono2,
				    _originalData.PrecioHoraNormal,
				    _originalData.PrecioHoraExtra,
				    _originalData.PrecioHoraFestivo,
				    _originalData.SituacionEmpleado,
				    _originalData.IdTitulacion,
				    _originalData.FormacionAcademica,
				    _originalData.ExperienciaLaboral,
				    _originalData.Idiomas,
				    _originalData.OtrosRequisitos,
				    _originalData.EmailPersonal,
				    _originalData.Telefono2,
				    _originalData.IdCentroCoste,
				    _originalData.Bloqueado,
				    _originalData.Foto,
				    _originalData.IdCentroTrabajo,
				    _originalData.Discapacidad,
				    _originalData.OtrosCursos,
				    _originalData.Carnets,
				    _originalData.RecursoPreventivo,
				    _originalData.ComiteEmpresa,
				    _originalData.DelegadoPrevencion,
				    _originalData.Sindicato,
				    _originalData.IdCliente,
				    _originalData.IdTipoEmpleado
			    );
             else
                return (Empleados)this.Clone();
		}
		#endregion
	
		
		#region Equals / GetHashCode
		/// <summary>
		/// Determines whether two <see cref="EmpleadosBase" /> instances are equal based on a field comparison.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns></returns>
      	public override bool Equals(object Object1)
        {
            // Only an EmpleadosBase argument, derived types included, reaches ValueEquals; the
            // field comparison itself lives there. Since GetHashCode is overridden as well,
            // instances that ValueEquals treats as equal are expected to hash alike, which holds
            // only while both cover the same fields.
            if(Object1 != null && Object1 != System.DBNull.Value && Object1 is EmpleadosBase)
                return EmpleadosBase.ValueEquals(this, (EmpleadosBase)Object1);
            // Reached for null, DBNull.Value and every other type, so this path answers false
            // without calling ValueEquals.
            return false;
        }
    
		/// <summary>
		/// Gets the hash code for this instance based on the fields.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Fields are combined with XOR, so two records whose fields differ only by swapping
			// equal-hashing values collide, and the same value in two fields cancels out. Nullable
			// and reference fields hash their string form, so a null and an empty string give the
			// same contribution, as does a null IdEmpleado or Nombre. IdSysObject, the three PrecioHora values,
			// SituacionEmpleado, Bloqueado and Discapacidad are hashed directly. Any field added to
			// ValueEquals must also be added here or equal records may hash apart.
			return ((IdEmpleado == null) ? string.Empty : IdEmpleado).GetHashCode() ^ (Nombre == null ? string.Empty : Nombre.ToString()).GetHashCode() ^ (Apellidos == null ? string.Empty : Apellidos.ToString()).GetHashCode() ^ (RazonSocial == null ? string.Empty : RazonSocial.ToString()).GetHashCode() ^ (CIFDNI == null ? string.Empty : CIFDNI.ToString()).GetHashCode() ^ (IdDepartamento == null ? string.Empty : IdDepartamento.ToString()).GetHashCode() ^ (Sexo == null ? string.Empty : Sexo.ToString()).GetHashCode() ^ (IdSeguridadSocial == null ? string.Empty : IdSeguridadSocial.ToString()).GetHashCode() ^ (IdCategoriaProfesional == null ? string.Empty : IdCategoriaProfesional.ToString()).GetHashCode() ^ (!FechaNacimiento.HasValue ? string.Empty : FechaNacimiento.ToString()).GetHashCode() ^ IdSysObject.GetHashCode() ^ (IdProveedor == null ? string.Empty : IdProveedor.ToString()).GetHashCode() ^ (!IdCalendario.HasValue ? string.Empty : IdCalendario.ToString()).GetHashCode() ^ (EMail == null ? string.Empty : EMail.ToString()).GetHashCode() ^ (!RequiereFichaje.HasValue ? string.Empty : RequiereFichaje.ToString()).GetHashCode() ^ (Direccion == null ? string.Empty : Direccion.ToString()).GetHashCode() ^ (CodigoPostal == null ? string.Empty : CodigoPostal.ToString()).GetHashCode() ^ (Municipio == null ? string.Empty : Municipio.ToString()).GetHashCode() ^ (Provincia == null ? string.Empty : Provincia.ToString()).GetHashCode() ^ (IdPais == null ? string.Empty : IdPais.ToString()).GetHashCode() ^ (Telefono == null ? string.Empty : Telefono.ToString()).GetHashCode() ^ (FAX == null ? string.Empty : FAX.ToString()).GetHashCode() ^ (IdPuntoTrabajo == null ? string.Empty : IdPuntoTrabajo.ToString()).GetHashCode() ^ (IdMoneda == null ? string.Empty : IdMoneda.ToString()).GetHashCode() ^ (Moneda == null ? string.Empty : Moneda.ToString()).GetHashCode() ^ (!FechaCosteHora.HasValue ? string.Empty : FechaCosteHora.ToString()).GetHashCode() ^ (!TipoContrato.HasValue ? string.Empty : TipoContrato.ToString()).GetHashCode() ^ (Observaciones == null ? string.Empty : Observaciones.ToString()).GetHashCode() ^ (!IdTarifa.HasValue ? string.Empty : IdTarifa.ToString()).GetHashCode() ^ (Firma == null ? string.Empty : Firma.ToString()).GetHashCode() ^ (ImagenFirma == null ? string.Empty : ImagenFirma.ToString()).GetHashCode() ^ (IdUsuario == null ? string.Empty : IdUsuario.ToString()).GetHashCode() ^ (Movil == null ? string.Empty : Movil.ToString()).GetHashCode() ^ (EstadoCivil == null ? string.Empty : EstadoCivil.ToString()).GetHashCode() ^ (!Hijos.HasValue ? string.Empty : Hijos.ToString()).GetHashCode() ^ (!IdFichaje.HasValue ? string.Empty : IdFichaje.ToString()).GetHashCode() ^ (IdCargo == null ? string.Empty : IdCargo.ToString()).GetHashCode() ^ (ExtensionTelefono == null ? string.Empty : ExtensionTelefono.ToString()).GetHashCode() ^ (ExtensionTelefono2 == null ? string.Empty : ExtensionTelefono2.ToString()).GetHashCode() ^ PrecioHoraNormal.GetHashCode() ^ PrecioHoraExtra.GetHashCode() ^ PrecioHoraFestivo.GetHashCode() ^ SituacionEmpleado.GetHashCode() ^ (IdTitulacion == null ? string.Empty : IdTitulacion.ToString()).GetHashCode() ^ (FormacionAcademica == null ? string.Empty : FormacionAcademica.ToString()).GetHashCode() ^ (ExperienciaLaboral == null ? string.Empty : ExperienciaLaboral.ToString()).GetHashCode() ^ (Idiomas == null ? string.Empty : Idiomas.ToString()).GetHashCode() ^ (OtrosRequisitos == null ? string.Empty : OtrosRequisitos.ToString()).GetHashCode() ^ (EmailPersonal == null ? string.Empty : EmailPersonal.ToString()).GetHashCode() ^ (Telefono2 == null ? string.Empty : Telefono2.ToString()).GetHashCode() ^ (!IdCentroCoste.HasValue ? string.Empty : IdCentroCoste.ToString()).GetHashCode() ^ Bloqueado.GetHashCode() ^ (Foto == null ? string.Empty : Foto.ToString()).GetHashCode() ^ (!IdCentroTrabajo.HasValue ? string.Empty : IdCentroTrabajo.ToString()).GetHashCode() ^ Discapacidad.GetHashCode() ^ (OtrosCursos == null ? string.Empty : OtrosCursos.ToString()).GetHashCode() ^ (Carnets == null ? string.Empty : Carnets.ToString()).GetHashCode() ^ (!RecursoPreventivo.HasValue ? string.Empty : RecursoPreventivo.ToString()).GetHashCode() ^ (!ComiteEmpresa.HasValue ? string.Empty : ComiteEmpresa.ToString()).GetHashCode() ^ (!DelegadoPrevencion.HasValue ? string.Empty : DelegadoPrevencion.ToString()).GetHashCode() ^ (!Sindicato.HasValue ? string.Empty : Sindicato.ToString()).GetHashCode() ^ (IdCliente == null ? string.Empty : IdCliente.ToString()).GetHashCode() ^ (!IdTipoEmpleado.HasValue ? string.Empty : IdTipoEmpleado.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether two <see cref="Empleados" /> instances are equal based on all the fields.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns></returns>
		public virtual bool Equals(EmpleadosBase toObject)
		{
			// Chosen at compile time over Equals(object) when the argument's static type is
			// EmpleadosBase or derived; it skips the type tests but still answers false for null
			// and passes the rest to ValueEquals, so both overloads agree for any non-null
			// EmpleadosBase argument.
			if (toObject == null) return false;
			return EmpleadosBase.ValueEquals(this, toObject);
		}
		#endregion
	}
} // end of root namespace
