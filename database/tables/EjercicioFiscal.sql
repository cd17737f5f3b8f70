CREATE TABLE [EjercicioFiscal] (
	[EjercicioFiscal] INT NOT NULL PRIMARY KEY,
	[FechaInicioEjercicio] DATETIME NOT NULL,
	[FechaFinEjercicio] DATETIME NOT NULL,
	[EstadoEjercicioFiscal] INT NOT NULL
);
