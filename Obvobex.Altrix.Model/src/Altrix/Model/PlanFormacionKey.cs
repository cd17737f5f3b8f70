using System;
using System.Collections;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for a PlanFormacion object instance.
	/// </summary>
	/// <remarks>
	/// Encapsulates the unique identifier (or primary key) for an object instance.
	/// </remarks>
	[Serializable]
	[CLSCompliant( true )]
	public class PlanFormacionKey : EntityKeyBase
	{
		/// <summary>
		/// Optional back-reference; when set, key changes are written through to the entity.
		/// </summary>
		private PlanFormacionBase _entity;
		private int _idPlanFormacion;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PlanFormacionKey"/> class.
		/// </summary> 
		public PlanFormacionKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PlanFormacionKey"/> class using a <see cref="PlanFormacionBase"/> object.
		/// </summary> 
		/// <param name="entity">The <see cref="PlanFormacionBase"/> to load values from which will make up the key.</param>
		public PlanFormacionKey(PlanFormacionBase entity)
		{
			// Entity is assigned first so the IdPlanFormacion setter below also writes the id back
			// to it.
			Entity = entity;
			if (entity != null)
			{
				IdPlanFormacion = entity.IdPlanFormacion;
			}
	}

		/// <summary>
		/// Initializes a new instance of the <see cref="PlanFormacionKey"/> class.
		/// </summary>
		public PlanFormacionKey(
			int _idPlanFormacion
			)
		{
			this.IdPlanFormacion = _idPlanFormacion;
		}
		#endregion


		#region Properties
		public PlanFormacionBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}

		public int IdPlanFormacion
		{
			get { return _idPlanFormacion; }
			set 
			{
				// Keeps the linked entity's id in step with the key.
				if (Entity != null) Entity.IdPlanFormacion = value;
				_idPlanFormacion = value;
			}
		}
		#endregion

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry resets the id to 0 rather than leaving the previous
				// value.
				IdPlanFormacion = values["IdPlanFormacion"] != null ? (int)EntityUtil.ChangeType(values["IdPlanFormacion"], typeof(int)) : (int)0;
			}

		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key must match the name read back in Load.
			values.Add("IdPlanFormacion", this.IdPlanFormacion);
			return values;
		}
		
		public override string ToString()
		{
			return string.Format("IdPlanFormacion: {0}{1}", this.IdPlanFormacion, Environment.NewLine);
		}
	}
}
