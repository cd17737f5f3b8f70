CREATE TABLE [TraspasoTablasCentroProductivo] (
	[IdSysCentroProductivo] INT NOT NULL,
	[IdTabla] INT NOT NULL,
	[ByItem] BIT NOT NULL,
	PRIMARY KEY ([IdSysCentroProductivo], [IdTabla])
);
