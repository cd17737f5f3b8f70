CREATE TABLE [TablaGrupoPropiedades] (
	[IdTabla] INT NOT NULL,
	[IdGrupoPropiedades] INT NOT NULL,
	[AltaAutomatica] BIT NOT NULL,
	PRIMARY KEY ([IdTabla], [IdGrupoPropiedades])
);
