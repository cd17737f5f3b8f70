// ========================================================================================================
// Control para mostrar una consulta
// ========================================================================================================
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using Obvobex.Altrix;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Common;
using Obvobex.Altrix.Common.Controls;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinChart;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Control to display the results of a query
    /// </summary>
    ///
    [Serializable()]
    public class QueryView : EntityView
    {

        #region Constructors

        /// <summary>
        /// Builder with no creation parameters
        /// </summary>
        public QueryView()
        {
            // Double buffering with all painting done in WM_PAINT cuts flicker while the grid
            // repaints. The serialization constructor sets the same styles.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }

        public QueryView(CommandParameters parameters)
            : this()
        {
            // Parsing comes after InitializeComponent, so parameters can override the designer
            // defaults.
            ParseParameters(parameters);
        }

        /// <summary>
        /// Serialization constructor
        /// </summary>
        protected QueryView(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }

        /// <summary>
        /// Method called when deserializing
        /// </summary>
        protected override void OnDeserialize(System.Runtime.Serialization.SerializationInfo info)
        {
            base.OnDeserialize(info);
            // Read control properties
            foreach (System.Runtime.Serialization.SerializationEntry entry in info)
            {
                if (entry.Value == null)
                    continue;
                switch (entry.Name)
                {
                    case "IdConsulta":
                        // Convert.ToInt32 accepts the boxed int written by OnSerialize and also
                        // numeric strings.
                        IdConsulta = Convert.ToInt32(entry.Value);
                        break;
                    case "SQL":
                        SQL = entry.Value.ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// Serialization callback to set control properties
        /// </summary>
        /// <param name="info"></param>
        protected override void OnSerialize(System.Runtime.Serialization.SerializationInfo info)
        {
            base.OnSerialize(info);

            // Save control properties. The base class has importan properties to save
            if (this.IdConsulta != null)
                info.AddValue("IdConsulta", this.IdConsulta);
            info.AddValue("SQL", this.SQL);
        }

        #endregion

        #region Designer code
        protected DataGrid dataGrid1;
		private void InitializeComponent()
        {
            this.dataGrid1 = new Obvobex.Altrix.Common.Controls.DataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bsList
            // 
            this.bsList.DataSource = typeof(Obvobex.Altrix.Model.Consulta);
            this.bsList.ReadOnly = true;
            // 
            // dataGrid1
            // 
            this.dataGrid1.AutoCreateEditorControls = true;
            this.dataGrid1.DisplayLayout.MaxBandDepth = 1;
            this.dataGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid1.Location = new System.Drawing.Point(5, 5);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.ReadOnly = true;
            this.dataGrid1.Size = new System.Drawing.Size(495, 348);
            this.dataGrid1.TabIndex = 0;
            this.dataGrid1.Text = "dataGrid1";
            this.dataGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dataGrid1_InitializeLayout);
            this.dataGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.dataGrid1_InitializeRow);
			this.dataGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dataGrid1_DoubleClickRow);
			// 
			// QueryView
			// 
			this.ActionOnDirty = ConditionalSaveAction.Nothing;
			this.AllowSave = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.dataGrid1);
            if (!this.DesignMode)
                this.Entity = typeof(Obvobex.Altrix.Model.Consulta);
            this.Grid = this.dataGrid1;
            this.Name = "QueryView";
            this.NavigatorButtons = Obvobex.Altrix.Common.Controls.NavigatorButtons.Previous	| 
                                   Obvobex.Altrix.Common.Controls.NavigatorButtons.Position	| 
                                   Obvobex.Altrix.Common.Controls.NavigatorButtons.Next	| 
                                   Obvobex.Altrix.Common.Controls.NavigatorButtons.Last	| 
                                   Obvobex.Altrix.Common.Controls.NavigatorButtons.Filter	| 
                                   Obvobex.Altrix.Common.Controls.NavigatorButtons.Refresh	| 
                                   Obvobex.Altrix.Common.Controls.NavigatorButtons.Excel	| 
                                   Obvobex.Altrix.Common.Controls.NavigatorButtons.PrintTable	| 
                                   Obvobex.Altrix.Common.Controls.NavigatorButtons.Pdf;
            this.ReadOnly = true;			
            this.Size = new System.Drawing.Size(505, 358);
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        #region Public Properties

        /// <summary>
        /// ID Query
        /// </summary>
        [DefaultValue(null)]
        public int? IdConsulta
        {
            get { return idConsulta; }
            set { idConsulta = value; }
        }
        private int? idConsulta;

        /// <summary>
        /// Parse user parameter, parsed when we are creating and we are created
        /// </summary>
        protected override void ParseUserParameters()
        {
            if (parameters.ContainsKey("idconsulta"))
            {
                // When the control already exists, the new id reloads the grid right away. Before
                // creation, the value is only stored until the first load.
                idConsulta = parameters.Get<int?>("idconsulta");
                // Load grid
                if (this.Created)
                    this.LoadingData();
            }
        }

        /// <summary>
        /// SQL Query
        /// </summary>
		[DefaultValue(null)]
		[Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SQL
        {
            get { return sql; }
            set { sql = value; }
        }
        private string sql;

        /// <summary>
        /// Form Id to edit records
        /// </summary>
        [DefaultValue(null)]
        public string EditFormId
        {
            // The table's form id is cached on first read outside the designer. Once a value is
            // set it is never replaced, even if Table changes.
            get { if (!DesignMode && string.IsNullOrEmpty(editFormId) && Table != null)   editFormId = Table.IdFormulario; return editFormId; }
            set { editFormId = value; }
        }
        private string editFormId;


        /// <summary>
        /// Form Commands
        /// </summary>
        [DefaultValue(null)]
        public string EditCommands
        {
            get { return editCommands; }
            set { editCommands = value; }
        }
        private string editCommands;

        #endregion

        #region Obtención de datos

        /// <summary>
        /// Read data
        /// </summary>
        /// <returns></returns>
        protected override object OnFetchData(string filter)
        {
            // Source priority is fixed: a stored query id wins over SQL text, and SQL text wins
            // over the base table. Setting IdConsulta makes any SQL value ignored. An empty SQL
            // string counts as absent and falls through to the table.
            if (idConsulta.HasValue)        // Use query service
                return ConsultaService.Instance.Execute(idConsulta.Value, filter);
            else
                if (!string.IsNullOrEmpty(sql))       // Use query in string
                    return QueryService.ExecuteQuery(sql, filter);
                else
                    return base.OnFetchData(filter); // Use table
        }


        #endregion

        #region Grid Events

        private void dataGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Call the event, if not overriden by base, this method do not do anything
            OnInitializeLayout(e);
        }

        private void dataGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Call the event, if not overriden by base, this method do not do anything
            OnInitializeRow(e);
        }

        private void dataGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Call the event, if not overriden by base, this method do not do anything
            OnDoubleClickRow(e);
        }

        #endregion

        #region Grid Events, Virtual methods


        /// <summary>
        /// Called when a initialize layout event occurs
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
        }


        /// <summary>
        /// Called when a initialize row event occurs
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnInitializeRow(InitializeRowEventArgs e)
        {
        }

        /// <summary>
        /// Called when a double click row occurs
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnDoubleClickRow(DoubleClickRowEventArgs e)
        {
            // Send command view
            this.ViewEntity();
        }

        #endregion

        #region Methods

        public override object AddNew()
        {
            // This reads EditFormId, so a form id from Table.IdFormulario is used too. A non-empty
            // id sends an add command to that form and returns null instead of a new object.
            if (string.IsNullOrEmpty(EditFormId))
                return base.AddNew();
            else
                // Escribimos comando de añadir dato
                this.ExecuteCommand(string.Format("sys://FormCommand?id={0}&addnew=2", editFormId));
            return null;
        }

        public void ViewEntity()
        {
            // This reads EditFormId, so the form id from Table.IdFormulario is cached in the
            // backing field before it is used below.
            if (string.IsNullOrEmpty(EditFormId))
                return;
            if (Value == null)
                return;
            string[] keys = this.PrimaryKeyNames;
            object[] vkeys = this.GetKeyValues(Value);
            // keys and vkeys are paired by index, so GetKeyValues must return values in the same
            // order and at least as many as PrimaryKeyNames.
            if (keys != null && keys.Length > 0)
            {
                // Build filter for fields in primary key
                string filter = string.Empty;
                for (int i = 0; i < keys.Length;i++)
                {
                    if (filter != string.Empty)
                        filter += " AND ";
                    // String key values are wrapped in single quotes and other types are written
                    // as-is, so two keys Id=5 and Code="A" give "Id:5 AND Code:'A'". Quotes inside
                    // a string value are not escaped.
                    filter += string.Format("{0}:{1}{2}{1}", keys[i], vkeys[i] is string ? "'" : string.Empty, vkeys[i]);
                }
                // Execute FormControl
                this.ExecuteCommand(string.Format("sys://FormCommand?id={0}&filter={1}{2}", editFormId, filter, string.IsNullOrEmpty(editCommands) ? string.Empty : "&" + editCommands));
            }
        }

        protected override void RemoveObject(object value)
        {
            // If value is a entityBase, we call base, or primary key has more than one field for deleteing
            if (value is EntityBase || PrimaryKeyNames == null || PrimaryKeyNames.Length != 1)
            {
                base.RemoveObject(value);
                return;
            }

            // The row is reloaded by its single key value so that the model deletes its own entity
            // instead of the grid's row object.
            object vtodel = this.Model.GetByPrimaryKey(this.GetKeyValues(value)[0]);
            this.Model.DeleteEntity(vtodel);
        }

        #endregion

        /// <summary>
        /// The delegates removed here must match the ones added in InitializeComponent. Otherwise
        /// the handlers stay attached and keep calling the virtual hooks.
        /// </summary>
        internal void RemoveGridEvents()
        {
            if (this.dataGrid1 != null)
            {
                this.dataGrid1.InitializeLayout -= new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dataGrid1_InitializeLayout);
                this.dataGrid1.InitializeRow -= new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.dataGrid1_InitializeRow);
                this.dataGrid1.DoubleClickRow -= new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dataGrid1_DoubleClickRow);
            }
        }      

    }
}
