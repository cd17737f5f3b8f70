CREATE TABLE [ClasificacionProveedor] (
	[IdClasificacionProveedor] NVARCHAR(15) COLLATE NOCASE NOT NULL PRIMARY KEY,
	[ClasificacionProveedor] NVARCHAR(150) COLLATE NOCASE
);
