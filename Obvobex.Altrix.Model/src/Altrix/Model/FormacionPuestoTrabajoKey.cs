/*
 * Holds the primary key of a formacionpuestotrabajo row as a single long id. The key can be bound
 * to an entity so that setting the id also writes it into that entity. Keys can be built empty,
 * from an entity, or from a bare id, and they round-trip through a dictionary via Load and
 * ToDictionary.
 */
namespace Obvobex.Altrix.Model
{
    using System;
    using System.CodeDom;
    using System.Data.Common;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;


    [Serializable]
    [CLSCompliant(true)]
    public class FormacionPuestoTrabajoKey : EntityKeyBase
    {			
        /// <summary>
        /// Optional entity kept in step with the id; it stays null when the key is built from an id
        /// alone.
        /// </summary>
        private FormacionPuestoTrabajoBase _entity;
        private long _idFormacionPuestoTrabajo;
		
        /// <summary>构造函数: 建立一个空实例</summary>
        public FormacionPuestoTrabajoKey()
        {
        }

        /// <summary>构造函数: 以给定的实体建立一个实例</summary>
        public FormacionPuestoTrabajoKey(FormacionPuestoTrabajoBase entity)
        {
            // The entity is assigned before the id so that the id setter below writes back into
            // this same entity.
            this.Entity = entity;

            if (entity != null)
            {
                this.IdFormacionPuestoTrabajo = entity.IdFormacionPuestoTrabajo;
            }
        }

        /// <summary>构造函数: the Key of the table formacionpuestotrabajo </summary>
        public FormacionPuestoTrabajoKey(long _idFormacionPuestoTrabajo)
        {
			this.IdFormacionPuestoTrabajo = _idFormacionPuestoTrabajo;
        }

        /// <summary>属性: 正在操作的实体属性 Formacionpuestotrabajo</summary>
        public FormacionPuestoTrabajoBase Entity
        {
            get
            {
                return _entity;
            }

            set
            {
                _entity = value;
            }
        }

        public long IdFormacionPuestoTrabajo
        {
            get
            {
                return _idFormacionPuestoTrabajo;
            }

            set
            {
                // When an entity is attached, the new id is pushed into it too, so the key and the
                // entity never disagree.
                if (this.Entity != null)
                    this.Entity.IdFormacionPuestoTrabajo = value;

                _idFormacionPuestoTrabajo = value;
            }
        }

        public override void Load(System.Collections.IDictionary values)
        {
            if (values != null)
            {
                // A null entry gives 0; otherwise the value is converted to long. A null
                // dictionary leaves the current id untouched.
                this.IdFormacionPuestoTrabajo = values["IdFormacionPuestoTrabajo"] != null ? (long)EntityUtil.ChangeType(values["IdFormacionPuestoTrabajo"], typeof(long)) : (long)0;
            }
        }

        public override System.Collections.IDictionary ToDictionary()
        {
            System.Collections.IDictionary values = new System.Collections.Hashtable();

            // Uses the same name that Load reads, so the result can be passed straight back into
            // Load.
            values.Add("IdFormacionPuestoTrabajo", IdFormacionPuestoTrabajo);

            return values;
        }

        public override string ToString()
        {
            // For id 7 this gives "IdFormacionPuestoTrabajo: 7" followed by a newline.
            return string.Format("IdFormacionPuestoTrabajo: {0}{1}", IdFormacionPuestoTrabajo, Environment.NewLine);
        }
    }
}
