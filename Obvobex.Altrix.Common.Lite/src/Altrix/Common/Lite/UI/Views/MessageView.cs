/*
 * MessageView is a user control that lists the notifications from IMessagingService in a read-only
 * grid, bound through bsList to a BindingList of MensajeAdapter wrappers sorted by Fecha, newest
 * first. Each notification passes through InternalAdd, which can pop a modal box for unread
 * notifications with ModoNotificacion 1 and can raise desktop alerts for new arrivals, throttled
 * per batch. The toolbar sends selected messages to the bin, purges it, opens the current message
 * or starts a new notification. A status combo filters rows as unread, not deleted, or deleted.
 * Every action that changes message state reapplies the current filter afterwards.
 */
using System;
using System.Windows.Forms;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Common.Lite.Services;
using Obvobex.Altrix.Common.Lite.Properties;
using System.Drawing;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Infragistics.Win.UltraWinGrid;

namespace Obvobex.Altrix.Common.Lite.UI.Views
{
    public partial class MessageView : UserControl
    {
        /// <summary>
        /// Assigned in ConfigureToolBar, which the constructor calls before anything else reads it.
        /// </summary>
        private IImageService imageService;
        /// <summary>
        /// Backing list that Refrescar clears and refills; bsList is bound to it, so additions
        /// appear in the grid.
        /// </summary>
        private System.ComponentModel.BindingList<MensajeAdapter> mensajes;
        /// <summary>
        /// Created by InitializeComponent in the designer half of this class; its link-click
        /// handler is attached in the constructor.
        /// </summary>
        private Infragistics.Win.Misc.UltraDesktopAlert desktopAlert;
        /// <summary>
        /// Threshold for desktop alerts: only notifications with FechaRecepcion at or after it
        /// raise one. It starts as the construction time and moves forward after each Add, so a
        /// notification already shown is not alerted again.
        /// </summary>
        private DateTime fechaLastShow = DateTime.Now;

        public MessageView()
        {
            // ConfigureToolBar must run before the ImageList assignment below, because it is what
            // sets imageService.
            InitializeComponent();

            this.ConfigureToolBar();


            this.mensajes = new System.ComponentModel.BindingList<MensajeAdapter>();
            this.Refrescar();
            this.dataGrid1.ImageList = imageService.ImageList;
            // The second argument requests a descending sort, so the newest Fecha sits at the top;
            // both Add overloads refresh this sort after inserting.
            this.dataGrid1.DisplayLayout.Bands[0].SortedColumns.Add("Fecha", true);

            desktopAlert.DesktopAlertLinkClicked += new Infragistics.Win.Misc.DesktopAlertLinkClickedHandler(desktopAlert_DesktopAlertLinkClicked);

        }

        /// <summary>
        /// Localizes the tool captions and images through the resource and image services. The
        /// status combo items keep their DataValue keys, which SetAlertFilter compares against, and
        /// only their DisplayText is replaced by the resource string looked up with that key.
        /// </summary>
        private void ConfigureToolBar()
        {
            this.imageService = AltrixApp.Services.Get<IImageService>();
            toolbarManager.ImageListSmall = this.imageService.ImageList;
            toolbarManager.Tools["Clear"].SharedProps.AppearancesSmall.Appearance.Image = this.imageService.GetIndex("Recycle");
            toolbarManager.Tools["Clear"].SharedProps.Caption = AltrixApp.Services.Get<Core.Services.IResourcesService>().GetString("ClearAlert");
            toolbarManager.Tools["Purge"].SharedProps.AppearancesSmall.Appearance.Image = this.imageService.GetIndex("DeleteItem");
            toolbarManager.Tools["Purge"].SharedProps.Caption = AltrixApp.Services.Get<Core.Services.IResourcesService>().GetString("PurgeAlerts");
            toolbarManager.Tools["Send"].SharedProps.AppearancesSmall.Appearance.Image = this.imageService.GetIndex("SingleMessage");
            toolbarManager.Tools["Send"].SharedProps.Caption = AltrixApp.Services.Get<Core.Services.IResourcesService>().GetString("cmd://Enviar Notificacion");
            toolbarManager.Tools["Show"].SharedProps.AppearancesSmall.Appearance.Image = this.imageService.GetIndex("ZoomHS");
            toolbarManager.Tools["Show"].SharedProps.Caption = AltrixApp.Services.Get<Core.Services.IResourcesService>().GetString("ShowAlert");

            for (int i = 0; i < (toolbarManager.Tools["StatusFilter"] as Infragistics.Win.UltraWinToolbars.ComboBoxTool).ValueList.ValueListItems.Count; i++)
            {
                (toolbarManager.Tools["StatusFilter"] as Infragistics.Win.UltraWinToolbars.ComboBoxTool).ValueList.ValueListItems[i].DisplayText = AltrixApp.Services.Get<Core.Services.IResourcesService>().GetString((toolbarManager.Tools["StatusFilter"] as Infragistics.Win.UltraWinToolbars.ComboBoxTool).ValueList.ValueListItems[i].DataValue.ToString());
            }
            (toolbarManager.Tools["StatusFilter"] as Infragistics.Win.UltraWinToolbars.ComboBoxTool).Value = "NewAlerts";
        }

        /// <summary>
        /// Reloads the whole list from the messaging service and rebinds it; VaciarPapelera relies
        /// on this to drop purged messages.
        /// </summary>
        private void Refrescar()
        {

            TList<Notificacion> source = AltrixApp.Services.Get<IMessagingService>().Get() as TList<Notificacion>;

            this.mensajes.Clear();

            Add(source);

            bsList.DataSource = mensajes;
        }

        /// <summary>
        /// Shares one counter across the batch, so at most four individual alerts plus one summary
        /// alert appear however many notifications arrive together.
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

                // Moved after the loop, not per item, so every notification in the batch is
                // compared against the same threshold.
                fechaLastShow = DateTime.Now;

                this.dataGrid1.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
            }
        }

        /// <summary>
        /// The counter restarts at 1 on each call, so a single qualifying notification always gets
        /// its own alert.
        /// </summary>
        public void Add(Notificacion notificacion)
        {
            lock (this)
            {
                int contador = 1;
                InternalAdd(notificacion, ref contador);

                fechaLastShow = DateTime.Now;

                this.dataGrid1.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
            }
        }

        /// <summary>
        /// Forced-mode notifications (ModoNotificacion 1) that are unread are shown in a blocking
        /// message box first and then marked read, both on the service and on the local object,
        /// before being wrapped and listed.
        /// </summary>
        private void InternalAdd(Notificacion notificacion, ref int contador)
        {
            if (notificacion.ModoNotificacion == 1 && !notificacion.FechaLectura.HasValue)
            {

                // TipoNotificacion 1 gives Warning, 2 Error, 4 Question; any other value keeps
                // Asterisk.
                MessageBoxIcon icono = MessageBoxIcon.Asterisk;
                switch (notificacion.TipoNotificacion)
                {
                    case 1:
                        icono = MessageBoxIcon.Warning;
                        break;
                    case 2:
                        icono = MessageBoxIcon.Error;
                        break;
                    case 4:
                        icono = MessageBoxIcon.Question;
                        break;
                }

                AltrixUI.Shell.MessageBox.Show(
                    string.Format("De {1}:{0}{2}", Environment.NewLine, notificacion.De, notificacion.Cuerpo),
                    notificacion.Asunto,
                     MessageBoxButtons.OK, icono);

                // Taken after the modal box returns, so the local read time reflects when the user
                // closed it.
                DateTime dt = DateTime.Now;

                AltrixApp.Services.Get<IMessagingService>().Read(notificacion);

                notificacion.FechaLectura = dt;
            }

            mensajes.Add(new MensajeAdapter(notificacion));

            // Skips notifications sent to oneself and old ones. Trace of the counter: values 1 to
            // 4 show the notification itself, 5 shows the generic summary, and 6 onwards show
            // nothing but still increment.
            if (notificacion.Para != notificacion.De && notificacion.FechaRecepcion >= fechaLastShow)
            {
                if (contador < 5)
                    ShowDesktopAlert(notificacion);
                else if (contador == 5)
                    ShowDesktopAlert("Se han recibido nuevas alertas");
                contador++;
            }
        }

        /// <summary>
        /// Data carries the notification so the link-click handler can fetch its CommandName; the
        /// footer, configured as a link in the designer, is added only when there is a command to
        /// run.
        /// </summary>
        private void ShowDesktopAlert(Notificacion notificacion)
        {
            Infragistics.Win.Misc.UltraDesktopAlertShowWindowInfo info = new Infragistics.Win.Misc.UltraDesktopAlertShowWindowInfo();
            info.Data = notificacion;
            info.Caption = string.Format("<b>{0}</b><br/><br/>", notificacion.Asunto);
            info.Text = string.Format("<p>{0}</p>", notificacion.Cuerpo);
            info.Image = MensajeAdapter.GetImage(notificacion);
            if (!string.IsNullOrEmpty(notificacion.CommandName))
                info.FooterText = "Ver Documento";
            ShowDesktopAlert(info);
        }

        /// <summary>
        /// Summary alert with no Data and no footer, so clicking it never reaches the command
        /// branch of the link handler.
        /// </summary>
        private void ShowDesktopAlert(string texto)
        {
            Infragistics.Win.Misc.UltraDesktopAlertShowWindowInfo info = new Infragistics.Win.Misc.UltraDesktopAlertShowWindowInfo();
            info.Caption = string.Format("<b>{0}</b><br/><br/>", "Atención");
            info.Text = string.Format("<p>{0}</p>", texto);
            info.Image = (Image)Resources.eventlogInfo.ToBitmap();
            ShowDesktopAlert(info);
        }

        private void ShowDesktopAlert(Infragistics.Win.Misc.UltraDesktopAlertShowWindowInfo info)
        {
            desktopAlert.Show(info);
        }

        /// <summary>
        /// Only footer clicks run a command; in every case the window is closed and the link is not
        /// opened as an ordinary link.
        /// </summary>
        private void desktopAlert_DesktopAlertLinkClicked(object sender, Infragistics.Win.Misc.DesktopAlertLinkClickedEventArgs e)
        {
            if(e.LinkType == Infragistics.Win.Misc.DesktopAlertLinkType.Footer)
                AltrixUI.ExecuteCommand((e.WindowInfo.Data as Notificacion).CommandName);

            e.CloseWindow = true;
            e.LinkClickedArgs.OpenLink = false;
        }
        
        /// <summary>
        /// Show works on the binding source's current item and the grid row at the same list index,
        /// then paints that row as read.
        /// </summary>
        private void toolbarManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Clear":

                    EnviarPapelera();
                    break;
                case "Purge":
                    VaciarPapelera();
                    break;
                case "Show":
                    this.VerMensaje(this.bsList.Current as MensajeAdapter);
                    this.MarkAsRead(this.dataGrid1.Rows.GetRowWithListIndex(bsList.Position));
                    break;
                case "Send":
                    AltrixUI.ExecuteCommand("Enviar Notificacion");
                    break;
            }
        }

        private void toolbarManager_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            if (e.Tool.Key == "StatusFilter")
                SetAlertFilter((e.Tool as Infragistics.Win.UltraWinToolbars.ComboBoxTool).Value.ToString());
        }

        /// <summary>
        /// Filters are rebuilt from scratch on band 0. ClearAlerts keeps rows with a FechaBorrado;
        /// otherwise only rows without one are kept, and NewAlerts adds a second condition, joined
        /// with And, requiring no FechaLectura. ReadAlerts therefore shows all non-deleted rows,
        /// read or not.
        /// </summary>
        private void SetAlertFilter(string status)
        {
            this.dataGrid1.Rows.ColumnFilters.ClearAllFilters();
            if (status == "ClearAlerts")
                dataGrid1.SetFilterCondition(0, "FechaBorrado", Infragistics.Win.UltraWinGrid.FilterComparisionOperator.NotEquals, null);
            else
            {
                dataGrid1.SetFilterCondition(0, "FechaBorrado", Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, null);
                if (status == "NewAlerts")
                    dataGrid1.SetFilterCondition(0, "FechaLectura", Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, Infragistics.Win.UltraWinGrid.FilterLogicalOperator.And, null);
            }
        }

        /// <summary>
        /// Returns early with no selection. After the confirmation, whatever the answer, the
        /// current filter is reapplied.
        /// </summary>
        private void EnviarPapelera()
        {
            
            if (dataGrid1.SelectedList.Count == 0)
                return;
            if (AltrixUI.Shell.MessageBox.Show("Los mensaje se marcarán como borrados\n\r¿Desea continuar?", Resources.msg_t_Warning, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
               foreach (MensajeAdapter mensaje in dataGrid1.SelectedList)
                    this.EnviarPapelera(mensaje);
            }
            this.SetAlertFilter((toolbarManager.Tools["StatusFilter"] as Infragistics.Win.UltraWinToolbars.ComboBoxTool).Value.ToString());


        }

        private void EnviarPapelera(MensajeAdapter mensaje)
        {
            // Null entries in the selection are skipped rather than passed to the service.
            if (mensaje == null)
                return;
            AltrixApp.Services.Get<Core.Services.IMessagingService>().Delete(mensaje.Mensaje);
        }

        /// <summary>
        /// After purging, the list is reloaded and the filter reapplied, since Refrescar rebinds
        /// the grid's data source.
        /// </summary>
        private void VaciarPapelera()
        {
            if (AltrixUI.Shell.MessageBox.Show("Se eliminarán definitivamente los mensaje borrados\n\r¿Desea continuar?", Resources.msg_t_Warning, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                AltrixApp.Services.Get<Core.Services.IMessagingService>().Purge();
                Refrescar();
                this.SetAlertFilter((toolbarManager.Tools["StatusFilter"] as Infragistics.Win.UltraWinToolbars.ComboBoxTool).Value.ToString());
                AltrixUI.Shell.MessageBox.Show("Puede que algunos mensajes no se hayan eliminado porque se dirigían a varios usuarios","Atención");
            }
        }

        /// <summary>
        /// Opens the message form filtered to this notification's Id, marks it read on the service
        /// and reapplies the filter; a null adapter does nothing.
        /// </summary>
        private void VerMensaje(MensajeAdapter mensaje)
        {
            if(mensaje != null)
            {
                AltrixUI.ExecuteCommand("sys://FormCommand?id=398&wizard=true&autoload=true&filter=IdNotificacion:" + mensaje.Id);
                AltrixApp.Services.Get<Core.Services.IMessagingService>().Read(mensaje.Mensaje);
                this.SetAlertFilter((toolbarManager.Tools["StatusFilter"] as Infragistics.Win.UltraWinToolbars.ComboBoxTool).Value.ToString());
            }
        }

        /// <summary>
        /// The Ver cell becomes a button with the Shortcuts image only when the row has a
        /// CommandName, and is reset to default otherwise. Rows that already have a FechaLectura
        /// are painted as read.
        /// </summary>
        private void dataGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (e.Row.GetCellValue(e.Row.Band.Columns["CommandName"]) != null)
            {
                e.Row.Cells["Ver"].Style = ColumnStyle.Button;
                e.Row.Cells["Ver"].ButtonAppearance.Image = this.imageService.GetIndex("Shortcuts");
            }
            else
            {
                e.Row.Cells["Ver"].Style = ColumnStyle.Default;
            }

            if (e.Row.GetCellValue(e.Row.Band.Columns["FechaLectura"]) != null)
            {
                this.MarkAsRead(e.Row);
            }
            
        }        

        /// <summary>
        /// Tolerates a null row, for instance when no grid row matches the binding position.
        /// </summary>
        private void MarkAsRead(UltraGridRow row)
        {
            if (row != null)
                row.Appearance.BackColor = Color.Gold;
        }

        private void dataGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            VerMensaje(e.Row.ListObject as MensajeAdapter);
            this.MarkAsRead(e.Row);
        }

        /// <summary>
        /// The Ver button runs the notification's own command; rows without a CommandName do
        /// nothing.
        /// </summary>
        private void dataGrid1_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            MensajeAdapter mensaje = e.Cell.Row.ListObject as MensajeAdapter;
            if (mensaje != null && mensaje.CommandName != null)
                AltrixUI.ExecuteCommand(mensaje.CommandName);
        }

    }
}
