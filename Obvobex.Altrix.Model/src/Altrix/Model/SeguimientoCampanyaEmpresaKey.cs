/*
 * Holds the long identifier of a SeguimientoCampanyaEmpresa entity and can be linked to that
 * entity. While a link exists, setting the identifier also writes it into the entity, so key and
 * entity stay in step. Load fills the key from a dictionary, and ToDictionary produces one under
 * the same name.
 */
using System.Data.SqlTypes;
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Runtime.CompilerServices;
using Obvobex;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Model
{
	[Serializable]
    [System.CLSCompliant(true)]
	public class SeguimientoCampanyaEmpresaKey : EntityKeyBase
	{
	  SeguimientoCampanyaEmpresaBase    _entity;
      long _idSeguimientoCampanyaEmpresa;

		public SeguimientoCampanyaEmpresaKey()
		{
		}

		public SeguimientoCampanyaEmpresaKey(SeguimientoCampanyaEmpresaBase entity)
		{
			// Entity is assigned first, so the following Id assignment writes the entity's own
			// value back into it.
			Entity = entity;
			if(entity != null)
			{
			    this.IdSeguimientoCampanyaEmpresa = entity.IdSeguimientoCampanyaEmpresa;
			}
		}

		public SeguimientoCampanyaEmpresaKey(long _idSeguimientoCampanyaEmpresa)
		{
			this.IdSeguimientoCampanyaEmpresa = _idSeguimientoCampanyaEmpresa;
		}

		public SeguimientoCampanyaEmpresaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public long IdSeguimientoCampanyaEmpresa
		{
			get { return _idSeguimientoCampanyaEmpresa; }
			set { 
				// The linked entity is updated before the key's own field, so a Load on a linked
				// key also changes the entity.
				if(this.Entity != null)this.Entity.IdSeguimientoCampanyaEmpresa = value;
				_idSeguimientoCampanyaEmpresa = value; 
			}
		}

		public override void Load(System.Collections.IDictionary values)
		{
		    if(values != null)
		    {
		        // A missing or null entry yields 0; otherwise the value is converted to long
		        // through EntityUtil.ChangeType.
		        IdSeguimientoCampanyaEmpresa = values["IdSeguimientoCampanyaEmpresa"] != null ? (long)EntityUtil.ChangeType(values["IdSeguimientoCampanyaEmpresa"], typeof(long)) : (long)0;
		    } // if(values != null)
		}

		public override System.Collections.IDictionary ToDictionary()
		{
		  // The Hashtable gets exactly one entry, with the identifier boxed as a long.
		  System.Collections.IDictionary values = new System.Collections.Hashtable();
		  values.Add("IdSeguimientoCampanyaEmpresa", IdSeguimientoCampanyaEmpresa);
		  return values;
		}

		public override string ToString()
		{
		  // For an identifier of 42 this gives "IdSeguimientoCampanyaEmpresa: 42" followed by a
		  // newline.
		  return string.Format("IdSeguimientoCampanyaEmpresa: {0}{1}", IdSeguimientoCampanyaEmpresa, System.Environment.NewLine);
		}
		
	}
}
