CREATE TABLE [CentroTrabajoNodo] (
	[IdCentroTrabajo] INT NOT NULL,
	[IdNode] INT NOT NULL,
	PRIMARY KEY ([IdCentroTrabajo], [IdNode])
);
