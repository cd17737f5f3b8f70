/*
 * A read-only grid view whose rows come from a numbered stored query, from SQL text, or from the
 * base view's own fetch when neither is set. The query id can come from command parameters, the
 * property or deserialized data, and only the id and the SQL are persisted. Double-clicking a row
 * calls ViewEntity, which builds a primary-key filter from the selected row and opens the edit
 * form through a command string. Adding a row opens the same form instead of inserting. Grid
 * layout and row events are forwarded to virtual hooks that subclasses can override.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using Obvobex.Zennolin.Core.Commands;
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Services;
using Obvobex.Zennolin.Services.Utilities;
using Infragistics.Win.UltraWinGrid;
using System.Runtime.Serialization;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    /// <summary>
    /// Lists the result of a stored query (IdConsulta) or of SQL text; a stored query takes
    /// precedence when both are set.
    /// </summary>
    [Serializable]    
    public class QueryView : EntityView
    {
        /// <summary>
        /// Created in InitializeComponent and assigned to the base Grid, so the base view works on
        /// this grid.
        /// </summary>
        protected DataGrid dataGrid1;
        /// <summary>
        /// Null means no stored query.
        /// </summary>
        private int? idConsulta = null;
        private string sql = null;
        private string editFormId = null;
        private string editCommands = null;

        /// <summary>
        /// Double buffering, with all painting done in WM_PAINT, reduces flicker while the grid
        /// redraws.
        /// </summary>
        public QueryView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }

        public QueryView(CommandParameters parameters)
            : this()
        {
            // The parameterless constructor runs first, so the grid already exists when the
            // parameters are parsed.
            ParseParameters(parameters);         
        }

        /// <summary>
        /// Deserialization runs its own InitializeComponent because the parameterless constructor
        /// is not chained here.
        /// </summary>
        protected QueryView(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }

        protected override void OnDeserialize(SerializationInfo info)
        {
            base.OnDeserialize(info);
            SerializationInfoEnumerator enumerator = info.GetEnumerator();
            while (enumerator.MoveNext())
            {
                // Null entries are skipped, so a missing query id leaves IdConsulta null instead
                // of failing Convert.ToInt32.
                if (enumerator.Value != null)
                {
                    // Entries are matched by name, so unknown names are ignored and their order
                    // does not matter.
                    switch (enumerator.Name)
                    {
                        case "IdConsulta":
                            IdConsulta = Convert.ToInt32(enumerator.Value);
                            break;
                        case "SQL":
                            SQL = enumerator.Value.ToString();
                            break;
                    }
                }
            }
        }

        protected override void OnSerialize(SerializationInfo info)
        {
            base.OnSerialize(info);
            // The id is written only when set, while SQL is always written, possibly as null.
            if (IdConsulta.HasValue)
                info.AddValue("IdConsulta", IdConsulta);
            info.AddValue("SQL", SQL);
        }

        /// <summary>
        /// Binds bsList read-only to Consulta, fills the view with the grid, turns off saving and
        /// dirty prompts, and routes the three grid events to the private handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGrid1 = new Obvobex.Zennolin.Common.Lite.Controls.DataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bsList
            // 
            this.bsList.DataSource = typeof(Obvobex.Zennolin.Model.Consulta);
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
            this.ActionOnDirty = Obvobex.Zennolin.Common.Lite.Controls.ConditionalSaveAction.Nothing;
            this.AllowSave = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.dataGrid1);
            this.Grid = this.dataGrid1;
            this.Name = "QueryView";
            this.NavigatorButtons = ((Obvobex.Zennolin.Common.Lite.Controls.NavigatorButtons)(((((((((Obvobex.Zennolin.Common.Lite.Controls.NavigatorButtons.Previous | Obvobex.Zennolin.Common.Lite.Controls.NavigatorButtons.Position)
                        | Obvobex.Zennolin.Common.Lite.Controls.NavigatorButtons.Next)
                        | Obvobex.Zennolin.Common.Lite.Controls.NavigatorButtons.Last)
                        | Obvobex.Zennolin.Common.Lite.Controls.NavigatorButtons.Filter)
                        | Obvobex.Zennolin.Common.Lite.Controls.NavigatorButtons.Refresh)
                        | Obvobex.Zennolin.Common.Lite.Controls.NavigatorButtons.Excel)
                        | Obvobex.Zennolin.Common.Lite.Controls.NavigatorButtons.PrintTable)
                        | Obvobex.Zennolin.Common.Lite.Controls.NavigatorButtons.Pdf)));
            this.ReadOnly = true;
            this.Size = new System.Drawing.Size(505, 358);
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Any id is stored as given; it is first used when data is fetched.
        /// </summary>
        [DefaultValue(null)]
        public int? IdConsulta
        {
            get
            {
                return idConsulta;
            }
            set
            {
                idConsulta = value;
            }
        }

        protected override void ParseUserParameters()
        {
            if (parameters.ContainsKey("idconsulta"))
            {
                // A null value clears the id, so fetching falls back to SQL or to the base fetch.
                idConsulta = parameters.Get<int?>("idconsulta");
                // Before the control is created only the id is stored; loading waits for normal
                // startup, and after creation a new id reloads at once.
                if (Created)
                    LoadingData();                
            }
        }

        /// <summary>
        /// Used only when IdConsulta is null. The multiline editor lets the property grid edit long
        /// statements.
        /// </summary>
        [DefaultValue(null)]
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SQL
        {
            get
            {
                return sql;
            }
            set
            {
                sql = value;
            }
        }

        [DefaultValue(null)]
        public string EditFormId
        {
            get
            {
                // Outside the designer an empty form id falls back to the table's form and is
                // cached, so a later change of Table does not alter it.
                if (!DesignMode && string.IsNullOrEmpty(editFormId))
                {
                    if (Table != null)
                    {
                        editFormId = Table.IdFormulario;
                    }
                }
                return editFormId;
            }
            set
            {
                editFormId = value;
            }
        }

        /// <summary>
        /// Appended verbatim after an '&amp;' in the edit command, so it must already be in query
        /// form; for example, "a=1&amp;b=2" adds two parameters.
        /// </summary>
        [DefaultValue(null)]
        public string EditCommands
        {
            get
            {
                return editCommands;
            }
            set
            {
                editCommands = value;
            }
        }

        /// <summary>
        /// The filter is passed unchanged to whichever source runs. For example, with IdConsulta 7
        /// and SQL also set, only the stored query 7 runs.
        /// </summary>
        protected override object OnFetchData(string filter)
        {
            if(idConsulta.HasValue)
                return ConsultaService.Instance.Execute(idConsulta.Value, filter);
            else if (!string.IsNullOrEmpty(sql))
                return QueryService.ExecuteQuery(sql, filter);
            else
                return base.OnFetchData(filter);
        }

        /// <summary>
        /// Each grid event is passed to a virtual hook, so subclasses can react without subscribing
        /// to the grid.
        /// </summary>
        private void dataGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            OnInitializeLayout(e);
        }

		private void dataGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			OnInitializeRow(e);
		}

		private void dataGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			OnDoubleClickRow(e);
		}

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e)
        { }

        protected virtual void OnInitializeRow(InitializeRowEventArgs e)
        { }

        /// <summary>
        /// An override that does not call base stops double-click from opening the edit form.
        /// </summary>
        protected virtual void OnDoubleClickRow(DoubleClickRowEventArgs e)
        {
            ViewEntity();
        }

        public override object AddNew()
        {
            // This reads EditFormId, so a form id from Table.IdFormulario is used too.
            if (string.IsNullOrEmpty(EditFormId))
                return base.AddNew();
            else
            {
                // With an edit form set, adding opens that form and returns null instead of a new
                // row.
                ExecuteCommand(string.Format("sys://FormCommand?id={0}&addnew=2", editFormId));
                return null;
            }
        }

        /// <summary>
        /// Does nothing when no edit form is known, no row is selected, or the view has no primary
        /// key names.
        /// </summary>
        public void ViewEntity()
        {
            // Reading EditFormId first caches any fallback form id in editFormId, which the
            // command string below then uses directly.
            if (string.IsNullOrEmpty(EditFormId))
                return;

            if (Value == null)
                return;

            string[] keys = PrimaryKeyNames;
            // Values are read by the same index as keys, so GetKeyValues must return them in
            // PrimaryKeyNames order.
            object[] values = GetKeyValues(Value);

            if (keys != null && keys.Length > 0)
            {
                string filter = string.Empty;

                // Builds "Key:value" terms joined by " AND ", quoting strings: keys A and B with
                // values 5 and "x" give "A:5 AND B:'x'".
                for (int i = 0; i < keys.Length; i++)
                {
                    if (filter != string.Empty)
                        filter += " AND ";

                    // The {1} slot appears twice, so the same quote, or none, wraps both sides of
                    // the value.
                    filter += string.Format(
                        "{0}:{1}{2}{1}"
                        , keys[i]
                        , (values[i] is string ? "'" : string.Empty)
                        , values[i]
                        );
                }
                // Extra edit commands are appended as further query parameters after the filter.
                ExecuteCommand(string.Format("sys://FormCommand?id={0}&filter={1}{2}"
                    , editFormId
                    , filter
                    , string.IsNullOrEmpty(editCommands) ? string.Empty : "&" + editCommands
                    ));
            }
        }

        protected override void RemoveObject(object value)
        {
            // A plain result row is not an entity, so with a single primary key the entity is
            // loaded by that key and deleted through the model.
            if (!(value is EntityBase) && PrimaryKeyNames != null && PrimaryKeyNames.Length == 1)
            {                
                // With a single key, index 0 holds that key's value.
                object entity = Model.GetByPrimaryKey(GetKeyValues(value)[0]);
                Model.DeleteEntity(entity);
            }
            else
                base.RemoveObject(value);
        }        
    }
}
