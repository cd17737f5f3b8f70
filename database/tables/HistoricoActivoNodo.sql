CREATE TABLE [HistoricoActivoNodo] (
	[IdHistoricoActivoNodo] BIGINT IDENTITY PRIMARY KEY,
	[Fecha] DATETIME NOT NULL,
	[IdActivo] INT NOT NULL,
	[Conectado] BIT NOT NULL,
	[IdNode] INT NOT NULL
);
