/*
 * Keeps one shared company record whose client, supplier and representative flags are merged from
 * several role entities. Saving ORs the incoming flags into the stored record. Deleting clears
 * only the given flags and removes the record once no flag is left. Lookups find a record by
 * CIFDNI or by class plus id, or find another record that shares a CIFDNI. Private helpers read an
 * entity's original values by reflection on its OriginalData object, and a lazily created static
 * instance gives shared access.
 */
#region using

using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
#endregion

namespace Obvobex.Altrix.Services
{	
	[CLSCompliant(true)] 	
	public class EmpresasService : EmpresasServiceBase
	{	
        private static EmpresasService instance;

        public EmpresasService()
        {
        }

        public Empresas[] GetEmpresas()
        {
            // The admin provider is set on the current connection scope only around GetAll and
            // then reset to null, so it is not left on the scope.
            ConnectionScope.Current.DataProvider = DataRepository.Providers["AdminProvider"];
            Empresas[] empresas = GetAll().ToArray();
            ConnectionScope.Current.DataProvider = null;
            return empresas;
        }

        public void Save(IEmpresa entidad)
        {
            var itEntiy = entidad as IEntity;
            // Inputs that are not IEntity, and entities with no changes, return without writing
            // anything.
            if (itEntiy == null || !itEntiy.IsDirty)
                return;

            // When no stored record has this IdSysEmpresa, a new one is seeded with the
            // identifying fields before the values are copied.
            Empresas empresa = GetByIdSysEmpresa(entidad.IdSysEmpresa);
            if (empresa == null)
            {
                empresa = new Empresas();
                empresa.IdEmpresa = entidad.IdEmpresa;
                empresa.ClaseEmpresa = entidad.ClaseEmpresa;
                empresa.CIFDNI = entidad.CIFDNI;
            }

            // The flags are captured before CopyEntityValues overwrites them and are then restored
            // as an OR. For example, stored EsCliente true and incoming false gives true, so
            // saving one role never clears another.
            bool esCliente = empresa.EsCliente | entidad.EsCliente;
            bool esProveedor = empresa.EsProveedor | entidad.EsProveedor;
            bool esRepresentante = empresa.EsRepresentante| entidad.EsRepresentante;
            EntityUtil.CopyEntityValues(itEntiy, empresa);
            empresa.EsCliente = esCliente;
            empresa.EsProveedor = esProveedor;
            empresa.EsRepresentante = esRepresentante;
            base.Save(empresa);
        }

        public void Delete(IEmpresa entidad)
        {
            Empresas empresa = GetByIdSysEmpresa(entidad.IdSysEmpresa);
            if (empresa == null)
                return;

            // Each flag set on entidad is cleared on the record. For example, a record that is
            // client and supplier, deleted with a client-only entidad, keeps its supplier flag and
            // is saved, not deleted.
            empresa.EsCliente &= !entidad.EsCliente;
            empresa.EsProveedor &= !entidad.EsProveedor;
            empresa.EsRepresentante &= !entidad.EsRepresentante;
            if (empresa.EsCliente || empresa.EsProveedor || empresa.EsRepresentante)
                base.Save(empresa);
            else
                base.Delete(empresa);
        }

        public Empresas GetByIEmpresa(IEmpresa entidad)
        {
            Empresas empresa = null;
            // CIFDNI takes precedence, and the first of possibly several matches is returned.
            // Without a CIFDNI, the class plus IdEmpresa lookup is used, and an empty IdEmpresa
            // gives null.
            if (!string.IsNullOrEmpty(entidad.CIFDNI))
            {
                TList<Empresas> iEmpresas = GetByCIFDNI(entidad.CIFDNI);
                if (iEmpresas.Count > 0)
                    empresa = iEmpresas[0];
            }
            else
            {
                if (string.IsNullOrEmpty(entidad.IdEmpresa))
                    return null;
                empresa = GetByClaseEmpresaIdEmpresa(entidad.ClaseEmpresa, entidad.IdEmpresa);
            }
            return empresa;
        }

        public Empresas GetDifferentWithSameCIFDNI(IEmpresa empresa)
        {
            return GetDifferentWithSameCIFDNI(empresa.CIFDNI, empresa.IdSysEmpresa);
        }

        public Empresas GetDifferentWithSameCIFDNI(string cifDni, long idSysEmpresa)
        {
            // The result is the first record with this CIFDNI whose IdSysEmpresa differs. It is
            // null for an empty cifDni, or when every match is the given record.
            if (string.IsNullOrEmpty(cifDni))
                return null;

            TList<Empresas> empresas = GetByCIFDNI(cifDni);
            foreach (var empresa in empresas)
            {
                if (empresa.IdSysEmpresa != idSysEmpresa)
                    return empresa;
            }
            return null;
        }

        private void DeleteOriginal(IEmpresa entidad)
        {
            // A transient record carries the entity's role flags and its original IdSysEmpresa, so
            // Delete strips those roles from the company the entity pointed to before it changed.
            var empresa = new Empresas();
            empresa.EsCliente = entidad.EsCliente;
            empresa.EsProveedor = entidad.EsProveedor;
            empresa.EsRepresentante = entidad.EsRepresentante;
            empresa.IdSysEmpresa = (long)GetOriginalValue(entidad as IEntity, "IdSysEmpresa");
            Delete(empresa);
        }

        private bool Vinculada(IEmpresa entidad, Empresas empresa)
        {
            // Counts rows in the entity's own table that reference this IdSysEmpresa. The result
            // is true for more than one row, or for exactly one row whose flags differ from the
            // company's.
            int num = Utilities.QueryService.ExecuteScalar<int>(
                                "SELECT Count(IdSysEmpresa) "
                              + "FROM " + (entidad as IEntity).TableName + " "
                              + "WHERE "
                              + "IdSysEmpresa = " + entidad.IdSysEmpresa
                              );

            if ((num > 1) || (num == 1 && (entidad.EsCliente != empresa.EsCliente || entidad.EsProveedor != empresa.EsProveedor || entidad.EsRepresentante != empresa.EsRepresentante)))
                return true;

            return false;
        }

        private bool IsValueChanged(IEntity entity, string propiedad, object value)
        {
            // A new entity has no original values, so it is reported unchanged.
            if (entity.IsNew)
                return false;

            object originalValue = GetOriginalValue(entity, propiedad);
            bool changed = !object.Equals(value, originalValue);
            return changed;
        }

        /// <summary>
        /// Falls back to the current value when the entity is new, has no OriginalData, or
        /// OriginalData has neither a non-null property nor a public field of that name. A null
        /// property value leads to the field lookup.
        /// </summary>
        private object GetOriginalValue(IEntity entity, string propiedad)
        {
            if (entity.IsNew)
                return EntityUtil.GetPropertyValue(entity, propiedad);

            object originalData = EntityUtil.GetPropertyValue(entity, "OriginalData");
            if (originalData == null)
                return EntityUtil.GetPropertyValue(entity, propiedad);

            object originalValue = EntityUtil.GetPropertyValue(originalData, propiedad);
            if (originalValue == null)
            {
                System.Reflection.FieldInfo fi = originalData.GetType().GetField(propiedad);
                if (fi != null && fi.IsPublic)
                {
                    originalValue = fi.GetValue(originalData);
                }
                else
                {
                    return EntityUtil.GetPropertyValue(entity, propiedad);
                }
            }

            return originalValue;
        }

        public static EmpresasService Instance
        {
            get
            {
                // The instance is created on first access, with no locking.
                if (instance == null)
                    instance = new EmpresasService();
                return instance;
            }
        }
    }
}
