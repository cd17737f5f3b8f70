CREATE TABLE [LineaTarifa] (
	[IdLineaTarifa] BIGINT NOT NULL PRIMARY KEY,
	[IdTarifa] BIGINT NOT NULL,
	[Unidades] DECIMAL(18, 6),
	[Unidades2] DECIMAL(18, 6),
	[Precio] MONEY,
	[Descuento] BIGINT,
	[ObservacionesLineaTarifa] NVARCHAR(255) COLLATE NOCASE
);
