CREATE TABLE [ObjetoNoConformidad] (
	[IdNoConformidad] INT NOT NULL,
	[IdObjetoNoConformidad] INT NOT NULL PRIMARY KEY,
	[IdDocumento] NVARCHAR(30) COLLATE NOCASE,
	[IdTabla] INT NOT NULL,
	[PrecioCoste] MONEY,
	[IdUnidadPrecio] NVARCHAR(10) COLLATE NOCASE
);
