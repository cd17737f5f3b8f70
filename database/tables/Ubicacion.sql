CREATE TABLE [Ubicacion] (
	[IdUbicacion] INT NOT NULL PRIMARY KEY,
	[Ubicacion] NVARCHAR(150) COLLATE NOCASE,
	[ObservacionesUbicacion] NVARCHAR(255) COLLATE NOCASE,
	[IdSysAlmacen] INT NOT NULL
);
