/*
 * Extends the base PotencialClienteFamilia service so that saving an existing row whose Potencial
 * changed first writes a comment with the old and new values and units. It then stamps
 * FechaActualizacion and hands off to the base save. A single shared instance, created on first
 * use, is also exposed.
 */
using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// API – Servicio de PotencialClienteFamiliaService.
	/// Mapeo: Tabla en BD PotencialClienteFamilia.
	///</summary>
	[System.CLSCompliant(true)]
	public class PotencialClienteFamiliaService : PotencialClienteFamiliaServiceBase
	{
		private static PotencialClienteFamiliaService instance;
  
		/// <summary>
        /// Constructor
        /// </summary>
		public PotencialClienteFamiliaService()
		{
		}

        public override PotencialClienteFamilia Save(PotencialClienteFamilia entity)
        {
            if (!entity.IsNew && entity.IsPropertyChanged(PotencialClienteFamiliaColumn.Potencial))
            {
                // The comment is filed under the client's IdSysEmpresa, so the client is loaded
                // first.
                Clientes cliente = new ClientesService().GetByIdCliente(entity.IdCliente);
                ComentariosService.Inserta(cliente.IdSysEmpresa, $"Tabla Potencial: Familia {entity.IdFamilia}. Valor anterior {entity.OriginalData.Potencial} {entity.OriginalData.IdUnidadBase}, nuevo valor {entity.Potencial} {entity.IdUnidadBase}" );
            }
            // This is set before base.Save so the timestamp is stored with the row.
            entity.FechaActualizacion = DateTime.Now;

            return base.Save(entity);
        }

        public static PotencialClienteFamiliaService Instance
		{
			get
			{ 
                if (instance == null)
                {
                    instance = new PotencialClienteFamiliaService(); 
                }
                return instance; 
            }	
		}
	}
}
