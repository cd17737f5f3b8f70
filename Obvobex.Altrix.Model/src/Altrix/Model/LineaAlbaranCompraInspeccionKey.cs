using System;
using System.Collections;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the primary key for <see cref="LineaAlbaranCompraInspeccion"/> objects. Can be passed to
	/// <see cref="LineaAlbaranCompraInspeccionProviderBase.GetByIdLineaAlbaranCompraInspeccion(LineaAlbaranCompraInspeccionKey)"/>
	/// in order to obtain the related entity.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaAlbaranCompraInspeccionKey : EntityKeyBase
	{
		/// <summary>
		/// The key can be linked to an entity. While it is linked, setting the id also writes the
		/// id to that entity.
		/// </summary>
		private LineaAlbaranCompraInspeccionBase _entity;
		private long _idLineaAlbaranCompraInspeccion;
		
		#region Constructors
		/// <summary>
		/// Creates a new instance of the LineaAlbaranCompraInspeccionKey class.
		/// </summary>
		public LineaAlbaranCompraInspeccionKey()
		{
		}
		
		/// <summary>
		/// Creates a new instance of the LineaAlbaranCompraInspeccionKey class.
		/// </summary>
		public LineaAlbaranCompraInspeccionKey(LineaAlbaranCompraInspeccionBase entity)
		{
			// Entity is set before the id so that the id assignment below goes through the linked
			// entity as well.
			Entity = entity;
			if (entity != null)
			{
				// With a null entity the id keeps its default of 0.
				IdLineaAlbaranCompraInspeccion = entity.IdLineaAlbaranCompraInspeccion;
			}
		}

		/// <summary>
		/// Creates a new instance of the LineaAlbaranCompraInspeccionKey class.
		/// </summary>
		public LineaAlbaranCompraInspeccionKey(long _idLineaAlbaranCompraInspeccion)
		{
			this.IdLineaAlbaranCompraInspeccion = _idLineaAlbaranCompraInspeccion;
		}
		#endregion Constructors
		
		#region Public Properties
		/// <summary>
		/// The <see cref="Obvobex.Zennolin.Model.LineaAlbaranCompraInspeccionBase"/> instance.
		/// </summary>
		public LineaAlbaranCompraInspeccionBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// IdLineaAlbaranCompraInspeccion: 
		/// </summary>
		public long IdLineaAlbaranCompraInspeccion
		{
			get	{ return _idLineaAlbaranCompraInspeccion; }
			set
			{
				// This keeps the linked entity's id the same as the key's id. A caller that sets
				// the key id also changes the entity.
				if (Entity != null)
				{
					Entity.IdLineaAlbaranCompraInspeccion = value;
				}
				// The field is set after the entity, so if the entity's setter throws, the key
				// keeps its old value.
				_idLineaAlbaranCompraInspeccion = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Loads the key from an IDictionary.
		/// </summary>
		/// <param name="values">An IDictionary that contains the keys and values to load this instance from. May not be null.</param>
		/// <exception cref="ArgumentNullException">When the provided IDictionary is null.</exception>
		#region Load
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
			  // A null dictionary is ignored and nothing is thrown. A missing or null entry sets
			  // the id to 0. Other values go through EntityUtil.ChangeType, so a string such as
			  // "42" becomes 42L.
			  IdLineaAlbaranCompraInspeccion = values["IdLineaAlbaranCompraInspeccion"] != null ? (long)EntityUtil.ChangeType(values["IdLineaAlbaranCompraInspeccion"], typeof(long)) : (long)0;
			}

		}
		#endregion
		
		/// <summary>
		/// Converts the value of this instance to a Hashtable.
		/// </summary>
		/// <returns>A Hashtable instance equivalent to the value of this instance.</returns>
		#region ToHashtable
		public override IDictionary ToDictionary()
		{
			// The dictionary key matches the name Load reads, so ToDictionary followed by Load
			// gives back the same id.
			IDictionary map = new Hashtable();
			map.Add("IdLineaAlbaranCompraInspeccion", IdLineaAlbaranCompraInspeccion);
			return map;
		}
		#endregion

		/// <summary>
		/// Converts the value of this instance to its equivalent string representation.
		/// </summary>
		/// <returns>A string that represents the value of this instance.</returns>
		#region ToString

		public override string ToString()
		{
			// The output ends with a newline, for example "IdLineaAlbaranCompraInspeccion: 7"
			// followed by Environment.NewLine.
			return String.Format
			(
				 "IdLineaAlbaranCompraInspeccion: {0}{1}"
				,IdLineaAlbaranCompraInspeccion
				,Environment.NewLine
			);
		}
		#endregion

		#endregion
	}
}
