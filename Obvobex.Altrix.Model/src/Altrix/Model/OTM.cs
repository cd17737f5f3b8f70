/*
 * Extends the generated work-order entity with validation rules, cached per-resource-type views of
 * its lines and scheduling data for the ITask interface. The Trabajo and Material lists are
 * filtered from LineaOTMCollection on first read. Replacing that collection refreshes any view
 * already built, and SincronizaCollections writes edits and deletions made in the views back to
 * it. Setting Duracion or DuranteElDia recomputes the end date from the start. ITask members map
 * the task id onto IdOTM or IdOTMSerie and keep neighbour links, margin and unit in plain fields.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  OTM
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class OTM : OTMBase, ITask
	{
		#region Declarations
		private ITask anterior;
		private ITask siguiente;

		private decimal margenValido = 0;

		private string idUnidadBase = "h";
		#endregion

		public OTM()
		{
		}

		protected override void AddValidationRules()
		{
			base.AddValidationRules();

			ValidationRules.AddRule(Validation.CommonRules.LessThanOrEqualToValue<decimal>,
										new Validation.CommonRules.CompareValueRuleArgs<decimal>("Duracion",
									   												9999.99M));

			ValidationRules.AddRule(ValidaIdTipoTratamiento, new Validation.ValidationRuleArgs("IdTipoTratamiento"));
			// The same rule is registered for both date properties; ValidaFechas reads
			// e.PropertyName to decide which missing date to report on the property being checked.
			ValidationRules.AddRule(ValidaFechas, new Validation.ValidationRuleArgs("FechaInicio"));
			ValidationRules.AddRule(ValidaFechas, new Validation.ValidationRuleArgs("FechaFin"));
		}

		private bool ValidaIdTipoTratamiento(object target, Obvobex.Altrix.Model.Validation.ValidationRuleArgs e)
		{
			// A treatment type is required only once an incidence is linked; with IdIncidencia
			// null the rule passes.
			if (IdIncidencia != null && IdTipoTratamiento == null)
			{				
				e.Description = Properties.Resources.msg_s_MustInformTreatmentType;
				return false;
			}
			else
				return true;
		}

		private bool ValidaFechas(object target, Obvobex.Altrix.Model.Validation.ValidationRuleArgs e)
		{
			// Series records skip every date check, including the start-before-end check below.
			if (EsSerie)
				return true;

			// Both dates are required unless EstadoOT is -1, but the ordering check below still
			// runs whenever both dates are present.
			if (EstadoOT != -1)
			{
				if (e.PropertyName == OTMColumn.FechaInicio.ToString() && FechaInicio == null)
				{
					e.Description = "Falta especificar la Fecha de Inicio";
					return false;
				}

				if (e.PropertyName == OTMColumn.FechaFin.ToString() && FechaFin == null)
				{
					e.Description = "Falta especificar la Fecha de Fin";
					return false;
				}
			}

			if (FechaInicio != null && FechaFin != null)
			{
				if (FechaInicio > FechaFin)
				{
					e.Description = Properties.Resources.msg_s_EndDateGreaterThanStart;
					return false;
				}
			}			
			
			return true;
		}

		private TList<LineaOTM> FindTipoRecurso(TList<LineaOTM> source, int tipoRecurso)
		{
			var entities = new TList<LineaOTM>();

			foreach (LineaOTM item in source)
				if (item.IdTipoRecurso == tipoRecurso)
					entities.Add(item);

			return entities;
		}

		#region Colecciones

		[Bindable(true)]
		public virtual TList<LineaOTM> TrabajoCollection
		{
			// Built lazily on first read, then cached. Later changes to LineaOTMCollection show
			// here only through the collection setter, the Sincroniza methods or ResetCollections
			// followed by a new read.
			get { return trabajo ?? (trabajo = FindTipoRecurso(LineaOTMCollection, (int)IdTipoRecurso.Trabajo)); }
		}
		private TList<LineaOTM> trabajo = null;

		[Bindable(true)]
		public virtual TList<LineaOTM> MaterialCollection
		{
			get { return material ?? (material = FindTipoRecurso(LineaOTMCollection, (int)IdTipoRecurso.Material)); }
		}
		private TList<LineaOTM> material = null;

		[Bindable(true)]
		public override TList<LineaOTM> LineaOTMCollection
		{
			get { return base.LineaOTMCollection; }
			set 
			{ 
				base.LineaOTMCollection = value;
				SincronizaTrabajo();
				SincronizaMaterial();
			}
		}

		public void SincronizaTrabajo()
		{
			SincronizaCollection(IdTipoRecurso.Trabajo);
		}

		public void SincronizaMaterial()
		{
			SincronizaCollection(IdTipoRecurso.Material);
		}

		private void SincronizaCollection(IdTipoRecurso idTipoRecurso)
		{
			var otmItems = (idTipoRecurso == IdTipoRecurso.Trabajo) ? trabajo : material;
			// A view that was never read needs no refresh, because its getter will filter the
			// current lines when first used.
			if (otmItems == null)
				return;

			// List-changed events are suspended during the clear and refill, so bound controls get
			// one ResetBindings notification instead of one per item.
			otmItems.RaiseListChangedEvents = false;
			otmItems.Clear();

			foreach (LineaOTM item in LineaOTMCollection)
			{
				if (item.IdTipoRecurso == (int)idTipoRecurso)
					otmItems.Add(item);
			}

			otmItems.RaiseListChangedEvents = true;
			otmItems.ResetBindings();
		}

		public void SincronizaCollection(TList<LineaOTM> toSynchronize)
		{
			if (toSynchronize == null) return;

			// Lines deleted from the view are removed from the master list, matched by IdLineaOTM,
			// before the dirty lines are merged in.
			if (toSynchronize.IsDeletedCount > 0)
			{
				foreach (LineaOTM item in toSynchronize.DeletedItems)
				{
					var index = LineaOTMCollection.FindIndex(delegate(LineaOTM linea) { return linea.IdLineaOTM == item.IdLineaOTM; });
                    
					if (index >= 0)
						LineaOTMCollection.RemoveEntity(index);
				}
			}

			foreach (LineaOTM item in toSynchronize)
			{
				if (item.IsDirty)
				{
					// Id 0 never matches, so a dirty line with IdLineaOTM 0 is appended. A dirty
					// line with id 5 replaces the master entry whose id is 5.
					var index = LineaOTMCollection.FindIndex(delegate(LineaOTM linea) { return linea.IdLineaOTM != 0 && linea.IdLineaOTM == item.IdLineaOTM; });
                    
					if (index >= 0)
                        LineaOTMCollection[index] = item;
                    else
						LineaOTMCollection.Add(item);
				}
			}
		}

		public void SincronizaCollections()
		{
			SincronizaCollection(trabajo);
			SincronizaCollection(material);
		}

		public void ResetCollections()
		{
			trabajo = null;
			material = null;
		}


		[Bindable(true)]
		public TList<OTM> OTMCollection
		{
			get { return OTMCollectionGetByIdOTMPadre; }
			set { OTMCollectionGetByIdOTMPadre = value; }
		}

		public override bool DuranteElDia
		{
			get { return base.DuranteElDia; }
			set
			{
				base.DuranteElDia = value;

				// With DuranteElDia false, CalculateEndTime leaves both dates unchanged.
				CalculateEndTime();
			}
		}

		public override decimal Duracion
		{
			get { return base.Duracion; }
			set
			{
				base.Duracion = value;

				CalculateEndTime();
			}
		}

		private void CalculateEndTime()
		{
			// Only whole-day tasks get a computed end. With FechaInicio 08:00 and Duracion 2.5,
			// FechaFin becomes 10:30. With no start, the start falls back to FechaFin, or to today
			// at midnight, and the end is set Duracion hours after it.
			if (DuranteElDia)
			{
				var aux = FechaInicio;
				if (FechaInicio == null)
				{
					aux = FechaFin != null ? FechaFin : DateTime.Today;
				}
				
				FechaInicio = aux;

				FechaFin = FechaInicio.Value.AddHours((double)Duracion);
			}
		}


		#endregion

		
		#region ITask Members
        
		public long IdTarea
		{
            // Returns IdOTMSerie when it has a value, otherwise IdOTM. The setter writes IdOTM for
            // series records and IdOTMSerie for all others.
            get { return IdOTMSerie.GetValueOrDefault(IdOTM); }
			set 
			{
				if (EsSerie)
					IdOTM = value;
				else
					IdOTMSerie = value;
			}
		}

		public System.Collections.IList Recursos
		{
			get { return LineaOTMCollection; }
		}

		public System.Collections.IList Programaciones
        {
			get { return IdProgramacionProgramacionCollection_From_ProgramacionOTM; }
		}
        
		[DefaultValue(null)]
		public ITask Anterior
		{
			get { return anterior; }
			set { anterior = value; }
		}

		[DefaultValue(null)]
		public ITask Siguiente
		{
			get { return siguiente; }
			set { siguiente = value; }
		}

		public decimal MargenValido
		{
			get { return margenValido; }
			set { margenValido = value; }
		}

		public string IdUnidadBase
		{
			get { return idUnidadBase; }
			set { idUnidadBase = value; }
		}
		#endregion
	}
}
