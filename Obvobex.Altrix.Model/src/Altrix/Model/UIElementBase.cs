using System;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel;
using System.Globalization;
using System.Collections;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		An entity class which provides the base-class for a strongly-typed entity 
	///		object of type <see cref="UIElementBase"/>.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]	
	public abstract class UIElementBase : EntityBase, Obvobex.Altrix.Model.IUIElement, IEntityId<UIElementKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region EntityData class

		/// <remarks>
		/// This class holds the underlying data for the UIElementBase class.
		/// </remarks>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class UIElementEntityData : ICloneable, ICloneableEx
		{
			public int IdUI = 0;
			public int OriginalIdUI = 0;
			public int IdGUI = 0;
			public int ParentIdUI = 0;
			public int Orden = 0;
			public string IdResource = string.Empty;
			public System.Int32? IdCommandLink = null;
			public string CommandName = null;
			public string ImageName = null;
			public bool BeginGroup = false;
			public bool Register = false;
			public int UIElementType = 0;
			public string Shortcut = null;
			public System.Int32? IdModulo = null;
			public bool Visible = false;
			public bool IdSysInternal = false;
			public string WebAction = null;
			public System.Int64? WebTaskPanel = null;

			private CommandLink _idCommandLinkSource = null;
			/// <summary>
			/// Represents the parent <see cref="Obvobex.Zennolin.Model.CommandLink"/> object for this object by foreign key from this object to the object.
			/// 
			/// Navigate to the IdCommandLink column of the CommandLink table.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual CommandLink IdCommandLinkSource
			{
				get { return _idCommandLinkSource; }
				set { _idCommandLinkSource = value; }
			}

			private GUI _idGUISource = null;
			/// <summary>
			/// Represents the parent <see cref="Obvobex.Zennolin.Model.GUI"/> object for this object by foreign key from this object to the object.
			/// 
			/// Navigate to the IdGUI column of the GUI table.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual GUI IdGUISource
			{
				get { return _idGUISource; }
				set { _idGUISource = value; }
			}
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Gets or sets the state of the data.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			#region ICloneable Members
			
			public object Clone()
			{
				UIElementEntityData _tmp = new UIElementEntityData();
				_tmp.IdUI = this.IdUI;
				_tmp.OriginalIdUI = this.OriginalIdUI;
				_tmp.IdGUI = this.IdGUI;
				_tmp.ParentIdUI = this.ParentIdUI;
				_tmp.Orden = this.Orden;
				_tmp.IdResource = this.IdResource;
				_tmp.IdCommandLink = this.IdCommandLink;
				_tmp.CommandName = this.CommandName;
				_tmp.ImageName = this.ImageName;
				_tmp.BeginGroup = this.BeginGroup;
				_tmp.Register = this.Register;
				_tmp.UIElementType = this.UIElementType;
				_tmp.Shortcut = this.Shortcut;
				_tmp.IdModulo = this.IdModulo;
				_tmp.Visible = this.Visible;
				_tmp.IdSysInternal = this.IdSysInternal;
				_tmp.WebAction = this.WebAction;
				_tmp.WebTaskPanel = this.WebTaskPanel;

				// Linked records are copied too, not shared; without ICloneable MakeCopyOf throws
				// NotSupportedException.
				if (this.IdCommandLinkSource != null)
					_tmp.IdCommandLinkSource = UIElementBase.MakeCopyOf(this.IdCommandLinkSource) as CommandLink;

				if (this.IdGUISource != null)
					_tmp.IdGUISource = UIElementBase.MakeCopyOf(this.IdGUISource) as GUI;

				// The state travels with the data, so a restored snapshot also restores Added,
				// Changed or Unchanged.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			#endregion	
			
			#region ICloneableEx Members
			
			public object Clone(IDictionary existingCopies)
			{
				// A null map is allowed; a fresh one only dedupes within this call.
				if (existingCopies == null)
					existingCopies = new Hashtable();

				UIElementEntityData _tmp = new UIElementEntityData();
				_tmp.IdUI = this.IdUI;
				_tmp.OriginalIdUI = this.OriginalIdUI;
				_tmp.IdGUI = this.IdGUI;
				_tmp.ParentIdUI = this.ParentIdUI;
				_tmp.Orden = this.Orden;
				_tmp.IdResource = this.IdResource;
				_tmp.IdCommandLink = this.IdCommandLink;
				_tmp.CommandName = this.CommandName;
				_tmp.ImageName = this.ImageName;
				_tmp.BeginGroup = this.BeginGroup;
				_tmp.Register = this.Register;
				_tmp.UIElementType = this.UIElementType;
				_tmp.Shortcut = this.Shortcut;
				_tmp.IdModulo = this.IdModulo;
				_tmp.Visible = this.Visible;
				_tmp.IdSysInternal = this.IdSysInternal;
				_tmp.WebAction = this.WebAction;
				_tmp.WebTaskPanel = this.WebTaskPanel;

				if (this.IdCommandLinkSource != null)
				{
					// Reuses a copy already made in this graph, so two records pointing at the
					// same CommandLink still share one copy.
					if (existingCopies.Contains(this.IdCommandLinkSource))
						_tmp.IdCommandLinkSource = existingCopies[this.IdCommandLinkSource] as CommandLink;
					else
						_tmp.IdCommandLinkSource = UIElementBase.MakeCopyOf(this.IdCommandLinkSource, existingCopies) as CommandLink;
				}

				if (this.IdGUISource != null)
				{
					if (existingCopies.Contains(this.IdGUISource))
						_tmp.IdGUISource = existingCopies[this.IdGUISource] as GUI;
					else
						_tmp.IdGUISource = UIElementBase.MakeCopyOf(this.IdGUISource, existingCopies) as GUI;
				}

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion
		}
		#endregion //EntityData class

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="UIElementBase"/> instance.
		/// </summary>
		public UIElementBase()
		{
			this.entityData = new UIElementEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Creates a new <see cref="UIElementBase"/> instance with the given values.
		/// </summary>
		public UIElementBase(int _idGUI, int _idUI, int _parentIdUI, int _orden, string _idResource, System.Int32? _idCommandLink, string _commandName, string _imageName, bool _beginGroup, bool _register, int _uIElementType, string _shortcut, System.Int32? _idModulo, bool _visible, bool _idSysInternal, string _webAction, System.Int64? _webTaskPanel)
		{
			this.entityData = new UIElementEntityData();
			this.backupData = null;

			// Set through the properties so each value raises the change events; IdUI also updates
			// EntityId.
			this.IdGUI = _idGUI;
			this.IdUI = _idUI;
			this.ParentIdUI = _parentIdUI;
			this.Orden = _orden;
			this.IdResource = _idResource;
			this.IdCommandLink = _idCommandLink;
			this.CommandName = _commandName;
			this.ImageName = _imageName;
			this.BeginGroup = _beginGroup;
			this.Register = _register;
			this.UIElementType = _uIElementType;
			this.Shortcut = _shortcut;
			this.IdModulo = _idModulo;
			this.Visible = _visible;
			this.IdSysInternal = _idSysInternal;
			this.WebAction = _webAction;
			this.WebTaskPanel = _webTaskPanel;
		}

		#endregion

		#region Data Properties

		private UIElementEntityData entityData;
		private UIElementEntityData _originalData;
		private UIElementEntityData backupData;
		private string entityTrackingKey;

		#region AOIdGUI

		/// <summary>
		/// The data structure representation of the <see cref="IdGUI"/> property.
		/// </summary>
		/// <remarks>
		/// <para>This member is mapped to the datasource field [dbo.UIElement.IdGUI].</para>
		/// <para>This member is mapped to the datasource parameter [@IdGUI].</para>		
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdGUI
		{
			get { return entityData.IdGUI; }
			set
			{
				// Setting an equal value is a no-op: no events fire and the state does not move to
				// Changed.
				if( entityData.IdGUI == value ) return;
				// ColumnChanging gets the old value, ColumnChanged the new one.
				OnColumnChanging(UIElementColumn.IdGUI, entityData.IdGUI);
				entityData.IdGUI = value;
				// Only Unchanged moves to Changed; an Added or Deleted entity keeps its state
				// after an edit.
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(UIElementColumn.IdGUI, entityData.IdGUI);
				
				OnPropertyChanged("IdGUI");
			}
		}
		#endregion AOIdGUI

		#region AOIdUI

		/// <summary>
		/// The data structure representation of the <see cref="IdUI"/> property.
		/// </summary>
		/// <remarks>
		/// <para>This member is mapped to the datasource field [dbo.UIElement.IdUI]</para>
		/// <para>This member is mapped to the datasource parameter [@IdUI]</para>		
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdUI
		{
			get { return entityData.IdUI; }
			set
			{
				if( entityData.IdUI == value ) return;
				OnColumnChanging(UIElementColumn.IdUI, entityData.IdUI);
				entityData.IdUI = value;
				// The key is kept in step with IdUI so lookups by EntityId follow an edit to the
				// identity column.
				EntityId.IdUI = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(UIElementColumn.IdUI, entityData.IdUI);
				
				OnPropertyChanged("IdUI");
			}
		}


		/// <summary>
		/// Represents the original value of the IdUI property.
		/// </summary>
		/// <seealso cref="IdUI"/>
		[Browsable(false)]
		public virtual int OriginalIdUI
		{
			get { return entityData.OriginalIdUI; }
			set { entityData.OriginalIdUI = value; }
		}
		#endregion AOIdUI

		#region AOParentIdUI

		/// <summary>
		/// The data structure representation of the <see cref="ParentIdUI"/> property.
		/// </summary>
		/// <remarks>
		/// <para>This member is mapped to the datasource field [dbo.UIElement.ParentIdUI]</para>
		/// <para>This member is mapped to the datasource parameter [@ParentIdUI]</para>		
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int ParentIdUI
		{
			get { return entityData.ParentIdUI; }
			set
			{
				if( entityData.ParentIdUI == value ) return;
				OnColumnChanging(UIElementColumn.ParentIdUI, entityData.ParentIdUI);
				entityData.ParentIdUI = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(UIElementColumn.ParentIdUI, entityData.ParentIdUI);
				
				OnPropertyChanged("ParentIdUI");
			}
		}
		#endregion AOParentIdUI

		#region AOOrden

		/// <summary>
		/// The data structure representation of the <see cref="Orden"/> property.
		/// </summary>
		/// <remarks>
		/// <para>This member is mapped to the datasource field [dbo.UIElement.Orden]</para>
		/// <para>This member is mapped to the datasource parameter [@Orden]</para>		
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int Orden
		{
			get { return entityData.Orden; }
			set
			{
				if( entityData.Orden == value ) return;
				OnColumnChanging(UIElementColumn.Orden, entityData.Orden);
				entityData.Orden = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(UIElementColumn.Orden, entityData.Orden);
				
				OnPropertyChanged("Orden");
			}
		}
		#endregion AOOrden

		#region AOIdResource

		/// <summary>
		/// The data structure representation of the <see cref="IdResource"/> property.
		/// </summary>
		/// <remarks>
		/// <para>This member is mapped to the datasource field [dbo.UIElement.IdResource]</para>
		/// <para>This member is mapped to the datasource parameter [@IdResource]</para>		
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdResource
		{
			get { return entityData.IdResource; }
			set
			{
				if( entityData.IdResource == value ) return;
				OnColumnChanging(UIElementColumn.IdResource, entityData.IdResource);
				entityData.IdResource = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(UIElementColumn.IdResource, entityData.IdResource);
				
				OnPropertyChanged("IdResource");
			}
		}
		#endregion AOIdResource

		#region AOIdCommandLink

		/// <summary>
		/// The data structure representation of the <see cref="IdCommandLink"/> property.
		/// </summary>
		/// <remarks>
		/// <para>This member is mapped to the datasource field [dbo.UIElement.IdCommandLink]</para>
		/// <para>This member is mapped to the datasource parameter [@IdCommandLink]</para>		
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdCommandLink
		{
			get { return entityData.IdCommandLink; }
			set
			{
				// Nullable compare: null equals null, and null never equals a value, so clearing a
				// value counts as a change.
				if (entityData.IdCommandLink == value) return;
				OnColumnChanging(UIElementColumn.IdCommandLink, entityData.IdCommandLink);
				entityData.IdCommandLink = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(UIElementColumn.IdCommandLink, entityData.IdCommandLink);
				
				OnPropertyChanged("IdCommandLink");
			}
		}
		#endregion AOIdCommandLink

		#region AOCommandName

		/// <summary>
		/// The data structure representation of the <see cref="CommandName"/> property.
		/// </summary>
		/// <remarks>
		/// <para>This member is mapped to the datasource field [dbo.UIElement.CommandName]</para>
		/// <para>This member is mapped to the datasource parameter [@CommandName]</para>		
		/// <para>Maximum length supported by the datasource is 512.</para>
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string CommandName
		{
			get { return entityData.CommandName; }
			set
			{
				if( entityData.CommandName == value ) return;
				OnColumnChanging(UIElementColumn.CommandName, entityData.CommandName);
				entityData.CommandName = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(UIElementColumn.CommandName, entityData.CommandName);
				
				OnPropertyChanged("CommandName");
			}
		}
		#endregion AOCommandName

		#region AOImageName

		/// <summary>
		/// The data structure representation of the <see cref="ImageName"/> property.
		/// </summary>
		/// <remarks>
		/// <para>This member is mapped to the datasource field [dbo.UIElement.ImageName]</para>
		/// <para>This member is mapped to the datasource parameter [@ImageName]</para>		
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ImageName
		{
			get { return entityData.ImageName; }
			set
			{
				if( entityData.ImageName == value ) return;
				OnColumnChanging(UIElementColumn.ImageName, entityData.ImageName);
				entityData.ImageName = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(UIElementColumn.ImageName, entityData.ImageName);
				
				OnPropertyChanged("ImageName");
			}
		}
		#endregion AOImageName

		#region AOBeginGroup

		/// <summary>
		/// The data structure representation of the <see cref="BeginGroup"/> property.
		/// </summary>
		/// <remarks>
		/// <para>This member is mapped to the datasource field [dbo.UIElement.BeginGroup]</para>
		/// <para>This member is mapped to the datasource parameter [@BeginGroup]</para>		
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool BeginGroup
		{
			get { return entityData.BeginGroup; }
			set
			{
				if( entityData.BeginGroup == value ) return;
				OnColumnChanging(UIElementColumn.BeginGroup, entityData.BeginGroup);
				entityData.BeginGroup = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(UIElementColumn.BeginGroup, entityData.BeginGroup);
				
				OnPropertyChanged("BeginGroup");
			}
		}
		#endregion AOBeginGroup

		#region AORegister

		/// <summary>
		/// The data structure representation of the <see cref="Register"/> property.
		/// </summary>
		/// <remarks>
		/// <para>This member is mapped to the datasource field [dbo.UIElement.Register]</para>
		/// <para>This member is mapped to the datasource parameter [@Register]</para>		
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool Register
		{
			get { return entityData.Register; }
			set
			{
				if( entityData.Register == value ) return;
				OnColumnChanging(UIElementColumn.Register, entityData.Register);
				entityData.Register = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(UIElementColumn.Register, entityData.Register);
				
				OnPropertyChanged("Register");
			}
		}
		#endregion AORegister

		#region AOUIElementType

		/// <summary>
		/// The data structure representation of the <see cref="UIElementType"/> property.
		/// </summary>
		/// <remarks>
		/// <para>This member is mapped to the datasource field [dbo.UIElement.UIElementType]</para>
		/// <para>This member is mapped to the datasource parameter [@UIElementType]</para>		
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int UIElementType
		{
			get { return entityData.UIElementType; }
			set
			{
				if( entityData.UIElementType == value ) return;
				OnColumnChanging(UIElementColumn.UIElementType, entityData.UIElementType);
				entityData.UIElementType = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(UIElementColumn.UIElementType, entityData.UIElementType);
				
				OnPropertyChanged("UIElementType");
			}
		}
		#endregion AOUIElementType

		#region AOShortcut

		/// <summary>
		/// The data structure representation of the <see cref="Shortcut"/> property.
		/// </summary>
		/// <remarks>
		/// <para>This member is mapped to the datasource field [dbo.UIElement.Shortcut]</para>
		/// <para>This member is mapped to the datasource parameter [@Shortcut]</para>		
		/// <para>Maximum length supported by the datasource is 20.</para>
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Shortcut
		{
			get { return entityData.Shortcut; }
			set
			{
				if( entityData.Shortcut == value ) return;
				OnColumnChanging(UIElementColumn.Shortcut, entityData.Shortcut);
				entityData.Shortcut = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(UIElementColumn.Shortcut, entityData.Shortcut);
				
				OnPropertyChanged("Shortcut");
			}
		}
		#endregion AOShortcut

		#region AOIdModulo

		/// <summary>
		/// The data structure representation of the <see cref="IdModulo"/> property.
		/// </summary>
		/// <remarks>
		/// <para>This member is mapped to the datasource field [dbo.UIElement.IdModulo]</para>
		/// <para>This member is mapped to the datasource parameter [@IdModulo]</para>		
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdModulo
		{
			get { return entityData.IdModulo; }
			set
			{
				if (entityData.IdModulo == value) return;
				OnColumnChanging(UIElementColumn.IdModulo, entityData.IdModulo);
				entityData.IdModulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(UIElementColumn.IdModulo, entityData.IdModulo);
				
				OnPropertyChanged("IdModulo");
			}
		}
		#endregion AOIdModulo

		#region AOVisible

		/// <summary>
		/// The data structure representation of the <see cref="Visible"/> property.
		/// </summary>
		/// <remarks>
		/// <para>This member is mapped to the datasource field [dbo.UIElement.Visible]</para>
		/// <para>This member is mapped to the datasource parameter [@Visible]</para>		
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool Visible
		{
			get { return entityData.Visible; }
			set
			{
				if( entityData.Visible == value ) return;
				OnColumnChanging(UIElementColumn.Visible, entityData.Visible);
				entityData.Visible = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(UIElementColumn.Visible, entityData.Visible);
				
				OnPropertyChanged("Visible");
			}
		}
		#endregion AOVisible

		#region AOIdSysInternal

		/// <summary>
		/// The data structure representation of the <see cref="IdSysInternal"/> property.
		/// </summary>
		/// <remarks>
		/// <para>This member is mapped to the datasource field [dbo.UIElement.IdSysInternal]</para>
		/// <para>This member is mapped to the datasource parameter [@IdSysInternal]</para>		
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool IdSysInternal
		{
			get { return entityData.IdSysInternal; }
			set
			{
				if( entityData.IdSysInternal == value ) return;
				OnColumnChanging(UIElementColumn.IdSysInternal, entityData.IdSysInternal);
				entityData.IdSysInternal = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(UIElementColumn.IdSysInternal, entityData.IdSysInternal);
				
				OnPropertyChanged("IdSysInternal");
			}
		}
		#endregion AOIdSysInternal

		#region AOWebAction

		/// <summary>
		/// The data structure representation of the <see cref="WebAction"/> property.
		/// </summary>
		/// <remarks>
		/// <para>This member is mapped to the datasource field [dbo.UIElement.WebAction]</para>
		/// <para>This member is mapped to the datasource parameter [@WebAction]</para>		
		/// <para>Maximum length supported by the datasource is 4,000.</para>
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string WebAction
		{
			get { return entityData.WebAction; }
			set
			{
				if( entityData.WebAction == value ) return;
				OnColumnChanging(UIElementColumn.WebAction, entityData.WebAction);
				entityData.WebAction = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(UIElementColumn.WebAction, entityData.WebAction);
				
				OnPropertyChanged("WebAction");
			}
		}
		#endregion AOWebAction

		#region AOWebTaskPanel

		/// <summary>
		/// The data structure representation of the <see cref="WebTaskPanel"/> property.
		/// </summary>
		/// <remarks>
		/// <para>This member is mapped to the datasource field [dbo.UIElement.WebTaskPanel]</para>
		/// <para>This member is mapped to the datasource parameter [@WebTaskPanel]</para>		
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64? WebTaskPanel
		{
			get { return entityData.WebTaskPanel; }
			set
			{
				if (entityData.WebTaskPanel == value) return;
				OnColumnChanging(UIElementColumn.WebTaskPanel, entityData.WebTaskPanel);
				entityData.WebTaskPanel = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(UIElementColumn.WebTaskPanel, entityData.WebTaskPanel);
				
				OnPropertyChanged("WebTaskPanel");
			}
		}
		#endregion AOWebTaskPanel

		/// <summary>
		/// Represents the parent <see cref="CommandLink"/> object for this object by foreign key from this object to the object.
		/// 
		/// Navigate to the IdCommandLink column of the CommandLink table
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual CommandLink IdCommandLinkSource
		{
			get { return entityData.IdCommandLinkSource; }
			set { entityData.IdCommandLinkSource = value; }
		}

		/// <summary>
		/// Represents the parent <see cref="GUI"/> object for this object by foreign key from this object to the object.
		/// 
		/// Navigate to the IdGUI column of the GUI table
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual GUI IdGUISource
		{
			get { return entityData.IdGUISource; }
			set { entityData.IdGUISource = value; }
		}
		#endregion //Data Properties

		#region Validation
		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		/// <remarks>
		/// <para>Override this method in the <see cref="UIElement"/> class to 
		/// add your own custom validation rules, as well as overriding the rules
		/// for the properties of the base class.</para>
		/// </remarks>
		protected override void AddValidationRules()
		{
			// IdResource must be non-null and at most 100 characters; the other limits follow the
			// column sizes, for example Shortcut at 20 and WebAction at 4000.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdResource", "Id Resource"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdResource", "Id Resource", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CommandName", "Command Name", 512));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ImageName", "Image Name", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Shortcut", "Shortcut", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("WebAction", "Web Action", 4000));
			// OnAfterAddValidationRules
			if (UIElementBase.AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}// End of AddValidationRules
		#endregion // Validation

		#region Properties
		/// <summary>
		/// Gets the name of the expected database table for 
		/// the <see cref="UIElementBase"/> type.
		/// </summary>
		/// <value>The name of the database table.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "UIElement"; }
		}

		/// <summary>
		/// Gets an array of database columns.
		/// </summary>		
		/// <value>The database table's columns.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {
									"IdGUI"
									, "IdUI"
									, "ParentIdUI"
									, "Orden"
									, "IdResource"
									, "IdCommandLink"
									, "CommandName"
									, "ImageName"
									, "BeginGroup"
									, "Register"
									, "UIElementType"
									, "Shortcut"
									, "IdModulo"
									, "Visible"
									, "IdSysInternal"
									, "WebAction"
									, "WebTaskPanel"
									};
			}
		} //TableColumns
		#endregion

		#region Events Code Region
		/// <summary>
		/// Fires after AddValidationRule was called
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Occurs before the value of a column is changed.
		/// </summary>
		[field:NonSerialized]
		public event UIElementEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after the value of a column is changed.
		/// </summary>
		[field:NonSerialized]
		public event UIElementEventHandler ColumnChanged;

		/// <summary>
		/// the delegate that handles the cancel new event
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		/// the event that fires when add new is being cancelled
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// fires the event that the add new is being cancelled
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed entity events also silence the cancel-new notice.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Members

		private bool inTxn = false;
 
		void System.ComponentModel.IEditableObject.BeginEdit() 
		{
			// BeginEdit can be called again while an edit is open; only the first call takes the
			// snapshot, so CancelEdit returns to the state before the whole edit.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as UIElementEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit() 
		{
			if (inTxn)
			{ 
				// Puts back the snapshot taken in BeginEdit. A row added through binding and then
				// cancelled is also taken out of its owning list.
				this.entityData = this.backupData; 
				this.backupData = null; 
				inTxn = false; 
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove(this as Obvobex.Altrix.Model.UIElement);
				}
			}			 
		}

		void System.ComponentModel.IEditableObject.EndEdit() 
		{
			if (inTxn)
			{
				// The snapshot is dropped whether or not anything changed, so CancelEdit after
				// EndEdit does nothing.
				this.backupData = null;
				
				if (this.IsDirty)
				{
					// A row that came in through binding becomes Added only once it holds edits;
					// an untouched new row keeps its state.
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) 
						this.EntityState = EntityState.Changed;
				}
				
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion // End of IEditableObject Members

		#region Parent (TList<UIElement>) Member
		
		[NonSerialized]
		private TList<UIElement> parentCollection;		
		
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
				// A collection of any other type is stored as null.
				parentCollection = value as TList<UIElement>;
			}
		}			
		#endregion		
		
		#region Apply Changes
		private void OnEntityChanged()
		{
			// While a BeginEdit/EndEdit edit is open, the owning list is not told of each field
			// change; changes made under SuppressEntityEvents are never reported.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as UIElement);
				}
			}
		}
		#endregion		
		
		#region Copy Methods
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">Dictionary of existing copies that were made 
		/// in the object graph.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		protected virtual UIElement Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			UIElement copy = new UIElement();
			
			// Registered before the linked records are copied, so a cycle that leads back to this
			// entity reuses this copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);			
			
			// Events stay off while fields are set, so listeners and the owning list see no change
			// notices for a half-built copy.
			copy.SuppressEntityEvents = true;
			
			copy.IdGUI = this.IdGUI;
			copy.IdUI = this.IdUI;
			// OriginalIdUI has no change tracking, so it must be copied on its own; the setters
			// above also mark nothing, because a new entity starts Added.
			copy.OriginalIdUI = this.OriginalIdUI;
			copy.ParentIdUI = this.ParentIdUI;
			copy.Orden = this.Orden;
			copy.IdResource = this.IdResource;
			copy.IdCommandLink = this.IdCommandLink;
			copy.CommandName = this.CommandName;
			copy.ImageName = this.ImageName;
			copy.BeginGroup = this.BeginGroup;
			copy.Register = this.Register;
			copy.UIElementType = this.UIElementType;
			copy.Shortcut = this.Shortcut;
			copy.IdModulo = this.IdModulo;
			copy.Visible = this.Visible;
			copy.IdSysInternal = this.IdSysInternal;
			copy.WebAction = this.WebAction;
			copy.WebTaskPanel = this.WebTaskPanel;
			if(this.IdCommandLinkSource != null)
			{
				if (existingCopies.Contains(this.IdCommandLinkSource))
					copy.IdCommandLinkSource = existingCopies[this.IdCommandLinkSource] as Obvobex.Altrix.Model.CommandLink;
				else
					copy.IdCommandLinkSource = MakeCopyOf(this.IdCommandLinkSource, existingCopies) as Obvobex.Altrix.Model.CommandLink;
			}
			if(this.IdGUISource != null)
			{
				if (existingCopies.Contains(this.IdGUISource))
					copy.IdGUISource = existingCopies[this.IdGUISource] as Obvobex.Altrix.Model.GUI;
				else
					copy.IdGUISource = MakeCopyOf(this.IdGUISource, existingCopies) as Obvobex.Altrix.Model.GUI;
			}
			
			
			// Custom fields are copied by key through SetPropertyValue, after the mapped columns.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);			
			
			// Set last, because the setters above could otherwise leave a state other than the
			// source's.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual UIElement Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">Dictionary of existing copies that were made 
		/// in the object graph.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Create a copy of the entity based on the specified object.
		/// </summary>
		/// <param name="x">The specified object to copy.</param>
		/// <returns>An object that is a copy of the entity based on the specified object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) 
				return null;

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Create a copy of the entity based on the specified object.  This method takes 
		/// in a dictionary that may contain entities that have existing copies in the entity graph.
		/// The method uses the existing copies instead of creating new copies.
		/// </summary>
		/// <param name="x">The specified object to copy.</param>
		/// <param name="existingCopies">a dictionary to contain a list of objects and
		/// its existing copies within an entity graph.</param>
		/// <returns>An object that is a copy of the entity based on the specified object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) 
				return null;
			
			// The map-aware clone is preferred so shared records in the graph are copied once; a
			// plain ICloneable copy cannot see the map.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}		
		
		/// <summary>
		/// Returns a <see cref="UIElement"/> instance that is a deep copy of this instance.
		/// </summary>
		/// <returns>A new <see cref="UIElement"/> instance that is a deep copy of this instance.</returns>
		public virtual UIElement DeepCopy()
		{
			return EntityHelper.Clone<UIElement>(this as UIElement);
		}
		#endregion		
		
		#region Data Methods

		/// <summary>
		/// Reset the data in this entity back to its original state.
		/// </summary>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)(this)).CancelEdit();      
			// CancelEdit above may already have swapped in backupData; that result is discarded
			// here and replaced by the accepted baseline.
			this.entityData = null;
			if (_originalData != null)
			{
				// Restores the values from the last AcceptChanges; with no baseline the entity
				// falls back to fresh defaults, so every field is reset to zero, false, null or
				// empty.
				this.entityData = this._originalData.Clone() as UIElementBase.UIElementEntityData;
			}
			else
			{
				this.entityData = new Obvobex.Altrix.Model.UIElementBase.UIElementEntityData();
			}
		}

        public override void AcceptChanges()
        {
            // Let the base class handle its tasks
            base.AcceptChanges();
			// Now Accept Changes of this object
			this._originalData = null;
			// Snapshot the current values as the new baseline; IsPropertyChanged, HasDataChanged
			// and GetOriginalEntity compare against this copy, so a later edit no longer counts as
			// a change once accepted.
			this._originalData = this.entityData.Clone() as UIElementBase.UIElementEntityData;
        }

		/// <summary>
		/// Check to see if a particular value has been changed.
		/// </summary>
		/// <param name="column">The <see cref="Obvobex.Zennolin.Model.UIElementColumn"/> to check.</param>
		/// <returns>True if the value has changed, otherwise false.</returns>		
		public bool IsPropertyChanged(UIElementColumn column)
		{
			if (this._originalData == null) return true;
			switch(column)
			{
				case UIElementColumn.IdGUI:
					// A newly built entity has no baseline, so until AcceptChanges has run at
					// least once it counts as changed.
					return this.entityData.IdGUI != this._originalData.IdGUI;
				case UIElementColumn.IdUI:
					return this.entityData.IdUI != this._originalData.IdUI;
				case UIElementColumn.ParentIdUI:
					return this.entityData.ParentIdUI != this._originalData.ParentIdUI;
				case UIElementColumn.Orden:
					return this.entityData.Orden != this._originalData.Orden;
				case UIElementColumn.IdResource:
					return this.entityData.IdResource != this._originalData.IdResource;
				case UIElementColumn.IdCommandLink:
					return this.entityData.IdCommandLink != this._originalData.IdCommandLink;
				case UIElementColumn.CommandName:
					return this.entityData.CommandName != this._originalData.CommandName;
				case UIElementColumn.ImageName:
					return this.entityData.ImageName != this._originalData.ImageName;
				case UIElementColumn.BeginGroup:
					return this.entityData.BeginGroup != this._originalData.BeginGroup;
				case UIElementColumn.Register:
					return this.entityData.Register != this._originalData.Register;
				case UIElementColumn.UIElementType:
					return this.entityData.UIElementType != this._originalData.UIElementType;
				case UIElementColumn.Shortcut:
					return this.entityData.Shortcut != this._originalData.Shortcut;
				case UIElementColumn.IdModulo:
					return this.entityData.IdModulo != this._originalData.IdModulo;
				case UIElementColumn.Visible:
					return this.entityData.Visible != this._originalData.Visible;
				case UIElementColumn.IdSysInternal:
					return this.entityData.IdSysInternal != this._originalData.IdSysInternal;
				case UIElementColumn.WebAction:
					return this.entityData.WebAction != this._originalData.WebAction;
				case UIElementColumn.WebTaskPanel:
					return this.entityData.WebTaskPanel != this._originalData.WebTaskPanel;
				default:
					return false;
			}
		}

		/// <summary>
		/// Checks to see if any value has changed.
		/// </summary>
		/// <returns>True if any value has changed, otherwise false.</returns>
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, with no _originalData the entity counts as changed. Each
			// step short-circuits once a difference is found.
			bool changed = false;
			if (this._originalData == null) return true;
			changed = changed || this.entityData.IdGUI != this._originalData.IdGUI;
			changed = changed || this.entityData.IdUI != this._originalData.IdUI;
			changed = changed || this.entityData.ParentIdUI != this._originalData.ParentIdUI;
			changed = changed || this.entityData.Orden != this._originalData.Orden;
			changed = changed || this.entityData.IdResource != this._originalData.IdResource;
			changed = changed || this.entityData.IdCommandLink != this._originalData.IdCommandLink;
			changed = changed || this.entityData.CommandName != this._originalData.CommandName;
			changed = changed || this.entityData.ImageName != this._originalData.ImageName;
			changed = changed || this.entityData.BeginGroup != this._originalData.BeginGroup;
			changed = changed || this.entityData.Register != this._originalData.Register;
			changed = changed || this.entityData.UIElementType != this._originalData.UIElementType;
			changed = changed || this.entityData.Shortcut != this._originalData.Shortcut;
			changed = changed || this.entityData.IdModulo != this._originalData.IdModulo;
			changed = changed || this.entityData.Visible != this._originalData.Visible;
			changed = changed || this.entityData.IdSysInternal != this._originalData.IdSysInternal;
			changed = changed || this.entityData.WebAction != this._originalData.WebAction;
			changed = changed || this.entityData.WebTaskPanel != this._originalData.WebTaskPanel;
			return changed;
		}

		/// <summary>
		/// Gets a <see cref="Obvobex.Zennolin.Model.UIElement">Obvobex.Zennolin.Model.UIElement</see> instance with the original values of this entity.
		/// </summary>
		/// <returns>An unmodified copy of the entity.</returns>	
		public UIElement GetOriginalEntity()
		{
			// Rebuilt through CreateUIElement, so the returned entity carries the baseline values
			// but is in the Added state, not the state this entity had when accepted.
			if (this._originalData != null)
				return UIElementBase.CreateUIElement(this._originalData.IdGUI, this._originalData.IdUI, this._originalData.ParentIdUI, this._originalData.Orden, this._originalData.IdResource, this._originalData.IdCommandLink, this._originalData.CommandName, this._originalData.ImageName, this._originalData.BeginGroup, this._originalData.Register, this._originalData.UIElementType, this._originalData.Shortcut, this._originalData.IdModulo, this._originalData.Visible, this._originalData.IdSysInternal, this._originalData.WebAction, this._originalData.WebTaskPanel);
			else
				return this.Clone() as UIElement;
		}

		#endregion

		#region ValueEquals and GetHashCode implementation
		
		/// <summary>
		/// Determines if the incoming object has the same value
		/// as the current object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This determines if the underlying data is the same, but doesn't 
		/// actually check to see if the objects are the same instances in 
		/// memory.
		/// </para>
		/// </remarks>
		/// <param name="Object1">The object to compare.</param>
		/// <returns>Returns true if the incoming object has the 
		/// same value as the current object, otherwise false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull counts as unequal rather than failing the type test.
			if (Object1 != null && !(Object1 == System.DBNull.Value) && Object1 is UIElementBase)
				return ValueEquals(this, (UIElementBase)Object1);
			else
				return false;
		}//End Equals		

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A hash code for this instance.</returns>
		public override int GetHashCode()
		{
			// IdResource and the other nullable and string fields hash as their text, with a missing
			// value treated as an empty string.
			return this.IdGUI.GetHashCode() ^ this.IdUI.GetHashCode() ^ this.ParentIdUI.GetHashCode() ^ this.Orden.GetHashCode() ^ (this.IdResource == null ? string.Empty : this.IdResource.ToString()).GetHashCode() ^ (!this.IdCommandLink.HasValue ? string.Empty : this.IdCommandLink.ToString()).GetHashCode() ^ (this.CommandName == null ? string.Empty : this.CommandName.ToString()).GetHashCode() ^ (this.ImageName == null ? string.Empty : this.ImageName.ToString()).GetHashCode() ^ this.BeginGroup.GetHashCode() ^ this.Register.GetHashCode() ^ this.UIElementType.GetHashCode() ^ (this.Shortcut == null ? string.Empty : this.Shortcut.ToString()).GetHashCode() ^ (!this.IdModulo.HasValue ? string.Empty : this.IdModulo.ToString()).GetHashCode() ^ this.Visible.GetHashCode() ^ this.IdSysInternal.GetHashCode() ^ (this.WebAction == null ? string.Empty : this.WebAction.ToString()).GetHashCode() ^ (!this.WebTaskPanel.HasValue ? string.Empty : this.WebTaskPanel.ToString()).GetHashCode();
		}//End GetHashCode
 
		/// <summary> 
		/// Determines if the incoming object has the same value
		/// as the current object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This determines if the underlying data is the same, but doesn't 
		/// actually check to see if the objects are the same instances in 
		/// memory.
		/// </para>
		/// </remarks>
		/// <param name="toObject">The object to compare.</param>
		/// <returns>Returns true if the incoming object has the 
		/// same value as the current object, otherwise false.</returns>
		public virtual bool Equals(UIElementBase toObject)
		{
			if (toObject == null) 
				return false;
			return ValueEquals(this, toObject);
		}//End Equals	

		/// <summary> 
		/// Determines if the incoming objects have the same values.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This determines if the underlying data is the same, but doesn't 
		/// actually check to see if the objects are the same instances in 
		/// memory.
		/// </para>
		/// </remarks>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		/// <returns>Returns true if the values of the 
		/// objects are equal, otherwise false.</returns>
		public static bool ValueEquals(UIElementBase Object1, UIElementBase Object2)
		{
			// Two nulls are equal and one null is unequal; after that every column is compared,
			// with a null and a value always unequal.
			if (Object1 == null && Object2 == null)
				return true;

			if ((Object1 == null ^ Object2 == null))
				return false;

			bool _equals = true;
			if (!(Object1.IdGUI == Object2.IdGUI)) _equals = false;
			if (!(Object1.IdUI == Object2.IdUI)) _equals = false;
			if (!(Object1.ParentIdUI == Object2.ParentIdUI)) _equals = false;
			if (!(Object1.Orden == Object2.Orden)) _equals = false;
			// Ordinary string equality, so two nulls are equal here too.
			if (Object1.IdResource != Object2.IdResource) _equals = false;
			// Both set: compare values. Exactly one set: unequal. Both empty: equal.
			if (Object1.IdCommandLink.HasValue && Object2.IdCommandLink.HasValue)
			{
				if (!(Object1.IdCommandLink == Object2.IdCommandLink)) _equals = false;
			}
			else if (Object1.IdCommandLink.HasValue ^ Object2.IdCommandLink.HasValue)
			{
				_equals = false;
			}
			if (Object1.CommandName != null && Object2.CommandName != null)
			{
				if (Object1.CommandName != Object2.CommandName) _equals = false;
			}
			else if (Object1.CommandName == null ^ Object2.CommandName == null)
			{
				_equals = false;
			}
			if (Object1.ImageName != null && Object2.ImageName != null)
			{
				if (Object1.ImageName != Object2.ImageName) _equals = false;
			}
			else if (Object1.ImageName == null ^ Object2.ImageName == null)
			{
				_equals = false;
			}
			if (!(Object1.BeginGroup == Object2.BeginGroup)) _equals = false;
			if (!(Object1.Register == Object2.Register)) _equals = false;
			if (!(Object1.UIElementType == Object2.UIElementType)) _equals = false;
			if (Object1.Shortcut != null && Object2.Shortcut != null)
			{
				if (Object1.Shortcut != Object2.Shortcut) _equals = false;
			}
			else if (Object1.Shortcut == null ^ Object2.Shortcut == null)
			{
				_equals = false;
			}
			if (Object1.IdModulo.HasValue && Object2.IdModulo.HasValue)
			{
				if (!(Object1.IdModulo == Object2.IdModulo)) _equals = false;
			}
			else if (Object1.IdModulo.HasValue ^ Object2.IdModulo.HasValue)
			{
				_equals = false;
			}
			if (!(Object1.Visible == Object2.Visible)) _equals = false;
			if (!(Object1.IdSysInternal == Object2.IdSysInternal)) _equals = false;
			if (Object1.WebAction != null && Object2.WebAction != null)
			{
				if (Object1.WebAction != Object2.WebAction) _equals = false;
			}
			else if (Object1.WebAction == null ^ Object2.WebAction == null)
			{
				_equals = false;
			}
			if (Object1.WebTaskPanel.HasValue && Object2.WebTaskPanel.HasValue)
			{
				if (!(Object1.WebTaskPanel == Object2.WebTaskPanel)) _equals = false;
			}
			else if (Object1.WebTaskPanel.HasValue ^ Object2.WebTaskPanel.HasValue)
			{
				_equals = false;
			}			
			return _equals;
		}//End ValueEquals      
		#endregion

		#region IComparable Members

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>A 32-bit signed integer that indicates the relative order of the objects being compared.</returns>
		/// <exception cref="NotSupportedException">Comparing is not supported.</exception>
		public virtual int CompareTo(object obj)
		{
			// Ordering is not supported; sorting a list of these entities throws.
			throw new NotSupportedException();
		}

		#endregion
		
		#region IComponent Members

		private ISite _site = null;

		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		#endregion		
		
		#region IDisposable Members
		/// <summary>
		/// Occurs when the component is disposed by a call to the Dispose method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// The Dispose method disposes the Component by removing it from its container 
		/// and destroying any expensive external resources associated with it.
		/// </summary>
		/// <remarks>
		/// The Dispose method leaves the Component in an unrecoverable state
		/// </remarks>
		public virtual void Dispose()
		{
			// The link to the owning list is dropped first, so later changes are not reported to
			// it.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);				
		}
		
		/// <summary>
		/// Dispose(bool disposing) executes in two distinct scenarios.
		/// If disposing equals true, the method has been called directly
		/// or indirectly by a user's code. Managed and unmanaged resources
		/// can be disposed.
		/// If disposing equals false, the method has been called by the
		/// runtime from inside the finalizer and you should not reference
		/// other objects. Only unmanaged resources can be disposed.
		/// </summary>
		/// <param name="disposing">Whether we are disposing or not.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposed is raised only on the direct path; the finalizer path touches no other
				// objects.
				if (Disposed != null) Disposed(this, System.EventArgs.Empty);
			}
		}		
		
		#endregion
		
		#region IEntityId Members

		private UIElementKey _entityId;

		/// <summary>
		/// Gets or sets this entity objects private EntityId.
		/// </summary>
		/// <value>this entity objects private EntityId.</value>
		[XmlIgnore]
		public virtual UIElementKey EntityId
		{
			get 
			{
				// Created lazily and bound to this entity; the setter binds a supplied key to this
				// entity too.
				if (this._entityId == null) 
				{
					// Create a new EntityId
					this._entityId = new UIElementKey(this);
				}
				
				return this._entityId; 
			}
			set 
			{
				if (value != null) value.Entity = this;
				this._entityId = value; 
			}
		}
		#endregion // End of IEntityId Members

		#region IEntity Specific Code
		/// <summary>
		/// Gets the entity's current state.
		/// </summary>
		/// <value>The current state of the entity.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set{ entityData.EntityState = value; }
		}

		/// <summary>
		/// This value is used as the key when indexing
		/// the transactions collection class.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The TrackingKey never changes for non surrogate based entities
				// This allows for optimized change tracking for non surrogate 
				// based entities.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("UIElement").Append("|").Append( IdUI.ToString() ).ToString();
				return entityTrackingKey;
			}
			// A null assignment is ignored, so the key cannot be cleared back to lazy rebuild.
			set{if(value != null) entityTrackingKey = value;}
		}
		#endregion // End of IEntity Specific Code

		#region Public Static Create Method

		/// <summary>
		/// 	Creates a new <see cref="UIElement"/> instance with the 
		///		minimum properties required to create a new, valid instance.
		/// </summary>
		/// <param name="_idGUI">Gets or sets the current <see cref="IdGUI"/> for this <see cref="UIElement"/>.</param>
		/// <param name="_idUI">Gets or sets the current <see cref="IdUI"/> for this <see cref="UIElement"/>.</param>
		/// <param name="_parentIdUI">Gets or sets the current <see cref="ParentIdUI"/> for this <see cref="UIElement"/>.</param>
		/// <param name="_orden">Gets or sets the current <see cref="Orden"/> for this <see cref="UIElement"/>.</param>
		/// <param name="_idResource">Gets or sets the current <see cref="IdResource"/> for this <see cref="UIElement"/>.</param>
		/// <param name="_idCommandLink">Gets or sets the current <see cref="IdCommandLink"/> for this <see cref="UIElement"/>.</param>
		/// <param name="_commandName">Gets or sets the current <see cref="CommandName"/> for this <see cref="UIElement"/>.</param>
		/// <param name="_imageName">Gets or sets the current <see cref="ImageName"/> for this <see cref="UIElement"/>.</param>
		/// <param name="_beginGroup">Gets or sets the current <see cref="BeginGroup"/> for this <see cref="UIElement"/>.</param>
		/// <param name="_register">Gets or sets the current <see cref="Register"/> for this <see cref="UIElement"/>.</param>
		/// <param name="_uIElementType">Gets or sets the current <see cref="UIElementType"/> for this <see cref="UIElement"/>.</param>
		/// <param name="_shortcut">Gets or sets the current <see cref="Shortcut"/> for this <see cref="UIElement"/>.</param>
		/// <param name="_idModulo">Gets or sets the current <see cref="IdModulo"/> for this <see cref="UIElement"/>.</param>
		/// <param name="_visible">Gets or sets the current <see cref="Visible"/> for this <see cref="UIElement"/>.</param>
		/// <param name="_idSysInternal">Gets or sets the current <see cref="IdSysInternal"/> for this <see cref="UIElement"/>.</param>
		/// <param name="_webAction">Gets or sets the current <see cref="WebAction"/> for this <see cref="UIElement"/>.</param>
		/// <param name="_webTaskPanel">Gets or sets the current <see cref="WebTaskPanel"/> for this <see cref="UIElement"/>.</param>
		/// <returns>A new <see cref="UIElement"/> instance.</returns>
		public static UIElement CreateUIElement(int _idGUI, int _idUI, int _parentIdUI, int _orden, string _idResource, System.Int32? _idCommandLink, string _commandName, string _imageName, bool _beginGroup, bool _register, int _uIElementType, string _shortcut, System.Int32? _idModulo, bool _visible, bool _idSysInternal, string _webAction, System.Int64? _webTaskPanel)
		{
			// The setters run on a new entity that starts Added, so it stays Added and is not
			// marked Changed.
			UIElement newUIElement = new UIElement();
			newUIElement.IdGUI = _idGUI;
			newUIElement.IdUI = _idUI;
			newUIElement.ParentIdUI = _parentIdUI;
			newUIElement.Orden = _orden;
			newUIElement.IdResource = _idResource;
			newUIElement.IdCommandLink = _idCommandLink;
			newUIElement.CommandName = _commandName;
			newUIElement.ImageName = _imageName;
			newUIElement.BeginGroup = _beginGroup;
			newUIElement.Register = _register;
			newUIElement.UIElementType = _uIElementType;
			newUIElement.Shortcut = _shortcut;
			newUIElement.IdModulo = _idModulo;
			newUIElement.Visible = _visible;
			newUIElement.IdSysInternal = _idSysInternal;
			newUIElement.WebAction = _webAction;
			newUIElement.WebTaskPanel = _webTaskPanel;
			return newUIElement;
		}//End of Create Method


		#endregion

		#region ToString Method

		///<summary>
		/// Returns a <see cref="String">String</see> that represents the current 
		/// <see cref="UIElement"/> object.
		/// </summary>
		/// <remarks>Each value is written on its own line.</remarks>
		/// <returns>A <see cref="String"/> that represents the current 
		/// <see cref="UIElement"/> object.</returns>
		public override string ToString()	
		{
			StringBuilder sb = new StringBuilder();
			// Format slots 17 and 18 are the newline and the runtime type; nullable and null text
			// fields print as empty strings.
			sb.Append((string.Format(CultureInfo.InvariantCulture, "{18}{17}- IdGUI: {0}{17}- IdUI: {1}{17}- ParentIdUI: {2}{17}- Orden: {3}{17}- IdResource: {4}{17}- IdCommandLink: {5}{17}- CommandName: {6}{17}- ImageName: {7}{17}- BeginGroup: {8}{17}- Register: {9}{17}- UIElementType: {10}{17}- Shortcut: {11}{17}- IdModulo: {12}{17}- Visible: {13}{17}- IdSysInternal: {14}{17}- WebAction: {15}{17}- WebTaskPanel: {16}{17}", IdGUI, IdUI, ParentIdUI, Orden, IdResource, !IdCommandLink.HasValue ? String.Empty : IdCommandLink.ToString(), CommandName == null ? String.Empty : CommandName.ToString(), ImageName == null ? String.Empty : ImageName.ToString(), BeginGroup, Register, UIElementType, Shortcut == null ? String.Empty : Shortcut.ToString(), !IdModulo.HasValue ? String.Empty : IdModulo.ToString(), Visible, IdSysInternal, WebAction == null ? String.Empty : WebAction.ToString(), !WebTaskPanel.HasValue ? String.Empty : WebTaskPanel.ToString(), Environment.NewLine, this.GetType())));
			return sb.ToString();
		}//End ToString	

		#endregion

		#region On Column Changes

		public virtual void OnColumnChanging(UIElementColumn column)
		{
			OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(UIElementColumn column)
		{
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(UIElementColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				UIElementEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new UIElementEventArgs(column, value));
				}
			}
		}

		public virtual void OnColumnChanged(UIElementColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				UIElementEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new UIElementEventArgs(column, value));
				}
				
				// Runs only after a real value change, and only when events are not suppressed.
				this.OnEntityChanged();
			}
		
		}
		#endregion
		
		#region IEntity Member

		/// <summary>
		/// Gets the data this entity held when its changes were last accepted.
		/// </summary>
		[Browsable(false)]
		public UIElementEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets whether the row is internal.
		/// </summary>
		[Browsable(false)] 
		public override bool IsInternal{get{return this.IdSysInternal;}}
			
		#endregion
	}//End of Class
}//End of namespace
