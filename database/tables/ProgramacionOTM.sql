CREATE TABLE [ProgramacionOTM] (
	[IdOTM] BIGINT NOT NULL,
	[IdProgramacion] INT NOT NULL,
	PRIMARY KEY ([IdOTM], [IdProgramacion])
);
