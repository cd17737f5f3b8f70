using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="AccionesFormativasCargoEmpleado"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class AccionesFormativasCargoEmpleadoKey : EntityKeyBase
	{
		private AccionesFormativasCargoEmpleadoBase _entity;
		private int _idSysAccionFormativaCargoEmpleado;

		public AccionesFormativasCargoEmpleadoKey()
		{
		}

		public AccionesFormativasCargoEmpleadoKey(AccionesFormativasCargoEmpleadoBase entity)
		{
			Entity = entity;
			if (entity != null)
			{
				IdSysAccionFormativaCargoEmpleado = entity.IdSysAccionFormativaCargoEmpleado;
			}
		}

		public AccionesFormativasCargoEmpleadoKey(int _idSysAccionFormativaCargoEmpleado)
		{
			this.IdSysAccionFormativaCargoEmpleado = _idSysAccionFormativaCargoEmpleado;
		}

		public AccionesFormativasCargoEmpleadoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public int IdSysAccionFormativaCargoEmpleado
		{
			get { return _idSysAccionFormativaCargoEmpleado; }
			set
			{
				if (Entity != null)
					Entity.IdSysAccionFormativaCargoEmpleado = value;
				_idSysAccionFormativaCargoEmpleado = value;
			}
		}

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				IdSysAccionFormativaCargoEmpleado = values["IdSysAccionFormativaCargoEmpleado"] != null ? (int)EntityUtil.ChangeType(values["IdSysAccionFormativaCargoEmpleado"], typeof(int)) : (int)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdSysAccionFormativaCargoEmpleado", IdSysAccionFormativaCargoEmpleado);
			return values;
		}

		public override string ToString()
		{
			return String.Format("IdSysAccionFormativaCargoEmpleado: {0}{1}", IdSysAccionFormativaCargoEmpleado, System.Environment.NewLine);
		}
	}
}
