/*
 * Shows the user's notifications from the messaging service in a grid, with a toolbar to move
 * messages to the trash, purge them, open them, send a new one and filter by status. The
 * constructor builds the controls, loads icons and localized captions, then fills the mensajes
 * list through Refrescar; bsList binds that list to the grid. Every notification, whether loaded
 * or pushed in later through Add, passes through InternalAdd. InternalAdd can pop a modal dialog,
 * append a row and raise a desktop alert. fechaLastShow is the cutoff shared across calls that
 * decides which notifications count as new for alerts. Actions that change message state reapply
 * the current StatusFilter through SetAlertFilter.
 */
using System; 
using Obvobex.Altrix.Core; 
using Obvobex.Altrix.Core.Services; 
using Obvobex.Altrix.Model; 
using System.Windows.Forms; 
using IResourcesService=Obvobex.Altrix.Core.Services.IResourcesService; 
using Infragistics.Win.UltraWinToolbars; 
using Infragistics.Win.UltraWinGrid; 
using System.ComponentModel; 
using Obvobex.Altrix.Common.Services; 
using Obvobex.Altrix.Common.Controls; 
using System.Data; 
using Infragistics.Win.Misc; 
 
namespace Obvobex.Altrix.Common.UI.Views 
{ 
	public class MessageView : System.Windows.Forms.UserControl  
	{ 
        #region Fields 
 
        /// <summary>
        /// Assigned in ConfigureToolBar, so anything that reads it, such as the grid ImageList and
        /// InitializeRow, must run after that call.
        /// </summary>
        private IImageService imageService; 
        /// <summary>
        /// The rows behind the grid. Refrescar clears and refills it and hands it to bsList.
        /// </summary>
        private BindingList<MensajeAdapter> mensajes; 
        private System.ComponentModel.IContainer components; 
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarManager; 
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TraceView_Toolbars_Dock_Area_Left; 
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TraceView_Toolbars_Dock_Area_Right; 
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TraceView_Toolbars_Dock_Area_Top; 
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TraceView_Toolbars_Dock_Area_Bottom; 
        private Obvobex.Altrix.Common.Controls.DataGrid dataGrid1; 
        private Obvobex.Altrix.Common.Controls.CustomBindingSource bsList; 
        private UltraDesktopAlert desktopAlert; 
        /// <summary>
        /// Only notifications with FechaRecepcion at or after this time raise desktop alerts. It
        /// starts at construction time, so the first load inside the constructor alerts only on
        /// notifications received after the control was created.
        /// </summary>
        private DateTime fechaLastShow = DateTime.Now; 
        #endregion 

        #region Constructors and Destructors 

        /// <summary>
        /// The order matters: ConfigureToolBar sets imageService, which is read afterwards, and
        /// mensajes must exist before Refrescar clears it.
        /// </summary>
        public MessageView() 
        { 
            InitializeComponent(); 
 
            ConfigureToolBar(); 
 
            mensajes = new BindingList<MensajeAdapter>(); 
 
            Refrescar(); 
 
            dataGrid1.ImageList = this.imageService.ImageList; 
 
            // Sorts rows on Fecha; the true flag asks the grid for descending order.
            dataGrid1.DisplayLayout.Bands[0].SortedColumns.Add("Fecha", true); 
 
            desktopAlert.DesktopAlertLinkClicked += new DesktopAlertLinkClickedHandler(desktopAlert_DesktopAlertLinkClicked); 
        } 
 
        #endregion 
 
        #region Methods 
 
        /// <summary>
        /// Looks up the image service, then sets icons and localized captions by tool key. The keys
        /// must match the tools created in InitializeComponent, or the Tools indexer fails.
        /// </summary>
        private void ConfigureToolBar() 
        { 
            this.imageService = AltrixApp.Services.Get<IImageService>(); 
 
            this.toolbarManager.ImageListSmall = this.imageService.ImageList; 
 
            this.toolbarManager.Tools["Clear"].SharedProps.AppearancesSmall.Appearance.Image = imageService.GetIndex( "Recycle" ); 
            this.toolbarManager.Tools["Clear"].SharedProps.Caption = AltrixApp.Services.Get<IResourcesService>().GetString( "ClearAlert" ); 
 
            this.toolbarManager.Tools["Purge"].SharedProps.AppearancesSmall.Appearance.Image = imageService.GetIndex( "DeleteItem" ); 
            this.toolbarManager.Tools["Purge"].SharedProps.Caption = AltrixApp.Services.Get<IResourcesService>().GetString( "PurgeAlerts" ); 
 
            this.toolbarManager.Tools["Send"].SharedProps.AppearancesSmall.Appearance.Image = imageService.GetIndex( "SingleMessage" ); 
            this.toolbarManager.Tools["Send"].SharedProps.Caption = AltrixApp.Services.Get<IResourcesService>().GetString( "cmd://Enviar Notificacion" ); 
 
            this.toolbarManager.Tools["Show"].SharedProps.AppearancesSmall.Appearance.Image = imageService.GetIndex( "ZoomHS" ); 
            this.toolbarManager.Tools["Show"].SharedProps.Caption = AltrixApp.Services.Get<IResourcesService>().GetString( "ShowAlert" ); 
 
            // Each filter entry's display text is replaced with the resource string whose key is
            // its DataValue. The DataValue itself stays ReadAlerts, NewAlerts or ClearAlerts,
            // which SetAlertFilter compares against.
            for( int i = 0; i < ( toolbarManager.Tools["StatusFilter"] as ComboBoxTool ).ValueList.ValueListItems.Count; i++ ) 
            { 
                ( toolbarManager.Tools["StatusFilter"] as ComboBoxTool ).ValueList.ValueListItems[i].DisplayText = AltrixApp.Services.Get<IResourcesService>().GetString( ( ( toolbarManager.Tools["StatusFilter"] as ComboBoxTool ).ValueList.ValueListItems[i].DataValue ).ToString() ); 
            } 
 
            ( toolbarManager.Tools[ "StatusFilter" ] as ComboBoxTool ).Value = "NewAlerts"; 
        } 
 
         
        /// <summary>
        /// Reloads everything from the messaging service and rebinds it, so it also serves to
        /// resync after a purge.
        /// </summary>
        private void Refrescar() 
        { 
            TList<Notificacion> notificaciones = 
                AltrixApp.Services.Get<IMessagingService>().Get() as TList<Notificacion>; 
 
            // Clearing first keeps a reload from duplicating every row already in the list.
            mensajes.Clear(); 
 
            Add(notificaciones); 
 
            bsList.DataSource = mensajes; 
        } 
 
        /// <summary>
        /// One counter is shared by the whole batch, so alerts are capped. For example, seven new
        /// incoming notifications produce four individual alerts, one summary alert for the fifth,
        /// and nothing for the sixth and seventh. fechaLastShow moves forward only after the loop,
        /// so every item in the batch is compared with the same earlier cutoff.
        /// </summary>
        public void Add(TList<Notificacion> notificaciones) 
        { 
            lock (this) 
            { 
                int contador = 1; 
                foreach (Notificacion notificacion in notificaciones) 
                { 
                    InternalAdd(notificacion, ref contador); 
                } 
                fechaLastShow = DateTime.Now; 
                // Rows appended to the bound list are re-sorted so the Fecha ordering holds.
                dataGrid1.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false); 
            } 
        } 
 
        /// <summary>
        /// A fresh counter of 1 means a single pushed notification always gets its own alert if it
        /// qualifies.
        /// </summary>
        public void Add(Notificacion notificacion) 
        { 
            lock (this) 
            { 
                int contador = 1; 
                InternalAdd(notificacion, ref contador); 
                fechaLastShow = DateTime.Now; 
                dataGrid1.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false); 
            } 
        } 
 
        /// <summary>
        /// Appends one notification and decides whether to interrupt the user. An unread
        /// dialog-mode notification blocks on a message box. It is then marked read both in the
        /// service and on the local object, so InitializeRow paints its row gold.
        /// </summary>
        private void InternalAdd(Notificacion notificacion, ref int contador) 
        { 
            if (notificacion.ModoNotificacion == (int)ModoNotificacion.Dialogo) 
            { 
                if (!notificacion.FechaLectura.HasValue) 
                { 
                    MessageBoxIcon icon = MessageBoxIcon.Information; 
 
                    // Types not listed here keep the Information icon.
                    switch (notificacion.TipoNotificacion) 
                    { 
                        case (int)TipoNotificacion.Alerta: 
                            icon = MessageBoxIcon.Warning; 
                            break; 
                        case (int)TipoNotificacion.Error: 
                            icon = MessageBoxIcon.Error; 
                            break; 
                        case (int)TipoNotificacion.Peticion: 
                            icon = MessageBoxIcon.Question; 
                            break; 
                    } 
                    // The placeholders are out of order on purpose: the text is "De", the sender,
                    // a colon and a newline, followed by the body.
                    AltrixUI.Shell.MessageBox.Show(string.Format("De {1}:{0}{2}", Environment.NewLine, notificacion.De, notificacion.Cuerpo), notificacion.Asunto, MessageBoxButtons.OK, icon); 
                    // The time is taken after the modal box returns, so it records when the user
                    // dismissed it.
                    DateTime fechaLectura = DateTime.Now; 
                    AltrixApp.Services.Get<IMessagingService>().Read(notificacion); 
                    notificacion.FechaLectura = fechaLectura; 
                } 
            } 
             
            mensajes.Add(new MensajeAdapter(notificacion)); 
 
            // Messages whose Para equals De are skipped, as are those received before the cutoff.
            // Only qualifying messages advance the counter.
            if (notificacion.Para != notificacion.De && notificacion.FechaRecepcion >= fechaLastShow) 
            { 
                if (contador < 5) 
                { 
                    ShowDesktopAlert(notificacion); 
                } 
                else if (contador == 5) 
                { 
                    ShowDesktopAlert("Se han recibido nuevas alertas"); 
                } 
                contador++; 
            } 
        } 
 
        /// <summary>
        /// The notification itself is stored in Data so the link handler can read its CommandName.
        /// A footer link appears only when there is a command to run.
        /// </summary>
        private void ShowDesktopAlert(Notificacion notificacion) 
        { 
            UltraDesktopAlertShowWindowInfo info = new UltraDesktopAlertShowWindowInfo(); 
            info.Data = notificacion; 
            info.Caption = string.Format("<b>{0}</b><br/><br/>", notificacion.Asunto); 
            info.Text = string.Format("<p>{0}</p>", notificacion.Cuerpo); 
            info.Image = MensajeAdapter.GetImage(notificacion); 
            if (!string.IsNullOrEmpty(notificacion.CommandName)) 
            { 
                info.FooterText = "Ver Documento"; 
            } 
            ShowDesktopAlert(info); 
        } 
 
        /// <summary>
        /// The summary alert has no Data and no footer text, so its footer-link branch is never
        /// reached.
        /// </summary>
        private void ShowDesktopAlert(string texto) 
        { 
            UltraDesktopAlertShowWindowInfo info = new UltraDesktopAlertShowWindowInfo(); 
            info.Caption = string.Format("<b>{0}</b><br/><br/>", "Atención"); 
            info.Text = string.Format("<p>{0}</p>", texto); 
            info.Image = Properties.Resources.eventlogInfo.ToBitmap(); 
            ShowDesktopAlert(info); 
        } 
 
        private void ShowDesktopAlert(UltraDesktopAlertShowWindowInfo info) 
        { 
            desktopAlert.Show(info); 
        } 
 
        /// <summary>
        /// A footer link runs the notification's command. Every click closes the alert and sets
        /// OpenLink to false, so the control does not try to open the link text itself.
        /// </summary>
        private void desktopAlert_DesktopAlertLinkClicked(object sender, DesktopAlertLinkClickedEventArgs e) 
        { 
            if (e.LinkType == DesktopAlertLinkType.FooterText) 
            { 
                AltrixUI.ExecuteCommand(((Notificacion)e.WindowInfo.Data).CommandName); 
            } 
            e.CloseWindow = true; 
            e.LinkClickedArgs.OpenLink = false; 
        } 
 
        #region Toolbar 
 
        private void toolbarManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) 
        { 
            switch( e.Tool.Key ) 
            { 
                case "Clear": 
                    EnviarPapelera(); 
                    break; 
                case "Purge": 
                    VaciarPapelera(); 
                    break; 
                // GetRowWithListIndex maps the binding position to its grid row, which can differ
                // from the visual position once rows are sorted.
                case "Show": 
                    VerMensaje(bsList.Current as MensajeAdapter); 
                    MarkAsRead(dataGrid1.Rows.GetRowWithListIndex(bsList.Position)); 
                    break; 
                case "Send": 
                    AltrixUI.ExecuteCommand("Enviar Notificacion"); 
                    break; 
 
            } 
        } 
 
        private void toolbarManager_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e) 
        { 
            if( e.Tool.Key == "StatusFilter" ) 
            { 
                SetAlertFilter( ( ( e.Tool as ComboBoxTool ).Value ).ToString() );  
            } 
        } 
 
        /// <summary>
        /// Clears every column filter, then rebuilds it from the status. ClearAlerts shows only
        /// rows whose FechaBorrado is set. Any other status hides those rows. NewAlerts also
        /// requires FechaLectura to be null, while ReadAlerts shows all rows not in the trash, read
        /// or unread.
        /// </summary>
        private void SetAlertFilter( string status ) 
        { 
            dataGrid1.Rows.ColumnFilters.ClearAllFilters(); 
 
            if( status == "ClearAlerts" ) 
            { 
                dataGrid1.SetFilterCondition( 0, "FechaBorrado", FilterComparisionOperator.NotEquals, null ); 
                return; 
            } 
            else 
            { 
                dataGrid1.SetFilterCondition( 0, "FechaBorrado", FilterComparisionOperator.Equals, null ); 
            } 
 
            if( status == "NewAlerts" ) 
            { 
                dataGrid1.SetFilterCondition( 0, "FechaLectura", FilterComparisionOperator.Equals, FilterLogicalOperator.And, null ); 
                return; 
            } 
        } 
 
        /// <summary>
        /// Returns early when nothing is selected. The filter is reapplied even if the user answers
        /// No.
        /// </summary>
        private void EnviarPapelera() 
        { 
            if( this.dataGrid1.SelectedList.Count == 0 ) return; 
 
            if ( AltrixUI.Shell.MessageBox.Show("Los mensaje se marcarán como borrados\n\r¿Desea continuar?", Properties.Resources.msg_t_Warning, MessageBoxButtons.YesNo) == DialogResult.Yes) 
            { 
                foreach (MensajeAdapter mensaje in this.dataGrid1.SelectedList) 
                { 
                    EnviarPapelera(mensaje); 
                } 
            } 
 
            SetAlertFilter(((this.toolbarManager.Tools["StatusFilter"] as ComboBoxTool).Value).ToString()); 
        } 
 
        private void EnviarPapelera(MensajeAdapter mensaje) 
        { 
            // Null entries, such as selected items that are not MensajeAdapter, are skipped.
            if (mensaje == null) return; 
             
            AltrixApp.Services.Get<IMessagingService>().Delete(mensaje.Mensaje); 
        } 
 
        /// <summary>
        /// After the purge, the list is rebuilt from the service and the selected filter is
        /// reapplied to it.
        /// </summary>
        private void VaciarPapelera() 
        { 
            if (AltrixUI.Shell.MessageBox.Show( "Se eliminarán definitivamente los mensaje borrados\n\r¿Desea continuar?", Properties.Resources.msg_t_Warning, MessageBoxButtons.YesNo) == DialogResult.Yes) 
            { 
                AltrixApp.Services.Get<IMessagingService>().Purge(); 
 
                Refrescar(); 
 
                SetAlertFilter(((this.toolbarManager.Tools["StatusFilter"] as ComboBoxTool).Value).ToString()); 
                 
                AltrixUI.Shell.MessageBox.Show( "Puede que algunos mensajes no se hayan eliminado porque se dirigían a varios usuarios", "Atención" ); 
            }		 
        } 
		 
		/// <summary>
		/// Opens the form command filtered by the notification's Id, marks the notification read in
		/// the service, then reapplies the filter.
		/// </summary>
		private void VerMensaje(MensajeAdapter mensaje) 
		{ 
			if (mensaje != null) 
			{ 
                AltrixUI.ExecuteCommand("sys://FormCommand?id=398&wizard=true&autoload=true&filter=IdNotificacion:" + mensaje.Id.ToString() ); 
 
				AltrixApp.Services.Get<IMessagingService>().Read(mensaje.Mensaje); 
                 
                SetAlertFilter(((this.toolbarManager.Tools["StatusFilter"] as ComboBoxTool).Value).ToString()); 
			} 
		} 
 
        #endregion 
 
        #region DataGrid 
 
        /// <summary>
        /// Runs for each row as the grid binds it. Rows with a CommandName get a clickable Ver
        /// button showing the Shortcuts icon, and read rows are painted gold.
        /// </summary>
        private void dataGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e) 
        { 
            object cellValue = e.Row.GetCellValue(e.Row.Band.Columns["CommandName"]); 
 
            if (cellValue != null) 
            { 
                e.Row.Cells["Ver"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button; 
                e.Row.Cells["Ver"].ButtonAppearance.Image = this.imageService.GetIndex("Shortcuts"); 
            } 
            else 
            { 
                e.Row.Cells["Ver"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default; 
            } 
 
            cellValue = e.Row.GetCellValue(e.Row.Band.Columns["FechaLectura"]); 
            if (cellValue != null) 
            { 
                MarkAsRead(e.Row); 
            } 
        } 
 
        /// <summary>
        /// Changes only the row color, not the data. Null rows are ignored.
        /// </summary>
        private void MarkAsRead(UltraGridRow row) 
        { 
            if (row != null) 
            { 
                row.Appearance.BackColor = System.Drawing.Color.Gold; 
            } 
        } 
 
        private void dataGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e) 
        { 
            VerMensaje(e.Row.ListObject as MensajeAdapter); 
            MarkAsRead(e.Row); 
        } 
 
        /// <summary>
        /// Runs the notification's command directly. Unlike VerMensaje, it does not mark the
        /// message read.
        /// </summary>
        private void dataGrid1_ClickCellButton(object sender, CellEventArgs e) 
        { 
            MensajeAdapter mensaje = e.Cell.Row.ListObject as MensajeAdapter; 
 
            if( mensaje != null && mensaje.CommandName != null )  
            { 
                AltrixUI.ExecuteCommand(mensaje.CommandName); 
            } 
        } 
#endregion 
 
        #endregion 
 
        #region Dispose 
 
        /// <summary>
        /// Disposing components also disposes desktopAlert, toolbarManager and bsList, because they
        /// were created with that container.
        /// </summary>
        protected override void Dispose(bool disposing) 
        { 
            if (disposing && (components != null)) 
            { 
                components.Dispose(); 
            } 
            base.Dispose(disposing); 
        } 
 
        #endregion 
 
        #region Component Designer generated code 
 
		/// <summary>
		/// The tool keys and StatusFilter values created here are the strings that
		/// ConfigureToolBar, toolbarManager_ToolClick and SetAlertFilter look up. The grid column
		/// keys FechaBorrado, FechaLectura, CommandName and Ver are likewise used by the filter and
		/// row code. Footer text is treated as a link, which is what raises
		/// DesktopAlertLinkClicked. Alerts close automatically after 7000 ms.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("TraceToolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purge");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("StatusFilter");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Adjunto");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purge");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("StatusFilter");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Obvobex.Altrix.Common.Controls.DataGridBand dataGridBand1 = new Obvobex.Altrix.Common.Controls.DataGridBand();
            Obvobex.Altrix.Common.Controls.DataGridFieldColumn dataGridFieldColumn1 = new Obvobex.Altrix.Common.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Controls.DataGridFieldColumn dataGridFieldColumn2 = new Obvobex.Altrix.Common.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Controls.DataGridFieldColumn dataGridFieldColumn3 = new Obvobex.Altrix.Common.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Controls.DataGridFieldColumn dataGridFieldColumn4 = new Obvobex.Altrix.Common.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Controls.DataGridFieldColumn dataGridFieldColumn5 = new Obvobex.Altrix.Common.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Controls.DataGridFieldColumn dataGridFieldColumn6 = new Obvobex.Altrix.Common.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Controls.DataGridFieldColumn dataGridFieldColumn7 = new Obvobex.Altrix.Common.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Controls.DataGridFieldColumn dataGridFieldColumn8 = new Obvobex.Altrix.Common.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Controls.DataGridFieldColumn dataGridFieldColumn9 = new Obvobex.Altrix.Common.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Controls.DataGridFieldColumn dataGridFieldColumn10 = new Obvobex.Altrix.Common.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Controls.DataGridFieldColumn dataGridFieldColumn11 = new Obvobex.Altrix.Common.Controls.DataGridFieldColumn();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("MensajeAdapter", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mensaje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommandName");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ver");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Body");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Subject");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("From");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FechaRecepcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FechaLectura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FechaBorrado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.desktopAlert = new Infragistics.Win.Misc.UltraDesktopAlert(this.components);
            this.toolbarManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._TraceView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TraceView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TraceView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TraceView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.dataGrid1 = new Obvobex.Altrix.Common.Controls.DataGrid();
            this.bsList = new Obvobex.Altrix.Common.Controls.CustomBindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.desktopAlert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // desktopAlert
            // 
            this.desktopAlert.AnimationScrollDirectionAutoClose = Infragistics.Win.Misc.AnimationScrollDirection.BottomToTop;
            this.desktopAlert.AnimationScrollDirectionShow = Infragistics.Win.Misc.AnimationScrollDirection.Auto;
            this.desktopAlert.AnimationSpeed = Infragistics.Win.Misc.AnimationSpeed.Normal;
            this.desktopAlert.AnimationStyleAutoClose = Infragistics.Win.Misc.AnimationStyle.SlideInOut;
            this.desktopAlert.AnimationStyleShow = Infragistics.Win.Misc.AnimationStyle.SlideInOut;
            this.desktopAlert.AutoClose = Infragistics.Win.DefaultableBoolean.True;
            this.desktopAlert.AutoCloseDelay = 7000;
            this.desktopAlert.CloseButtonVisible = Infragistics.Win.DefaultableBoolean.True;
            this.desktopAlert.MultipleWindowDisplayStyle = Infragistics.Win.Misc.MultipleWindowDisplayStyle.RightUp;
            this.desktopAlert.Opacity = 0.9F;
            this.desktopAlert.TreatCaptionAsLink = Infragistics.Win.DefaultableBoolean.False;
            this.desktopAlert.TreatFooterTextAsLink = Infragistics.Win.DefaultableBoolean.True;
            this.desktopAlert.TreatTextAsLink = Infragistics.Win.DefaultableBoolean.False;
            // 
            // toolbarManager
            // 
            this.toolbarManager.DesignerFlags = 1;
            this.toolbarManager.DockWithinContainer = this;
            this.toolbarManager.LockToolbars = true;
            this.toolbarManager.MdiMergeable = false;
            this.toolbarManager.ShowFullMenusDelay = 500;
            this.toolbarManager.ShowQuickCustomizeButton = false;
            this.toolbarManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            comboBoxTool1});
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.ShowInToolbarList = false;
            ultraToolbar1.Text = "MessageToolbar";
            this.toolbarManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool5.SharedProps.Caption = "Clear";
            buttonTool6.SharedProps.Caption = "Enviar Mensaje";
            buttonTool7.SharedProps.Caption = "Ver";
            buttonTool8.SharedProps.Caption = "Adjunto";
            buttonTool9.SharedProps.Caption = "Purge";
            valueListItem1.DataValue = "ReadAlerts";
            valueListItem1.DisplayText = "ReadAlerts";
            valueListItem2.DataValue = "NewAlerts";
            valueListItem2.DisplayText = "NewAlerts";
            valueListItem3.DataValue = "ClearAlerts";
            valueListItem3.DisplayText = "ClearAlerts";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            comboBoxTool2.ValueList = valueList1;
            this.toolbarManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            comboBoxTool2});
            this.toolbarManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarManager_ToolClick);
            this.toolbarManager.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.toolbarManager_ToolValueChanged);
            // 
            // _TraceView_Toolbars_Dock_Area_Left
            // 
            this._TraceView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TraceView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._TraceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._TraceView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TraceView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
            this._TraceView_Toolbars_Dock_Area_Left.Name = "_TraceView_Toolbars_Dock_Area_Left";
            this._TraceView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 263);
            this._TraceView_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarManager;
            // 
            // _TraceView_Toolbars_Dock_Area_Right
            // 
            this._TraceView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TraceView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._TraceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._TraceView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TraceView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(579, 28);
            this._TraceView_Toolbars_Dock_Area_Right.Name = "_TraceView_Toolbars_Dock_Area_Right";
            this._TraceView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 263);
            this._TraceView_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarManager;
            // 
            // _TraceView_Toolbars_Dock_Area_Top
            // 
            this._TraceView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TraceView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._TraceView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._TraceView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TraceView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._TraceView_Toolbars_Dock_Area_Top.Name = "_TraceView_Toolbars_Dock_Area_Top";
            this._TraceView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(579, 28);
            this._TraceView_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarManager;
            // 
            // _TraceView_Toolbars_Dock_Area_Bottom
            // 
            this._TraceView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TraceView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._TraceView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._TraceView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TraceView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 291);
            this._TraceView_Toolbars_Dock_Area_Bottom.Name = "_TraceView_Toolbars_Dock_Area_Bottom";
            this._TraceView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(579, 0);
            this._TraceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarManager;
            // 
            // dataGrid1
            // 
            this.dataGrid1.AllowFilterRow = Infragistics.Win.DefaultableBoolean.False;
            dataGridFieldColumn1.FieldName = "Fecha";
            dataGridFieldColumn1.Hidden = true;
            dataGridFieldColumn2.FieldName = "FechaRecepcion";
            dataGridFieldColumn2.Hidden = true;
            dataGridFieldColumn3.FieldName = "FechaLectura";
            dataGridFieldColumn3.Hidden = true;
            dataGridFieldColumn4.FieldName = "FechaBorrado";
            dataGridFieldColumn4.Hidden = true;
            dataGridFieldColumn5.Caption = "Tipo";
            dataGridFieldColumn5.FieldName = "Image";
            dataGridFieldColumn6.FieldName = "Ver";
            dataGridFieldColumn7.FieldName = "From";
            dataGridFieldColumn8.FieldName = "Subject";
            dataGridFieldColumn9.FieldName = "Body";
            dataGridFieldColumn10.ExcludeFromColumnChooser = true;
            dataGridFieldColumn10.FieldName = "Mensaje";
            dataGridFieldColumn10.Hidden = true;
            dataGridFieldColumn11.ExcludeFromColumnChooser = true;
            dataGridFieldColumn11.FieldName = "Id";
            dataGridFieldColumn11.Hidden = true;
            dataGridBand1.FieldColumns = new Obvobex.Altrix.Common.Controls.DataGridFieldColumn[] {
        dataGridFieldColumn1,
        dataGridFieldColumn2,
        dataGridFieldColumn3,
        dataGridFieldColumn4,
        dataGridFieldColumn5,
        dataGridFieldColumn6,
        dataGridFieldColumn7,
        dataGridFieldColumn8,
        dataGridFieldColumn9,
        dataGridFieldColumn10,
        dataGridFieldColumn11};
            dataGridBand1.FilterRow = Infragistics.Win.DefaultableBoolean.False;
            this.dataGrid1.Bands = new Obvobex.Altrix.Common.Controls.DataGridBand[] {
        dataGridBand1};
            this.dataGrid1.DataSource = this.bsList;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dataGrid1.DisplayLayout.Appearance = appearance1;
            this.dataGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn3.CellButtonAppearance = appearance2;
            ultraGridColumn3.Format = " ";
            ultraGridColumn3.Header.Caption = "Ver";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 30;
            ultraGridColumn4.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn4.CellButtonAppearance = appearance3;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 30;
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Width = 82;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 208;
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn11.Header.VisiblePosition = 11;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn12.CellAppearance = appearance4;
            ultraGridColumn12.Header.Caption = "Tipo";
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.dataGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.dataGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.dataGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.dataGrid1.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.dataGrid1.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.PrefixWithEmptyCell;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(219)))), ((int)(((byte)(249)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.dataGrid1.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dataGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.dataGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.ForeColor = System.Drawing.Color.DarkBlue;
            this.dataGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.dataGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.dataGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            this.dataGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.dataGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dataGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dataGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.dataGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.dataGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dataGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dataGrid1.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.dataGrid1.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dataGrid1.DisplayLayout.Override.CellAppearance = appearance11;
            this.dataGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.dataGrid1.DisplayLayout.Override.CellPadding = 0;
            this.dataGrid1.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            appearance12.BackColor = System.Drawing.Color.LightYellow;
            this.dataGrid1.DisplayLayout.Override.FilterRowAppearance = appearance12;
            this.dataGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance13.BackColor = System.Drawing.SystemColors.Info;
            this.dataGrid1.DisplayLayout.Override.FixedCellAppearance = appearance13;
            this.dataGrid1.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(112)))), ((int)(((byte)(195)))));
            this.dataGrid1.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.dataGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            this.dataGrid1.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] [count,items,item,items])";
            this.dataGrid1.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.SummaryCells;
            appearance15.TextHAlignAsString = "Right";
            this.dataGrid1.DisplayLayout.Override.GroupBySummaryValueAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.FontData.BoldAsString = "False";
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.TextHAlignAsString = "Center";
            appearance16.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.dataGrid1.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.dataGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.dataGrid1.DisplayLayout.Override.RowAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            this.dataGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance18;
            this.dataGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.dataGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dataGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.dataGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.dataGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dataGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid1.GroupBox = Infragistics.Win.DefaultableBoolean.False;
            this.dataGrid1.Location = new System.Drawing.Point(0, 28);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.ReadOnly = true;
            this.dataGrid1.Size = new System.Drawing.Size(579, 263);
            this.dataGrid1.TabIndex = 9;
            this.dataGrid1.Text = "dataGrid1";
            this.dataGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.dataGrid1.UseFixedHeaders = Infragistics.Win.DefaultableBoolean.False;
            this.dataGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dataGrid1_ClickCellButton);
            this.dataGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.dataGrid1_InitializeRow);
            this.dataGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dataGrid1_DoubleClickRow);
            // 
            // bsList
            // 
            this.bsList.DataSource = typeof(Obvobex.Altrix.Common.UI.Views.MensajeAdapter);
            this.bsList.IsPropertySet = false;
            this.bsList.LocalizedTexts = null;
            this.bsList.Table = null;
            // 
            // MessageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this._TraceView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._TraceView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._TraceView_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._TraceView_Toolbars_Dock_Area_Bottom);
            this.Name = "MessageView";
            this.Size = new System.Drawing.Size(579, 291);
            ((System.ComponentModel.ISupportInitialize)(this.desktopAlert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);

		}
 

        #endregion 
	} 
} 
