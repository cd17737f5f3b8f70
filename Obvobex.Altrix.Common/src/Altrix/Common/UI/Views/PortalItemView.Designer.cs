namespace Obvobex.Altrix.Common.UI.Views
{
    partial class PortalItemView
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortalItemView));
            this.body = new PortalItemView.PortalItemBody();
            this.options = new System.Windows.Forms.Panel();
            this.rowless = new System.Windows.Forms.PictureBox();
            this.rowmore = new System.Windows.Forms.PictureBox();
            this.columnless = new System.Windows.Forms.PictureBox();
            this.columnmore = new System.Windows.Forms.PictureBox();
            this.resizeImage = new PortalItemView.PortalItemCornerBox();
            this.view = new System.Windows.Forms.PictureBox();
            this.title = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.PictureBox();
            this.header = new System.Windows.Forms.Panel();
            this.toolbox = new System.Windows.Forms.PictureBox();
            this.configure = new System.Windows.Forms.PictureBox();
            this.statusPanel = new System.Windows.Forms.Panel();
            this.toolTipProvider = new System.Windows.Forms.ToolTip(this.components);
            this.body.SuspendLayout();
            this.options.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rowless)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowmore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnless)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnmore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resizeImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeButton)).BeginInit();
            this.header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configure)).BeginInit();
            this.statusPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // body
            // 
            this.body.Controls.Add(this.options);
            this.body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.body.Location = new System.Drawing.Point(1, 27);
            this.body.Margin = new System.Windows.Forms.Padding(0);
            this.body.Name = "body";
            this.body.Size = new System.Drawing.Size(339, 238);
            this.body.TabIndex = 5;
            // 
            // options
            // 
            this.options.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.options.BackColor = System.Drawing.Color.LemonChiffon;
            this.options.Controls.Add(this.rowless);
            this.options.Controls.Add(this.rowmore);
            this.options.Controls.Add(this.columnless);
            this.options.Controls.Add(this.columnmore);
            this.options.Location = new System.Drawing.Point(218, 212);
            this.options.Name = "options";
            this.options.Size = new System.Drawing.Size(107, 20);
            this.options.TabIndex = 0;
            this.options.Visible = false;
            this.options.MouseEnter += new System.EventHandler(this.options_MouseEnter);
            this.options.MouseLeave += new System.EventHandler(this.options_MouseLeave);
            // 
            // rowless
            // 
            this.rowless.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rowless.Image = global::Obvobex.Altrix.Common.Properties.Resources.RowSpanLess;
            this.rowless.Location = new System.Drawing.Point(86, 2);
            this.rowless.Name = "rowless";
            this.rowless.Size = new System.Drawing.Size(16, 16);
            this.rowless.TabIndex = 3;
            this.rowless.TabStop = false;
            this.rowless.Tag = "3";
            this.toolTipProvider.SetToolTip(this.rowless, "Disminuir filas");
            this.rowless.Click += new System.EventHandler(this.DoSpan);
            this.rowless.MouseEnter += new System.EventHandler(this.options_MouseEnter);
            this.rowless.MouseLeave += new System.EventHandler(this.options_MouseLeave);
            // 
            // rowmore
            // 
            this.rowmore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rowmore.Image = global::Obvobex.Altrix.Common.Properties.Resources.RowSpanMore;
            this.rowmore.Location = new System.Drawing.Point(64, 2);
            this.rowmore.Name = "rowmore";
            this.rowmore.Size = new System.Drawing.Size(16, 16);
            this.rowmore.TabIndex = 2;
            this.rowmore.TabStop = false;
            this.rowmore.Tag = "2";
            this.toolTipProvider.SetToolTip(this.rowmore, "Aumentar filas");
            this.rowmore.Click += new System.EventHandler(this.DoSpan);
            this.rowmore.MouseEnter += new System.EventHandler(this.options_MouseEnter);
            this.rowmore.MouseLeave += new System.EventHandler(this.options_MouseLeave);
            // 
            // columnless
            // 
            this.columnless.Cursor = System.Windows.Forms.Cursors.Hand;
            this.columnless.Image = global::Obvobex.Altrix.Common.Properties.Resources.ColumnSpanLess;
            this.columnless.Location = new System.Drawing.Point(27, 2);
            this.columnless.Name = "columnless";
            this.columnless.Size = new System.Drawing.Size(16, 16);
            this.columnless.TabIndex = 1;
            this.columnless.TabStop = false;
            this.columnless.Tag = "1";
            this.toolTipProvider.SetToolTip(this.columnless, "Disminuir columnas");
            this.columnless.Click += new System.EventHandler(this.DoSpan);
            this.columnless.MouseEnter += new System.EventHandler(this.options_MouseEnter);
            this.columnless.MouseLeave += new System.EventHandler(this.options_MouseLeave);
            // 
            // columnmore
            // 
            this.columnmore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.columnmore.Image = global::Obvobex.Altrix.Common.Properties.Resources.ColumnSpanMore;
            this.columnmore.Location = new System.Drawing.Point(5, 2);
            this.columnmore.Name = "columnmore";
            this.columnmore.Size = new System.Drawing.Size(16, 16);
            this.columnmore.TabIndex = 0;
            this.columnmore.TabStop = false;
            this.columnmore.Tag = "0";
            this.toolTipProvider.SetToolTip(this.columnmore, "Aumentar columnas");
            this.columnmore.Click += new System.EventHandler(this.DoSpan);
            this.columnmore.MouseEnter += new System.EventHandler(this.options_MouseEnter);
            this.columnmore.MouseLeave += new System.EventHandler(this.options_MouseLeave);
            // 
            // resizeImage
            // 
            this.resizeImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.resizeImage.BackColor = System.Drawing.Color.Transparent;
            this.resizeImage.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.resizeImage.Image = global::Obvobex.Altrix.Common.Properties.Resources.CornerPicture;
            this.resizeImage.Location = new System.Drawing.Point(326, 0);
            this.resizeImage.Name = "resizeImage";
            this.resizeImage.Size = new System.Drawing.Size(12, 12);
            this.resizeImage.TabIndex = 4;
            this.resizeImage.TabStop = false;
            this.resizeImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resizeButton_MouseDown);
            this.resizeImage.MouseEnter += new System.EventHandler(this.resizeButton_MouseEnter);
            this.resizeImage.MouseLeave += new System.EventHandler(this.resizeButton_MouseLeave);
            this.resizeImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.resizeButton_MouseMove);
            // 
            // view
            // 
            this.view.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.view.Cursor = System.Windows.Forms.Cursors.Hand;
            this.view.Image = global::Obvobex.Altrix.Common.Properties.Resources.minimize;
            this.view.Location = new System.Drawing.Point(299, 6);
            this.view.Name = "view";
            this.view.Size = new System.Drawing.Size(16, 16);
            this.view.TabIndex = 3;
            this.view.TabStop = false;
            this.toolTipProvider.SetToolTip(this.view, "Minimiza el cuadro");
            this.view.Click += new System.EventHandler(this.view_Click);
            // 
            // title
            // 
            this.title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.title.Location = new System.Drawing.Point(11, 6);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(242, 13);
            this.title.TabIndex = 2;
            this.title.Text = "Gadget";
            this.title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.header_MouseMove);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.closeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.closeButton.Image = global::Obvobex.Altrix.Common.Properties.Resources.close;
            this.closeButton.Location = new System.Drawing.Point(319, 6);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(16, 16);
            this.closeButton.TabIndex = 1;
            this.closeButton.TabStop = false;
            this.toolTipProvider.SetToolTip(this.closeButton, "Elimina el cuadro");
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // header
            // 
            this.header.BackColor = System.Drawing.Color.White;
            this.header.Controls.Add(this.toolbox);
            this.header.Controls.Add(this.configure);
            this.header.Controls.Add(this.view);
            this.header.Controls.Add(this.title);
            this.header.Controls.Add(this.closeButton);
            this.header.Cursor = System.Windows.Forms.Cursors.Hand;
            this.header.Dock = System.Windows.Forms.DockStyle.Top;
            this.header.Location = new System.Drawing.Point(1, 1);
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(339, 26);
            this.header.TabIndex = 3;
            this.header.MouseMove += new System.Windows.Forms.MouseEventHandler(this.header_MouseMove);
            // 
            // toolbox
            // 
            this.toolbox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.toolbox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.toolbox.Image = ((System.Drawing.Image)(resources.GetObject("toolbox.Image")));
            this.toolbox.Location = new System.Drawing.Point(279, 6);
            this.toolbox.Name = "toolbox";
            this.toolbox.Size = new System.Drawing.Size(16, 16);
            this.toolbox.TabIndex = 5;
            this.toolbox.TabStop = false;
            this.toolTipProvider.SetToolTip(this.toolbox, "Configura el diseño del cuadro");
            this.toolbox.Click += new System.EventHandler(this.toolbox_Click);
            // 
            // configure
            // 
            this.configure.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.configure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.configure.Image = global::Obvobex.Altrix.Common.Properties.Resources.Configure;
            this.configure.Location = new System.Drawing.Point(259, 6);
            this.configure.Name = "configure";
            this.configure.Size = new System.Drawing.Size(16, 16);
            this.configure.TabIndex = 4;
            this.configure.TabStop = false;
            this.toolTipProvider.SetToolTip(this.configure, "Configura parámetros del cuadro");
            this.configure.Click += new System.EventHandler(this.configure_Click);
            // 
            // statusPanel
            // 
            this.statusPanel.BackColor = System.Drawing.Color.White;
            this.statusPanel.Controls.Add(this.resizeImage);
            this.statusPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusPanel.Location = new System.Drawing.Point(1, 265);
            this.statusPanel.Margin = new System.Windows.Forms.Padding(0);
            this.statusPanel.Name = "statusPanel";
            this.statusPanel.Size = new System.Drawing.Size(339, 12);
            this.statusPanel.TabIndex = 1;
            // 
            // toolTipProvider
            // 
            this.toolTipProvider.IsBalloon = true;
            // 
            // PortalItemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.body);
            this.Controls.Add(this.statusPanel);
            this.Controls.Add(this.header);
            this.Name = "PortalItemView";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(341, 278);
            this.body.ResumeLayout(false);
            this.options.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rowless)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowmore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnless)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnmore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resizeImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeButton)).EndInit();
            this.header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configure)).EndInit();
            this.statusPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PortalItemView.PortalItemBody body;
        private System.Windows.Forms.PictureBox view;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.PictureBox closeButton;
        private PortalItemView.PortalItemCornerBox resizeImage;
        private System.Windows.Forms.Panel header;
        private System.Windows.Forms.PictureBox configure;
        private System.Windows.Forms.Panel options;
        private System.Windows.Forms.PictureBox rowless;
        private System.Windows.Forms.PictureBox rowmore;
        private System.Windows.Forms.PictureBox columnless;
        private System.Windows.Forms.PictureBox columnmore;
        private System.Windows.Forms.Panel statusPanel;
        private System.Windows.Forms.PictureBox toolbox;
        private System.Windows.Forms.ToolTip toolTipProvider;
    }
}
