using System;
using System.Collections;

using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the Primary Key of the Cobro entity.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class CobroKey : EntityKeyBase
	{
		#region Private Members

		private CobroBase _entity;
		private long _idSysCobro;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="CobroKey"/> class.
		/// </summary>
		public CobroKey()
		{
		} 
		
		/// <summary>
		/// Creates a new instance of the <see cref="CobroKey"/> class.
		/// </summary>
		public CobroKey(CobroBase entity)
		{
			// The entity is attached before the id is set, so the setter below writes the same id
			// back to the entity.
			this.Entity = entity;

			if (entity != null)
			{
				// Copies the entity's current id; later changes to the entity are not pulled into
				// this key automatically.
				IdSysCobro = entity.IdSysCobro;
			}
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="CobroKey"/> class.
		/// </summary>
		public CobroKey(
			       long _idSysCobro		)
		{
			this.IdSysCobro = _idSysCobro;
		}
		
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or Sets the Underlying Entity.
		/// </summary>
		public CobroBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the value for IdSysCobro.
		/// </summary>
		public long IdSysCobro
		{
			get
			{
				return _idSysCobro;
			}
			set
			{
				// Setting the key id also sets the entity's id, keeping key and entity in step
				// while they are linked.
				if(Entity != null)
					Entity.IdSysCobro = value;

				_idSysCobro = value;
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
				// A missing or null entry loads as 0 rather than failing, so 0 can mean either an
				// absent or a zero id.
				IdSysCobro = values["IdSysCobro"] != null ? (long) EntityUtil.ChangeType(values["IdSysCobro"], typeof(long)) : (long)0;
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
			
			// The key name must match what Load reads, so a dictionary from here can be loaded
			// back.
			values.Add("IdSysCobro", IdSysCobro);
			
			return values;
		}
		#endregion

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.AppendFormat("IdSysCobro: {0}{1}", this.IdSysCobro, System.Environment.NewLine);
			
			return sb.ToString();
		}
	}
}
