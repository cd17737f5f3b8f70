CREATE TABLE [ClasificacionCliente] (
	[IdClasificacionCliente] NVARCHAR(15) COLLATE NOCASE NOT NULL PRIMARY KEY,
	[ClasificacionCliente] NVARCHAR(150) COLLATE NOCASE
);
