/*
 * Holds one ParametroParteOF row in memory, keeping its eight column values, its change state and
 * its links to related OrganizacionActivo, ParametroProduccion and ParteOF objects in a swappable
 * ParametroParteOFEntityData block. Property setters write into that block, raise ColumnChanging
 * and ColumnChanged, move an Unchanged entity to Changed and tell the owning TList about the
 * change. Three data blocks work together: the working data, a snapshot taken by AcceptChanges
 * that CancelChanges, IsPropertyChanged, HasDataChanged and GetOriginalEntity read, and a backup
 * that IEditableObject BeginEdit takes and CancelEdit restores. Copy and the Clone overloads share
 * one dictionary of already made copies, so a graph of related entities can be copied without
 * copying any object twice.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections;
using System.Text;
using System.Globalization;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	//ParametroParteOFBase____________________________
	[System.Serializable]
	[System.CLSCompliant(true)]	

	public abstract class ParametroParteOFBase : EntityBase, IParametroParteOF, IEntityId<ParametroParteOFKey>
	{
/// <summary>
/// Contains the current and data status for the <see cref="ParametroParteOF"/> object.
/// </summary>
[Serializable]
[EditorBrowsable(EditorBrowsableState.Never)]
public class ParametroParteOFEntityData : System.ICloneable, ICloneableEx
{
#region "Working Members, these fields hold the working values for the properties"
/// <summary>
/// Each column starts at its type default until a setter or the factory assigns it. IdNode is the
/// only nullable column, and FechaHora starts at DateTime.MinValue.
/// </summary>
public int  IdParametroParteOF = 0;
public int  IdParametroProduccion = 0;
public string  NombreParametro = null;
public string  ValorParametro = null;
public string  ObservacionesProduccion = null;
public Nullable<int>  IdNode = null;
public long  IdParteOF = 0;
public DateTime  FechaHora = DateTime.MinValue;

		
/// <summary>
/// A new data block, and so a new entity, starts as Added. The setters only move Unchanged to
/// Changed, so an entity built by the factory or constructor stays Added.
/// </summary>
private EntityState currentEntityState = EntityState.Added;

	
#endregion
	
#region "Source Variables"
	/// <summary>
	/// The source for the associated property.
	/// </summary>
	private OrganizacionActivo _idNodeSource = null;

	/// <summary>
	/// The source for the associated property.
	/// </summary>
	private ParametroProduccion _idParametroProduccionSource = null;

	/// <summary>
	/// The source for the associated property.
	/// </summary>
	private ParteOF _idParteOFSource = null;

#endregion

#region "Properties"
//IdNodeSource


[XmlIgnore]
[Browsable(false)]
public virtual OrganizacionActivo IdNodeSource
{
	get
	{
		return this._idNodeSource;
	}
	set
	{
		this._idNodeSource = value;	
	}
}


//IdParametroProduccionSource


[XmlIgnore]
[Browsable(false)]
public virtual ParametroProduccion IdParametroProduccionSource
{
	get
	{
		return this._idParametroProduccionSource;
	}
	set
	{
		this._idParametroProduccionSource = value;	
	}
}


//IdParteOFSource


[XmlIgnore]
[Browsable(false)]
public virtual ParteOF IdParteOFSource
{
	get
	{
		return this._idParteOFSource;
	}
	set
	{
		this._idParteOFSource = value;	
	}
}

//EntityState

[Browsable(false)]
[XmlIgnore]
public EntityState EntityState
{
	get
	{
		return this.currentEntityState;
	}
	set
	{
		this.currentEntityState = value;
	}
}

				
#endregion
					
#region "ICloneable Members"

			#region IClonable Members
			
		  	/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{          
			    // The column values are strings and value types, so plain assignment is enough for
			    // them. The related sources are copied separately below.
			    ParametroParteOFEntityData _tmp = new ParametroParteOFEntityData();
			    
			    
			    _tmp.IdParametroParteOF = this.IdParametroParteOF;
			    _tmp.IdParametroProduccion = this.IdParametroProduccion;
			    _tmp.NombreParametro = this.NombreParametro;
			    _tmp.ValorParametro = this.ValorParametro;
			    _tmp.ObservacionesProduccion = this.ObservacionesProduccion;
			    _tmp.IdNode = this.IdNode;
			    _tmp.IdParteOF = this.IdParteOF;
			    _tmp.FechaHora = this.FechaHora;
            
				// Without a dictionary, each non-null source is cloned on its own, so two
				// references to one object become two separate copies. A null source stays null on
				// the copy.
				if (this.IdNodeSource != null) {_tmp.IdNodeSource = ParametroParteOFBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;}
				if (this.IdParametroProduccionSource != null) {_tmp.IdParametroProduccionSource = ParametroParteOFBase.MakeCopyOf(this.IdParametroProduccionSource) as ParametroProduccion;}
				if (this.IdParteOFSource != null) {_tmp.IdParteOFSource = ParametroParteOFBase.MakeCopyOf(this.IdParteOFSource) as ParteOF;}

				// The state is copied last because the entity's EntityState lives in this block. A
				// restored backup therefore also brings back the state it had when the backup was
				// made.
				_tmp.EntityState = this.EntityState;
     
            return _tmp;
			}
			
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <param name="existingCopies">A hastable of existing objects already copied.
			/// This determines if a copy needs to occur.  It also let's an object set it's
			/// internal properties with already copied types.</param>
			/// <returns>A new copied object of this type.</returns>
			public object Clone(IDictionary existingCopies)
			{          
			    // A missing dictionary is replaced so the lookups below can run. The copies are
			    // then shared only within this call.
			    if (existingCopies == null)
			        existingCopies = new Hashtable();
			
			    ParametroParteOFEntityData _tmp = new ParametroParteOFEntityData();
			    
			    
			    _tmp.IdParametroParteOF = this.IdParametroParteOF;
			    _tmp.IdParametroProduccion = this.IdParametroProduccion;
			    _tmp.NombreParametro = this.NombreParametro;
			    _tmp.ValorParametro = this.ValorParametro;
			    _tmp.ObservacionesProduccion = this.ObservacionesProduccion;
			    _tmp.IdNode = this.IdNode;
			    _tmp.IdParteOF = this.IdParteOF;
			    _tmp.FechaHora = this.FechaHora;
            
				// A source that has already been copied in this pass is reused from the
				// dictionary. Otherwise MakeCopyOf copies it with the same dictionary, or returns
				// null when the source is null.
				if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource)) {_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;} else {_tmp.IdNodeSource = ParametroParteOFBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;}
				if (this.IdParametroProduccionSource != null && existingCopies.Contains(this.IdParametroProduccionSource)) {_tmp.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as ParametroProduccion;} else {_tmp.IdParametroProduccionSource = ParametroParteOFBase.MakeCopyOf(this.IdParametroProduccionSource, existingCopies) as ParametroProduccion;}
				if (this.IdParteOFSource != null && existingCopies.Contains(this.IdParteOFSource)) {_tmp.IdParteOFSource = existingCopies[this.IdParteOFSource] as ParteOF;} else {_tmp.IdParteOFSource = ParametroParteOFBase.MakeCopyOf(this.IdParteOFSource, existingCopies) as ParteOF;}

				_tmp.EntityState = this.EntityState;
     
            return _tmp;
			}
			
			#endregion
#endregion
}

/// <summary>
/// entityData is the working copy that every property reads and writes. _originalData is the
/// snapshot taken by AcceptChanges and stays null until AcceptChanges is first called. backupData
/// exists only between BeginEdit and EndEdit or CancelEdit.
/// </summary>
private ParametroParteOFEntityData entityData;
private ParametroParteOFEntityData _originalData;
private ParametroParteOFEntityData backupData;

/// <summary>
/// True while an IEditableObject edit is open. It stops a nested BeginEdit from overwriting the
/// backup and holds back parent-collection notices until the edit ends.
/// </summary>
private bool inTxn = false;
private ISite _site = null;

# region Factory Methods

/// <summary>
/// Assigns every column except IdParametroParteOF, which keeps 0. The result stays Added because
/// its data block starts that way.
/// </summary>
public static ParametroParteOF CreateParametroParteOF(int _idParametroProduccion, string _nombreParametro, string _valorParametro, string _observacionesProduccion, Nullable<int> _idNode, long _idParteOF, DateTime _fechaHora)
{
	ParametroParteOF newParametroParteOF = new ParametroParteOF();
    newParametroParteOF.IdParametroProduccion = _idParametroProduccion;
    newParametroParteOF.NombreParametro = _nombreParametro;
    newParametroParteOF.ValorParametro = _valorParametro;
    newParametroParteOF.ObservacionesProduccion = _observacionesProduccion;
    newParametroParteOF.IdNode = _idNode;
    newParametroParteOF.IdParteOF = _idParteOF;
    newParametroParteOF.FechaHora = _fechaHora;
	return newParametroParteOF;
}
#endregion

#region Constructors
/// <summary>
/// Initializes a new instance of the <see cref="ParametroParteOF"/> class.
/// </summary>
public ParametroParteOFBase()
{
	entityData = new ParametroParteOFEntityData();
	backupData = null;
}

    /// <summary>
    /// The values go through the public setters, so a value equal to its default, such as an
    /// _idParteOF of 0 or a null _idNode, returns early and raises nothing.
    /// </summary>
    public ParametroParteOFBase(int _idParametroProduccion, string _nombreParametro, string _valorParametro, string _observacionesProduccion, Nullable<int> _idNode, long _idParteOF, DateTime _fechaHora)
    {
	    entityData = new ParametroParteOFEntityData();
	    backupData = null;
		this.IdParametroProduccion = _idParametroProduccion;
		this.NombreParametro = _nombreParametro;
		this.ValorParametro = _valorParametro;
		this.ObservacionesProduccion = _observacionesProduccion;
		this.IdNode = _idNode;
		this.IdParteOF = _idParteOF;
		this.FechaHora = _fechaHora;
    }
#endregion
	
#region "Properties"
//IdParametroParteOF
/// <summary>
/// 
/// </summary>
[Description("")]
[ReadOnly(false), Bindable(true)]
public virtual int IdParametroParteOF
{
	get
	{
		return this.entityData.IdParametroParteOF;
	}
	set
	{		
	    // An equal value returns at once, so no events fire and the state does not change.
	    // ColumnChanging receives the old value and ColumnChanged receives the new one.
	    if (this.entityData.IdParametroParteOF == value) return;
	    this.OnColumnChanging(ParametroParteOFColumn.IdParametroParteOF, this.entityData.IdParametroParteOF);
		this.entityData.IdParametroParteOF = value;
		// Keeps the key object in step with the column. Reading EntityId here creates the key if
		// it does not exist yet.
		this.EntityId.IdParametroParteOF = value; 
		// Only Unchanged moves to Changed. Added and any other state are left as they are, so a
		// new entity is still inserted rather than updated.
		if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
		this.OnColumnChanged(ParametroParteOFColumn.IdParametroParteOF, this.entityData.IdParametroParteOF);
		this.OnPropertyChanged("IdParametroParteOF");
	}
}	//IdParametroProduccion
/// <summary>
/// 
/// </summary>
[Description("")]
[Bindable(true)]
public virtual int IdParametroProduccion
{
	get
	{
		return this.entityData.IdParametroProduccion;
	}
	set
	{		
	    // The setters from here to FechaHora follow the same steps as IdParametroParteOF, except
	    // that they do not update EntityId.
	    if (this.entityData.IdParametroProduccion == value) return;
	    this.OnColumnChanging(ParametroParteOFColumn.IdParametroProduccion, this.entityData.IdParametroProduccion);
		this.entityData.IdParametroProduccion = value;
		if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
		this.OnColumnChanged(ParametroParteOFColumn.IdParametroProduccion, this.entityData.IdParametroProduccion);
		this.OnPropertyChanged("IdParametroProduccion");
	}
}	//NombreParametro
/// <summary>
/// 
/// </summary>
[Description("")]
[Bindable(true)]
public virtual string NombreParametro
{
	get
	{
		return this.entityData.NombreParametro;
	}
	set
	{		
	    if (this.entityData.NombreParametro == value) return;
	    this.OnColumnChanging(ParametroParteOFColumn.NombreParametro, this.entityData.NombreParametro);
		this.entityData.NombreParametro = value;
		if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
		this.OnColumnChanged(ParametroParteOFColumn.NombreParametro, this.entityData.NombreParametro);
		this.OnPropertyChanged("NombreParametro");
	}
}	//ValorParametro
/// <summary>
/// 
/// </summary>
[Description("")]
[Bindable(true)]
public virtual string ValorParametro
{
	get
	{
		return this.entityData.ValorParametro;
	}
	set
	{		
	    if (this.entityData.ValorParametro == value) return;
	    this.OnColumnChanging(ParametroParteOFColumn.ValorParametro, this.entityData.ValorParametro);
		this.entityData.ValorParametro = value;
		if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
		this.OnColumnChanged(ParametroParteOFColumn.ValorParametro, this.entityData.ValorParametro);
		this.OnPropertyChanged("ValorParametro");
	}
}	//ObservacionesProduccion
/// <summary>
/// 
/// </summary>
[Description("")]
[Bindable(true)]
public virtual string ObservacionesProduccion
{
	get
	{
		return this.entityData.ObservacionesProduccion;
	}
	set
	{		
	    if (this.entityData.ObservacionesProduccion == value) return;
	    this.OnColumnChanging(ParametroParteOFColumn.ObservacionesProduccion, this.entityData.ObservacionesProduccion);
		this.entityData.ObservacionesProduccion = value;
		if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
		this.OnColumnChanged(ParametroParteOFColumn.ObservacionesProduccion, this.entityData.ObservacionesProduccion);
		this.OnPropertyChanged("ObservacionesProduccion");
	}
}	//IdNode
/// <summary>
/// 
/// </summary>
[Description("")]
[Bindable(true)]
public virtual Nullable<int> IdNode
{
	get
	{
		return this.entityData.IdNode;
	}
	set
	{		
	    // Nullable comparison treats two nulls as equal and a null against 5 as different, so
	    // clearing an already null IdNode raises nothing.
	    if (this.entityData.IdNode == value) return;
	    this.OnColumnChanging(ParametroParteOFColumn.IdNode, this.entityData.IdNode);
		this.entityData.IdNode = value;
		if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
		this.OnColumnChanged(ParametroParteOFColumn.IdNode, this.entityData.IdNode);
		this.OnPropertyChanged("IdNode");
	}
}	//IdParteOF
/// <summary>
/// 
/// </summary>
[Description("")]
[Bindable(true)]
public virtual long IdParteOF
{
	get
	{
		return this.entityData.IdParteOF;
	}
	set
	{		
	    if (this.entityData.IdParteOF == value) return;
	    this.OnColumnChanging(ParametroParteOFColumn.IdParteOF, this.entityData.IdParteOF);
		this.entityData.IdParteOF = value;
		if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
		this.OnColumnChanged(ParametroParteOFColumn.IdParteOF, this.entityData.IdParteOF);
		this.OnPropertyChanged("IdParteOF");
	}
}	//FechaHora
/// <summary>
/// 
/// </summary>
[Description("")]
[Bindable(true)]
public virtual DateTime FechaHora
{
	get
	{
		return this.entityData.FechaHora;
	}
	set
	{		
	    // DateTime equality compares ticks only, so a value that differs only in its Kind counts
	    // as unchanged and is not stored.
	    if (this.entityData.FechaHora == value) return;
	    this.OnColumnChanging(ParametroParteOFColumn.FechaHora, this.entityData.FechaHora);
		this.entityData.FechaHora = value;
		if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
		this.OnColumnChanged(ParametroParteOFColumn.FechaHora, this.entityData.FechaHora);
		this.OnPropertyChanged("FechaHora");
	}
}	
	//IdNodeSource

	[XmlIgnore]
	[Browsable(false), Bindable(false)]
	public virtual OrganizacionActivo IdNodeSource
	{
	get
	{
		// The related objects live in the data block, so CancelEdit and CancelChanges replace them
		// along with the columns. Setting a source raises no event, does not change the state and
		// does not change the matching id column.
		return this.entityData.IdNodeSource;
	}
	set
	{
		this.entityData.IdNodeSource = value;	
	}
}

	//IdParametroProduccionSource

	[XmlIgnore]
	[Browsable(false), Bindable(false)]
	public virtual ParametroProduccion IdParametroProduccionSource
	{
	get
	{
		return this.entityData.IdParametroProduccionSource;
	}
	set
	{
		this.entityData.IdParametroProduccionSource = value;	
	}
}

	//IdParteOFSource

	[XmlIgnore]
	[Browsable(false), Bindable(false)]
	public virtual ParteOF IdParteOFSource
	{
	get
	{
		return this.entityData.IdParteOFSource;
	}
	set
	{
		this.entityData.IdParteOFSource = value;	
	}
}

#endregion
	
	
#region "AddValidationRules"

/// <summary>
/// The event is static, so one subscription applies to every instance. It fires after the three
/// length rules below are registered, so a handler can add more rules.
/// </summary>
public static event EntityEventHandler AfterAddValidationRules;

/// <summary>
/// Adds the validation rules.
/// </summary>
protected override void AddValidationRules()
{
    				// Validation Rule: MaxLength: NombreParametro
                ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NombreParametro", "Nombre Parametro", 150));
                // Validation Rule: MaxLength: ValorParametro
                ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ValorParametro", "Valor Parametro", 4000));
                // Validation Rule: MaxLength: ObservacionesProduccion
                ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesProduccion", "Observaciones Produccion", 512));

// The three rules cap NombreParametro at 150 characters, ValorParametro at 4000 and
// ObservacionesProduccion at 512. The other columns get no rule here.
if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
}

#endregion
	
#region "Column Names, Table Name"
[Browsable(false), XmlIgnore]
public override string TableName
{
	get
	{
		return (@"ParametroParteOF");
	}
}

// Created a new property TableColumns for internal framework usage
[Browsable(false), XmlIgnore]
public override string[] TableColumns
{
	get
	{
		// A new array is built on every read, in the same order as the ParametroParteOFColumn
		// cases used in this class.
		return new string[] 
		{
					(@"IdParametroParteOF"), 
					(@"IdParametroProduccion"), 
					(@"NombreParametro"), 
					(@"ValorParametro"), 
					(@"ObservacionesProduccion"), 
					(@"IdNode"), 
					(@"IdParteOF"), 
					(@"FechaHora")
					};
	}
}
#endregion

#region "CancelAddNew Event stuffs"
public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

[field: NonSerialized]
public event CancelAddNewEventHandler CancelAddNew;

public void OnCancelAddNew()
{
	if (! SuppressEntityEvents)
	{
		// The handler is read into a local first, so a subscriber that removes itself between the
		// null check and the call cannot cause a null call.
		CancelAddNewEventHandler handler = CancelAddNew;
		if ( handler != null)
		{
			handler(this, System.EventArgs.Empty);
		}
	}
}
#endregion

#region "IEditableObject Members"

void IEditableObject.BeginEdit()
{
	if ( !inTxn )
	{
		// The backup is a full clone of the data block, including copies of the related sources
		// and the state. Later setter calls do not touch the backup.
		this.backupData = entityData.Clone() as ParametroParteOFEntityData;
		inTxn = true;
	}
}

void IEditableObject.CancelEdit()
{
	if ( inTxn )
	{
		// Swapping the whole data block back restores the columns, the sources and EntityState
		// together.
		this.entityData = this.backupData;
		this.backupData = null;
		inTxn = false;
		
		
		// An item that was added through binding and then cancelled is taken out of its owning
		// list, so the list does not keep an empty row.
		if (bindingIsNew)
		{
			if (this.parentCollection != null) this.parentCollection.Remove(this as ParametroParteOF);
		}
	}
}

void IEditableObject.EndEdit()
{
	if (inTxn)
	{
		this.backupData = null;
		
		// A dirty item that was added through binding becomes Added. A dirty existing item moves
		// from Unchanged to Changed. A clean item keeps its state.
		if (this.IsDirty)
		{
			if (bindingIsNew)
			{
				this.EntityState = EntityState.Added;
				bindingIsNew = false;
			}
			else if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
		}
		
		bindingIsNew = false;
		inTxn = false;
	}
}
#endregion
#region "ParentCollection"
[NonSerialized]
private TList<ParametroParteOF> parentCollection;

[XmlIgnore]
[Browsable(false)]
public override object ParentCollection
{
	get
	{
		return parentCollection;
	}
	set
	{
		// Any value that is not a TList<ParametroParteOF> is stored as null, because of the as
		// cast.
		parentCollection = value as TList<ParametroParteOF>;
	}
}

private void OnEntityChanged()
{
	if (! SuppressEntityEvents)
	{
		// During an open IEditableObject edit the list is not told about changes. It is told again
		// only on the next column change made after the edit ends.
		if (! inTxn)		if ( parentCollection != null)
		{
			parentCollection.EntityChanged(this as ParametroParteOF);
		}
	}
}
#endregion

#region "Copy, Clone & Equals"
    protected virtual ParametroParteOF Copy(IDictionary existingCopies)
    {
        if (existingCopies == null)
        {
            existingCopies = new Hashtable();
        }

        ParametroParteOF _tmp = new ParametroParteOF();

        // This entity is mapped to its new copy before the related sources are copied, so a source
        // that refers back to this entity can find this copy instead of starting another one.
        if (!existingCopies.Contains(this))
            existingCopies.Add(this, _tmp);

        // Events are held back while the copy is filled, so the setters below notify no one. A
        // fresh copy has no subscribers or parent list yet.
        _tmp.SuppressEntityEvents = true;

	    // Setting IdParametroParteOF also writes the copy's EntityId. The copy stays Added through
	    // these setters until the state is copied below.
	    _tmp.IdParametroParteOF = this.IdParametroParteOF;
	    _tmp.IdParametroProduccion = this.IdParametroProduccion;
	    _tmp.NombreParametro = this.NombreParametro;
	    _tmp.ValorParametro = this.ValorParametro;
	    _tmp.ObservacionesProduccion = this.ObservacionesProduccion;
	    _tmp.IdNode = this.IdNode;
	    _tmp.IdParteOF = this.IdParteOF;
	    _tmp.FechaHora = this.FechaHora;


	 
        if (this.IdNodeSource != null &&  existingCopies.Contains(this.IdNodeSource))
        {
            _tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
        }
        else
        {
            _tmp.IdNodeSource = ParametroParteOF.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
        }
	 
        if (this.IdParametroProduccionSource != null &&  existingCopies.Contains(this.IdParametroProduccionSource))
        {
            _tmp.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as ParametroProduccion;
        }
        else
        {
            _tmp.IdParametroProduccionSource = ParametroParteOF.MakeCopyOf(this.IdParametroProduccionSource, existingCopies) as ParametroProduccion;
        }
	 
        if (this.IdParteOFSource != null &&  existingCopies.Contains(this.IdParteOFSource))
        {
            _tmp.IdParteOFSource = existingCopies[this.IdParteOFSource] as ParteOF;
        }
        else
        {
            _tmp.IdParteOFSource = ParametroParteOF.MakeCopyOf(this.IdParteOFSource, existingCopies) as ParteOF;
        }
        

        // Custom fields from EntityBase are copied by name through SetPropertyValue after the
        // table columns.
        foreach (DictionaryEntry entry in this.CustomFields)
            _tmp.SetPropertyValue(entry.Key.ToString(), entry.Value);

	    // The state is copied last because the setters above would otherwise have left the copy as
	    // Added.
	    _tmp.EntityState = this.EntityState;

	    _tmp.SuppressEntityEvents = false;

        return _tmp;
    }

    /// <summary>
    /// Returns a new object of the same type as this containing the same data as this,
    /// or null if no cloneable copy of the object is created.
    /// </summary>
    /// <returns>A new instance of the same type as this containing
    /// the same data contained by this.</returns>
    public virtual ParametroParteOF Copy()
    {
        // Starts a fresh copy pass with an empty dictionary made inside Copy.
        return this.Copy(null);
    }

    /// <summary>
    /// Returns a new object of the same type as this containing the same data as this.
    /// </summary>
    /// <returns>A new instance of the same type as this containing
    /// the same data contained by this.</returns>
    public object Clone()
    {
        return this.Copy(null);
    }

    /// <summary>
    /// Returns a new object of the same type as this containing the same data as this.
    /// </summary>
    /// <returns>A new instance of the same type as this containing
    /// the same data contained by this.</returns>
    public object Clone(IDictionary existingCopies)
    {
        return this.Copy(existingCopies);
    }

    /// <summary>
    /// Returns a copy of the given object through its ICloneable implementation.
    /// </summary>
    /// <param name="x">The object to copy.</param>
    /// <returns>The copy, or null when the object is null.</returns>
    public static object MakeCopyOf(object x)
    {
        // A null input gives null, which is how a missing related source stays missing on a copy.
        if (x == null) return null;
        if (x is ICloneable)
        {
            return ((ICloneable) x).Clone();
        }
        else
        {
            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }
    }

    /// <summary>
    /// Returns a copy of the given object, reusing the existing copies when it supports them.
    /// </summary>
    /// <param name="x">The object to copy.</param>
    /// <param name="existingCopies">The existing copies.</param>
    /// <returns>The copy, or null when the object is null.</returns>
    public static object MakeCopyOf(object x, IDictionary existingCopies)
    {
        if (x == null) return null;
        // ICloneableEx is tried first so the shared dictionary reaches the next entity. A plain
        // ICloneable object is copied on its own, outside the dictionary. Anything else throws
        // NotSupportedException.
        if (x is ICloneableEx)
        {
            return ((ICloneableEx) x).Clone(existingCopies);
        }
        else if (x is ICloneable)
        {
            return ((ICloneable) x).Clone();
        }
        else
        {
            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
    }

    /// <summary>
    /// Performs a deep copy of the current <see cref="ParametroParteOF"/> object.
    /// </summary>
    /// <returns>A copy of this <see cref="ParametroParteOF"/> object.</returns>
    public virtual ParametroParteOF DeepCopy()
    {
        // Copying is handed to EntityHelper.Clone instead of the Copy method above.
        return EntityHelper.Clone<ParametroParteOF>(this as ParametroParteOF);
    }

#endregion

#region DataHasChanged Methods

/// <summary>
/// CancelChanges restores the object's data to the last time AcceptChanges was called.
/// </summary>
public override void CancelChanges()
{
    ((IEditableObject)this).CancelEdit();
    // The pending edit is cancelled first, and then the working data is rebuilt from the snapshot.
    // A clone of the snapshot is used so later edits do not change the snapshot itself.
    entityData = null;
    if (this._originalData != null)
    {
        entityData = this._originalData.Clone() as ParametroParteOFEntityData;
    }
    else
    {
        // When AcceptChanges has never run, the data falls back to a fresh block: every column
        // returns to its default and the state becomes Added.
        entityData = new ParametroParteOFEntityData();
    }
}

/// <summary>
/// AcceptChanges resets the originial data to the modified data.
/// </summary>
public override void AcceptChanges()
{
    // The base class runs first, and the snapshot is taken afterwards. The snapshot therefore
    // holds whatever state the base call left in the data block.
    base.AcceptChanges();
    _originalData = null;
    _originalData = entityData.Clone() as ParametroParteOFEntityData;
}

/// <summary>
/// Determines if the given property value has changed from the original value;
/// </summary>
/// <param name="column">The table column.</param>
/// <returns></returns>
public bool IsPropertyChanged(ParametroParteOFColumn column)
{
    // For a column value outside the eight known cases, the method returns false, unless no
    // snapshot exists.
    if (this._originalData == null) return true;
    switch (column)
    {
	    case  ParametroParteOFColumn.IdParametroParteOF:
            // This compares against the snapshot taken at the last AcceptChanges; with no
            // snapshot the entity counts as changed.
            return (entityData.IdParametroParteOF != this._originalData.IdParametroParteOF);
	    case  ParametroParteOFColumn.IdParametroProduccion:
            return (entityData.IdParametroProduccion != this._originalData.IdParametroProduccion);
	    case  ParametroParteOFColumn.NombreParametro:
            return entityData.NombreParametro != this._originalData.NombreParametro;
	    case  ParametroParteOFColumn.ValorParametro:
            return entityData.ValorParametro != this._originalData.ValorParametro;
	    case  ParametroParteOFColumn.ObservacionesProduccion:
            return entityData.ObservacionesProduccion != this._originalData.ObservacionesProduccion;
	    case  ParametroParteOFColumn.IdNode:
            return (entityData.IdNode != this._originalData.IdNode);
	    case  ParametroParteOFColumn.IdParteOF:
            return (entityData.IdParteOF != this._originalData.IdParteOF);
	    case  ParametroParteOFColumn.FechaHora:
            return entityData.FechaHora != this._originalData.FechaHora;
        default:
            return false;
	}
}

/// <summary>
/// Determines if the object has changed its values from the last time AcceptChanegs
/// was called.
/// </summary>
/// <returns>A bool indicating whether the object's data has changed.</returns>
public bool HasDataChanged()
{
	bool hasDataChanged = false;
    // With no snapshot the entity counts as changed. Otherwise any one of the eight columns
    // differing from the snapshot makes the result true.
    if (this._originalData == null) return true;
    // The list of tests to determine there were database relevant property chanegs
    hasDataChanged = hasDataChanged || (entityData.IdParametroParteOF != this._originalData.IdParametroParteOF);
    hasDataChanged = hasDataChanged || (entityData.IdParametroProduccion != this._originalData.IdParametroProduccion);
    hasDataChanged = hasDataChanged || entityData.NombreParametro != this._originalData.NombreParametro;
    hasDataChanged = hasDataChanged || entityData.ValorParametro != this._originalData.ValorParametro;
    hasDataChanged = hasDataChanged || entityData.ObservacionesProduccion != this._originalData.ObservacionesProduccion;
    hasDataChanged = hasDataChanged || (entityData.IdNode != this._originalData.IdNode);
    hasDataChanged = hasDataChanged || (entityData.IdParteOF != this._originalData.IdParteOF);
    hasDataChanged = hasDataChanged || entityData.FechaHora != this._originalData.FechaHora;
    return hasDataChanged;
}

/// <summary>
/// Gets an instance of ParametroParteOF that represents the original
/// values of this ParametroParteOF.
/// </summary>
/// <returns>An instance of ParametroParteOF with the original values of this ParametroParteOF.</returns>
public ParametroParteOF GetOriginalEntity()
{
    // The original entity is built through the factory, so its IdParametroParteOF is 0 and its
    // state is Added. When there is no snapshot, a copy of the current entity is returned instead.
    if (this._originalData != null)
        return ParametroParteOF.CreateParametroParteOF(this._originalData.IdParametroProduccion
			, this._originalData.NombreParametro
			, this._originalData.ValorParametro
			, this._originalData.ObservacionesProduccion
			, this._originalData.IdNode
			, this._originalData.IdParteOF
			, this._originalData.FechaHora
			);
    else
        return (ParametroParteOF) this.Clone();

}
#endregion	
	
#region "IComparer Members"

public override bool Equals(object Object1)
{
    if (Object1 == null)
    {
        return false;
    }	
    else if (Object1 == DBNull.Value)
    {
        return false;
    }	
    else if (Object1 is ParametroParteOFBase)
    {
        // Any object derived from ParametroParteOFBase is compared column by column. Reference
        // identity is not used.
        return ParametroParteOFBase.ValueEquals(this, (ParametroParteOFBase) Object1);
    }
    else
    {
        return false;
    }
}

public override int GetHashCode()
{

// The hash combines the hash codes of all eight columns with XOR. A null string or a null IdNode
// hashes as an empty string. A non-null IdNode hashes through its text, so 7 hashes as "7".
// Entities that ValueEquals counts as equal get the same hash.
return  this.IdParametroParteOF.GetHashCode()
	    ^ this.IdParametroProduccion.GetHashCode()
	    ^ ((this.NombreParametro == null)?string.Empty:this.NombreParametro.ToString()).GetHashCode()
	    ^ ((this.ValorParametro == null)?string.Empty:this.ValorParametro.ToString()).GetHashCode()
	    ^ ((this.ObservacionesProduccion == null)?string.Empty:this.ObservacionesProduccion.ToString()).GetHashCode()
	    ^ ((this.IdNode==null)?string.Empty:this.IdNode.ToString()).GetHashCode()
	    ^ this.IdParteOF.GetHashCode()
	    ^ this.FechaHora.GetHashCode()
	    ;

}

public virtual bool Equals(ParametroParteOFBase toObject)
{

    if (toObject == null)
    {
        return false;
    }

    return ParametroParteOFBase.ValueEquals(this, (ParametroParteOFBase) toObject);

}

public static bool ValueEquals(ParametroParteOFBase Object1, ParametroParteOFBase Object2)
{
    // Two nulls are equal, and exactly one null is unequal. After that, every column must match.
    if (Object1 == null && Object2 == null)
    {
        return true;
    }
    if ((Object1 == null) ^ (Object2 == null))
    {
        return false;
    }

    bool _areEqual = true;
    if (!Object1.IdParametroParteOF.Equals(Object2.IdParametroParteOF))
        _areEqual = false;
    if (!Object1.IdParametroProduccion.Equals(Object2.IdParametroProduccion))
        _areEqual = false;

    // Strings are compared with string.Equals, so the match is exact and case-sensitive. A null
    // value only matches another null.
    if ((Object1.NombreParametro != null) && (Object2.NombreParametro != null))
    {
        if (!Object1.NombreParametro.Equals(Object2.NombreParametro))
            _areEqual = false;
    }
    else if ((Object1.NombreParametro == null) ^ (Object2.NombreParametro == null))
    {
        _areEqual = false;
    }
    if ((Object1.ValorParametro != null) && (Object2.ValorParametro != null))
    {
        if (!Object1.ValorParametro.Equals(Object2.ValorParametro))
            _areEqual = false;
    }
    else if ((Object1.ValorParametro == null) ^ (Object2.ValorParametro == null))
    {
        _areEqual = false;
    }
    if ((Object1.ObservacionesProduccion != null) && (Object2.ObservacionesProduccion != null))
    {
        if (!Object1.ObservacionesProduccion.Equals(Object2.ObservacionesProduccion))
            _areEqual = false;
    }
    else if ((Object1.ObservacionesProduccion == null) ^ (Object2.ObservacionesProduccion == null))
    {
        _areEqual = false;
    }
    // The IdNode values are compared only when both have a value. A null IdNode only matches
    // another null.
    if ((Object1.IdNode != null) && (Object2.IdNode != null))
    {
        if (!Object1.IdNode.Value.Equals(Object2.IdNode.Value))
            _areEqual = false;
    }
    else if ((Object1.IdNode == null) ^ (Object2.IdNode == null))
    {
        _areEqual = false;
    }
    if (!Object1.IdParteOF.Equals(Object2.IdParteOF))
        _areEqual = false;
    if (Object1.FechaHora != Object2.FechaHora)
                    _areEqual = false;

    return _areEqual;
   
}

#endregion

#region "IDisposable Members"
[Browsable(false)]
[XmlIgnore()]
[SoapIgnore()]
public ISite Site
{
	get
	{
		return _site;
	}
	set
	{
		_site = value;
	}
}

[field: NonSerialized]
public event EventHandler Disposed;

public virtual void Dispose()
{
	// The parent list link is dropped before Disposed fires, so handlers see the entity already
	// detached from its list.
	parentCollection = null;
		Dispose(true);
		System.GC.SuppressFinalize(this);
}

protected virtual void Dispose(bool disposing)
{
	if (disposing)
	{
		// Disposed is raised only on the disposing path, meaning from Dispose().
		if (Disposed != null) Disposed(this, EventArgs.Empty);
	}
}
#endregion

#region EntityTrackingKey and EntityId

private ParametroParteOFKey _entityId;

[XmlIgnore]
public virtual ParametroParteOFKey EntityId
{
	get
	{
        // The key is created on first read and holds a reference back to this entity.
        if (this._entityId == null)
        {
            this._entityId = new ParametroParteOFKey(this);
        }

        return this._entityId;
	}
    set
    {

        if (value != null)
        {
            // An assigned key is pointed back at this entity. Assigning null clears the key, and
            // the next read then builds a new one.
            value.Entity = this;
        }

        this._entityId = value;
    }
}


[Browsable(false)] 
[XmlIgnore()]
public override EntityState EntityState
{
	get
	{
		// The state is stored inside the current data block, so replacing entityData also replaces
		// the state.
		return entityData.EntityState;
	}
	set
	{
		entityData.EntityState = value;
	}
}

private string entityTrackingKey;

[XmlIgnore()]
public override string EntityTrackingKey
{
	get
	{
		// The key is built once and then cached. An IdParametroParteOF of 42 gives
		// "ParametroParteOF|42", and later changes to the id do not rebuild it. Assigning null is
		// ignored.
		if (entityTrackingKey == null)
			entityTrackingKey = new StringBuilder("ParametroParteOF")
			.Append("|").Append( this.IdParametroParteOF.ToString()).ToString();
		return entityTrackingKey;
	}
	set
	{
		if (value != null)
			this.entityTrackingKey = value;
	}
}
#endregion

#region "ToString"

/// <summary>
/// To the string.
/// </summary>
/// <returns></returns>
public override string ToString()
{
	// Slot {9} is the runtime type and slot {8} is the line break, so the text starts with the
	// type name and each column follows on its own line, such as "- IdParametroParteOF: 5". The
	// formatting uses the invariant culture, and null columns print as nothing.
	return string.Format(CultureInfo.InvariantCulture
	    , "{9}{8}- IdParametroParteOF: {0}{8}- IdParametroProduccion: {1}{8}- NombreParametro: {2}{8}- ValorParametro: {3}{8}- ObservacionesProduccion: {4}{8}- IdNode: {5}{8}- IdParteOF: {6}{8}- FechaHora: {7}{8}" 
	    , this.IdParametroParteOF
	    , this.IdParametroProduccion
	    , (this.NombreParametro == null) ? string.Empty : this.NombreParametro.ToString() 
	    , (this.ValorParametro == null) ? string.Empty : this.ValorParametro.ToString() 
	    , (this.ObservacionesProduccion == null) ? string.Empty : this.ObservacionesProduccion.ToString() 
	    , (this.IdNode==null) ? string.Empty : this.IdNode.ToString()
	    , this.IdParteOF
	    , this.FechaHora
	    , Environment.NewLine, this.GetType());
}
#endregion
#region "Column Change Handling"

public virtual void OnColumnChanging(ParametroParteOFColumn column)
{
    // These overloads raise the event with a null Value.
    OnColumnChanging(column, null);
}
    
public virtual void OnColumnChanged(ParametroParteOFColumn column)
{
    OnColumnChanged(column, null);
}
    
public virtual void OnColumnChanging(ParametroParteOFColumn column, object value)
{
	// Nothing runs while SuppressEntityEvents is set, which is what keeps Copy silent.
	if (! SuppressEntityEvents)	  {

        ParametroParteOFEventHandler handler = ColumnChanging;
        if (handler != null)
        {
            handler(this, new ParametroParteOFEventArgs(column, value));
        }
    }
}

[field: NonSerialized]
public event ParametroParteOFEventHandler ColumnChanging;
    
public virtual void OnColumnChanged(ParametroParteOFColumn column, object value)
{
	if (! SuppressEntityEvents)	  {

        ParametroParteOFEventHandler handler = ColumnChanged;
        if (handler != null)
        {
            handler(this, new ParametroParteOFEventArgs(column, value));
        }
        // The parent list is told about the change only after ColumnChanged handlers have run, and
        // only when events are not suppressed.
        OnEntityChanged();
    }
}

[field: NonSerialized]
public event ParametroParteOFEventHandler ColumnChanged;

#endregion

#region "public Properties"
/// <summary>
/// Gets the entity data.
/// </summary>
/// <value>The entity data.</value>
[Browsable(false)] 
public ParametroParteOFBase.ParametroParteOFEntityData OriginalData
{
    // Returns the AcceptChanges snapshot itself rather than a copy. It is null until AcceptChanges
    // is first called.
    get { return this._originalData; }
}

[Browsable(false)]
public override bool IsInternal { get { return false;}}
#endregion
}


public class ParametroParteOFEventArgs : System.EventArgs
{
private ParametroParteOFColumn column;
private object value;

/// <summary>
/// With this constructor, Value stays null.
/// </summary>
public ParametroParteOFEventArgs(ParametroParteOFColumn column)
{
	this.column = column;
}

public ParametroParteOFEventArgs(ParametroParteOFColumn column, object value)
{
	this.column = column;
	this.value = value;
}

public ParametroParteOFColumn Column 
{
	get {return this.column;}
}

	public object Value
	{	
		get {return this.value;}
	}
}
}
