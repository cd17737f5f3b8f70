/*
 * Shows a dashboard: a scrollable view holding a PortalLayout of gadget views and a toolbar to add
 * items, clear, refresh, pick a saved layout, set the column count, toggle cell borders and, when
 * a provider is given, configure the items. BuildToolbars reads fields that ParseUserParameters
 * fills from the view's parameters. Saved layouts pass through a SettingsField: saving puts
 * layout.GetModel() into its Data, and applying hands Data back to SetFromModel. Tool clicks are
 * routed by tool key, and printing and copying render the whole layout to a bitmap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.Printing;

using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Properties;
using Obvobex.Altrix.Common.Utilities;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;

using Infragistics.Win.UltraWinToolbars;
using Resources = Obvobex.Altrix.Common.Properties.Resources;

namespace Obvobex.Altrix.Common.UI.Views
{
	public class PortalView : EntityView, IClipboardHandler
	{
		/// <summary>
		/// Created in BuildToolbars; LoadView, the tool handlers and the settings events all use
		/// it, so they depend on the toolbars having been built.
		/// </summary>
		private SettingsField settings;
		/// <summary>
		/// Name of the settings group that lists saved layouts; the "settings" parameter can
		/// replace it.
		/// </summary>
		private string settingsName = "Dashboard";
		private string moduleFilter;
		private string settingsItem;
		private String configDashboardName;
		/// <summary>
		/// Set only when the "config" parameter names a type that resolves and implements
		/// IConfigureDashboard; the Configure button appears only then.
		/// </summary>
		private IConfigureDashboard configureDBProvider;
		private bool configurable = true;

		#region Constructor
		public PortalView()
		{
			InitializeComponent();

			this.Text = "Cuadro de Mando";
			this.Title = "Cuadro de Mando";
			this.TitleRight = null;
			// Matches the column spinner's starting value of 2.
			this.layout.ColumnCount = 2;
		}
		#endregion

		#region Overridden Methods
		protected override void ParseUserParameters()
		{
			layout.Parameters = this.parameters;
			moduleFilter = parameters.GetParameter("modules");
			if (parameters.ContainsKey("title"))
			{
				Title = GetResource( parameters.GetParameter("title"));
			}
			// SubText fills the right-hand title only when nothing has set it already.
			if (String.IsNullOrEmpty(TitleRight) && !String.IsNullOrEmpty(SubText))
			{
				TitleRight = SubText;
			}
			settingsName = parameters.GetParameter("settings", settingsName);
			settingsItem = parameters.GetParameter("item", settingsItem);
			// When false, BuildToolbars hides the portal toolbar and marks the layout read-only.
			configurable = parameters.GetBoolValue("configurable", true);
			configDashboardName = parameters.GetParameter("config");

			if (!String.IsNullOrEmpty(configDashboardName))
			{
				var type = AltrixApp.Services.Get<ITypeResolver>().Resolve(configDashboardName);
				if (type != null)
				{
					this.configureDBProvider = Activator.CreateInstance(type) as IConfigureDashboard;
				}
			}
		}

		public override void LoadView()
		{
			base.LoadView();

			// A saved layout named by the "item" parameter is selected only if the settings list
			// contains it.
			if (!String.IsNullOrEmpty(settingsItem) && settings.IsItemInList(settingsItem))
			{
				settings.Text = settingsItem;
			}
		}

		protected override void BuildToolbars()
		{
			base.BuildToolbars();

			UltraToolbar portalToolbar = new UltraToolbar("PortalToolbar");
			// The toolbar is still built when hidden, so its tools exist for lookups such as the
			// Cols tool in settings_ApplySetting.
			if (!configurable)
			{
				portalToolbar.Visible = false;
				layout.ReadOnly = true;
			}

			// These keys are the cases matched in OnToolClick; the Estilos and Cols tools host
			// controls instead of acting on click.
			ButtonTool addItemTool = new ButtonTool("AddItem" );
			ButtonTool clearTool = new ButtonTool("Clear");

			ButtonTool refrescarCashboardTool = new ButtonTool("Refresh");
			LabelTool estilosTool = new LabelTool("Predefinidas");
			ControlContainerTool settingsTool = new ControlContainerTool("Estilos");

			LabelTool sepTool = new LabelTool("Columnas");
			ControlContainerTool numColsTool = new ControlContainerTool("Cols");

			StateButtonTool borderTool = new StateButtonTool("Border");

            Infragistics.Win.UltraWinToolbars.ButtonTool btnConfigDashboardTool = null;


			// The Configure button is placed after Refresh only when a provider exists; without
			// one, no tool with the ConfigureDashboard key is created.
			if (configureDBProvider != null)
			{
			    btnConfigDashboardTool = new ButtonTool("ConfigureDashboard");
				portalToolbar.NonInheritedTools.AddRange(
                    new ToolBase[] { addItemTool, clearTool, refrescarCashboardTool,btnConfigDashboardTool, estilosTool, settingsTool, sepTool, numColsTool,  borderTool });
                btnConfigDashboardTool.SharedProps.AppearancesSmall.Appearance.Image = Altrix.Common.Properties.Resources.PropertiesHS;
                btnConfigDashboardTool.SharedProps.Caption = "Configure";
			}
			else
			{
				portalToolbar.NonInheritedTools.AddRange(
					new ToolBase[] { addItemTool, clearTool, refrescarCashboardTool,  estilosTool, settingsTool, sepTool, numColsTool,  borderTool });
			}

			uiManager.Toolbars.AddRange(new UltraToolbar[] { portalToolbar });
			addItemTool.SharedProps.AppearancesSmall.Appearance.Image = Resources.AddNewItem;
			addItemTool.SharedProps.Caption = "AddItem";
			clearTool.SharedProps.AppearancesSmall.Appearance.Image = Resources.Clear;
			clearTool.SharedProps.Caption = "Clear";

            refrescarCashboardTool.SharedProps.AppearancesSmall.Appearance.Image = Resources.Refresh;
            refrescarCashboardTool.SharedProps.Caption = "Refresh";


			borderTool.SharedProps.AppearancesSmall.Appearance.Image = Resources.Border;

			estilosTool.InstanceProps.IsFirstInGroup = true;
			estilosTool.SharedProps.Caption = "Configuración Predefinida:";
			estilosTool.SharedProps.AppearancesSmall.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;

			sepTool.InstanceProps.IsFirstInGroup = true;
			sepTool.SharedProps.Caption = "Columnas:";
			sepTool.SharedProps.AppearancesSmall.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
			
			// Its two events link it to the layout: UpdateDataFromUI stores the current model in
			// Data, and ApplySetting loads Data into the layout.
			settings = new SettingsField();
			settings.Size = new Size(270, 19);
			settings.ApplySetting += new EventHandler(settings_ApplySetting);
			settings.UpdateDataFromUI += new EventHandler(settings_UpdateDataFromUI);
			settings.SettingsName = settingsName;
			settings.AutoEdit = false;
			settings.FieldSettings.AutoFetchData = false;
			settings.ConfigureRelation();
			settings.Reload(false);

			settingsTool.Control = settings;
			
			// Column spinner with range 1 to 5, starting at 2 like the constructor's ColumnCount;
			// each change sets layout.ColumnCount directly.
			NumericUpDown txt = new NumericUpDown();
			txt.Value = 2;
			txt.Maximum = 5;
			txt.Minimum = 1;
			txt.TextAlign = HorizontalAlignment.Right;
			txt.Size = new Size(35, 19);
			txt.ValueChanged += new EventHandler(numCols_ValueChanged);
			numColsTool.Control = txt;



		}

		private void settings_UpdateDataFromUI(object sender, EventArgs e)
		{
			// Snapshot of the grid that the settings field keeps as the saved layout.
			settings.Data = layout.GetModel();
			layout.Focus();
		}

		private void settings_ApplySetting(object sender, EventArgs e)
		{
			try
			{
				using (new CursorContext())
				{
					// After the model is applied, the Cols spinner is set to the loaded column
					// count so it matches the grid, which fires numCols_ValueChanged with the same
					// value; a count outside 1 to 5 makes the spinner throw, and the catch below
					// handles it.
					layout.SetFromModel(settings.Data as PortalLayoutModel);
					((uiManager.Tools["Cols"] as ControlContainerTool).Control as NumericUpDown).Value = layout.ColumnCount;
				}
				// The right-hand title shows the applied layout's name, and only after a load that
				// did not throw.
				TitleRight = settings.Text;
			}
			catch (Exception exc)
			{

				// A failed load leaves an empty grid rather than a partly built one.
				layout.Clear();
				MessageBox.Show(exc);
			}
			finally
			{
				layout.Focus();
			}
		}

		private void numCols_ValueChanged(object sender, EventArgs e)
		{
			layout.ColumnCount = (int)(sender as NumericUpDown).Value;
		}

		protected override void OnToolClick(object sender, UIToolClickEventArgs e)
		{
			// The base class handles its own tools first; keys not matched here only refocus the
			// layout.
			base.OnToolClick(sender, e);

			switch (e.Key)
			{
				case "AddItem":
					AddItem();
					break;
				case "Clear": 
					layout.Clear();
					// Clearing the grid also deselects the saved layout.
					settings.Value = null;
					break;
				case "Border":
					// The border follows the state button's checked state.
					layout.CellBorderStyle = (uiManager.Tools[e.Key] as StateButtonTool).Checked ?
						TableLayoutPanelCellBorderStyle.Single : TableLayoutPanelCellBorderStyle.None;
					break;
				case "Refresh":
					layout.RefreshItems();
					break;
                case "ConfigureDashboard":
			        // The provider receives the inner controls, not their PortalItemView wrappers,
			        // and is not called for an empty grid.
			        if (this.layout.Controls.Count > 0)
			        {
			            var items = new List<Control>();
			            foreach (PortalItemView control in layout.Controls)
			            {
                            items.Add(control.Control);
			            }
                        this.configureDBProvider.Items = items;
			            this.configureDBProvider.Configure();
			        }
			        break;
			}
			layout.Focus();
		}
		#endregion

		#region Public Methods
		public virtual void AddItem()
		{
			// With moduleFilter "3,4" the filter becomes Modulo='Gadget' AND IdModulo IN (3,4).
			string filtro = "Modulo='Gadget'";

			if (this.moduleFilter != null) {
				filtro += " AND IdModulo IN (" + moduleFilter + ")";
			}

			IListForm configEvolutivo = AltrixApp.Services.Get<IListFormService>().ExecuteByTable("CommandLink", filtro, "CommandLink");
			if (configEvolutivo != null)
			{
				string name = configEvolutivo.Get("CommandName");
				// Only text after a '?' found at index 1 or later is kept, so "Open?Sales" becomes
				// "Sales"; a name with no '?', or one starting with it, is used whole.
				int indexParams = name.IndexOf("?");
				if (indexParams > 0){
					name = name.Substring(indexParams + 1);
				}
				Control control = App.GetFormControl(name);

				// The CommandLink column supplies the title; the layout drops the control if the
				// user may not read its entity.
				layout.AddItem( control, configEvolutivo.Get("CommandLink"));
			}
		}
		#endregion

		#region Printint
		public override bool CanPrint()
		{
			return this.layout.Controls.Count > 0;
		}

		public override void Print()
		{
			UltraPrintDocument document = new UltraPrintDocument();
			UltraPrintPreviewDialog ppd = new UltraPrintPreviewDialog();

			document.PrintPage +=new System.Drawing.Printing.PrintPageEventHandler(document_PrintPage);
			// Layouts wider than 900 pixels print in landscape.
			document.DefaultPageSettings.Landscape = this.layout.Width > 900;
			ppd.Document = document;
			ppd.Show(this.ParentForm);
		}

		void document_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			UltraPrintDocument aDocument = sender as UltraPrintDocument;
			// The bitmap is as wide and as tall as the whole layout, so every
			// page re-renders the full layout before cropping.
			Bitmap toPrint = new Bitmap(layout.Width, layout.Height);
			layout.DrawToBitmap(toPrint, layout.ClientRectangle);

			// calcula el segmento a imprimir dependiendo de la página
			int offset = (aDocument.PageNumber - 1) * e.PageBounds.Height;
			int height = Math.Min(offset + e.PageBounds.Height, layout.Height);
		
			Rectangle portion = new Rectangle(0, offset, layout.Width, e.PageBounds.Height);
			// The band is always a full page high; below the bottom of the layout the rest of the
			// band stays blank.
			Bitmap cropped = new Bitmap(portion.Width, portion.Height );
			Graphics g = Graphics.FromImage(cropped);


			g.DrawImage(toPrint, 0, 0, portion, GraphicsUnit.Pixel);
			g.Dispose();


			// The band is scaled into the margin bounds, so its pixels are stretched or shrunk to
			// fit them.
			e.Graphics.DrawImage(cropped,
				e.MarginBounds,
				new Rectangle(0, 0, cropped.Width, cropped.Height),
				GraphicsUnit.Pixel);
		
			e.HasMorePages = height < this.layout.Height;
	
		}
		#endregion

		#region IClipboardHandler Members

		public void Cut()
		{
			// no hacemos nada al intentar cortar
		}

		public void Copy()
		{
            // The whole layout, including any part scrolled out of view, goes to the clipboard as
            // one image.
            Bitmap toPrint = new Bitmap(layout.Width, layout.Height);
            layout.DrawToBitmap(toPrint, layout.ClientRectangle);
            Clipboard.SetImage(toPrint);
		}

		public void Paste()
		{
			
		}

		#endregion

		#region Required Method

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.layout = new Obvobex.Altrix.Common.UI.Views.PortalLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// layout
			// 
			this.layout.AutoSize = true;
			this.layout.BackColor = System.Drawing.Color.Transparent;
			this.layout.ColumnCount = 1;
			this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.layout.Location = new System.Drawing.Point(5, 5);
			this.layout.Name = "layout";
			this.layout.RowCount = 1;
			this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.layout.Size = new System.Drawing.Size(467, 389);
			this.layout.TabIndex = 0;
			// 
			// PortalView
			// 
			this.ActionOnDirty = Obvobex.Altrix.Common.Controls.ConditionalSaveAction.Nothing;
			this.AutoLoad = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.layout);
			this.Name = "PortalView";
			this.NavigatorButtons = Obvobex.Altrix.Common.Controls.NavigatorButtons.None;
			this.Size = new System.Drawing.Size(477, 399);
			((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		/// <summary>
		/// Created in InitializeComponent and holds the dashboard's grid of gadgets.
		/// </summary>
		private PortalLayout layout;
		private System.ComponentModel.IContainer components;
	}
}
