CREATE TABLE [TipoTransaccion] (
	[IdTipoTransaccion] INT NOT NULL PRIMARY KEY,
	[TipoTransaccion] NVARCHAR(150) COLLATE NOCASE NOT NULL,
	[TipoFactura] INT
);
