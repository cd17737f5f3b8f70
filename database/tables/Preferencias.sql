CREATE TABLE [Preferencias] (
	[IdUsuario] NVARCHAR(50) COLLATE NOCASE NOT NULL PRIMARY KEY,
	[TemaVisual] INT NOT NULL,
	[PanelNavegacion] INT NOT NULL,
	[MDIShell] BIT NOT NULL,
	[PanelNavegacionSingleClick] BIT NOT NULL,
	[ShowGridGroupBox] BIT NOT NULL,
	[ShowGridFixedColumns] BIT NOT NULL,
	[AllowGridCustomStyles] BIT NOT NULL,
	[ShowGridColumnChooser] BIT NOT NULL,
	[AllowTabCustomStyles] BIT NOT NULL,
	[ShowTextFieldDecorations] BIT NOT NULL,
	[ShowIncidentToolBar] BIT NOT NULL,
	[ShowPropertiesToolbar] BIT NOT NULL,
	[ShowGridFilterRow] BIT NOT NULL
);
