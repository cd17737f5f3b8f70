using System;
using System.Collections;

using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the Primary Key of the ComandoProgramado entity.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ComandoProgramadoKey : EntityKeyBase
	{
		#region Private Members

		private ComandoProgramadoBase _entity;
		private long _idComandoProgramado;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="ComandoProgramadoKey"/> class.
		/// </summary>
		public ComandoProgramadoKey()
		{
		} 
		
		/// <summary>
		/// Creates a new instance of the <see cref="ComandoProgramadoKey"/> class.
		/// </summary>
		public ComandoProgramadoKey(ComandoProgramadoBase entity)
		{
			// Attached first, so the id set next is written back to the same entity.
			this.Entity = entity;

			if (entity != null)
			{
				IdComandoProgramado = entity.IdComandoProgramado;
			}
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="ComandoProgramadoKey"/> class.
		/// </summary>
		public ComandoProgramadoKey(
			       long _idComandoProgramado		)
		{
			this.IdComandoProgramado = _idComandoProgramado;
		}
		
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or Sets the Underlying Entity.
		/// </summary>
		public ComandoProgramadoBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the value for IdComandoProgramado.
		/// </summary>
		public long IdComandoProgramado
		{
			get
			{
				return _idComandoProgramado;
			}
			set
			{
				// Writing the key's id also writes the entity's id, which fires its column events.
				if(Entity != null)
					Entity.IdComandoProgramado = value;

				_idComandoProgramado = value;
			}
		}
		#endregion
		
		#region Load Method
		
		/// <summary>
		/// Loads the key values from an <see cref="IDictionary"/>.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null value loads as 0, so an absent id and a zero id look the same.
				IdComandoProgramado = values["IdComandoProgramado"] != null ? (long) EntityUtil.ChangeType(values["IdComandoProgramado"], typeof(long)) : (long)0;
			}
		}
		
		#endregion
		
		#region GetColumns Method

		/// <summary>
		/// Returns a Hashtable of column names and values for all 
		/// columns of the associated entity.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			// Uses the same name Load reads, so the output can be loaded back.
			values.Add("IdComandoProgramado", IdComandoProgramado);
			
			return values;
		}
		#endregion

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.AppendFormat("IdComandoProgramado: {0}{1}", this.IdComandoProgramado, System.Environment.NewLine);
			
			return sb.ToString();
		}
	}
}
