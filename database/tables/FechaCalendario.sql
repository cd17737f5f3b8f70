CREATE TABLE [FechaCalendario] (
	[IdCalendario] BIGINT NOT NULL,
	[Fecha] DATETIME NOT NULL,
	[IdJornada] INT,
	[IdTipoFestivo] INT,
	[Laborable] BIT NOT NULL,
	PRIMARY KEY ([IdCalendario], [Fecha])
);
