/*
 * Key for a MotivoCompra entity, holding only its int id, and optionally linked to the entity it
 * identifies. While linked, setting the id writes it into the entity first. Load and ToDictionary
 * read and write the id under the name "IdMotivoCompra".
 */
using System;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	[CLSCompliant(true)]
	public class MotivoCompraKey : EntityKeyBase
	{
		private MotivoCompraBase _entity;
		private int _idMotivoCompra;
		
		public MotivoCompraKey()
		{
		}
		
		public MotivoCompraKey(MotivoCompraBase entity)
		{
			// Links first and then copies the entity's id, which writes the same value back and
			// ends at the entity setter's equality check.
			Entity = entity;
			if (entity != null)
			{
				IdMotivoCompra = entity.IdMotivoCompra;
			}
		}
		
		public MotivoCompraKey(int _idMotivoCompra)
		{
			IdMotivoCompra = _idMotivoCompra;
		}

		public MotivoCompraBase Entity
		{
			set
			{
				_entity = value;
			}
			get
			{
				return _entity;
			}
		}
		
		public int IdMotivoCompra
		{
			set
			{
				// Updates the linked entity before storing the id locally.
				if (Entity != null) Entity.IdMotivoCompra = value;
				_idMotivoCompra = value;
			}
			get
			{
				return _idMotivoCompra;
			}
		}

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry gives 0; any other value is converted to int through
				// EntityUtil.ChangeType.
				IdMotivoCompra = values["IdMotivoCompra"] != null ? (int)EntityUtil.ChangeType(values["IdMotivoCompra"], typeof(int)) : (int)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdMotivoCompra", IdMotivoCompra);
			return values;
		}

		public override string ToString()
		{
			return String.Format("IdMotivoCompra: {0}{1}", IdMotivoCompra, Environment.NewLine);
		}
	}
}
