-- parameters: @IdParametroGP, @Date, @Value
-- A reading of a production parameter: the parameter takes its value and reading date, and the
-- reading goes to its history when the parameter is recorded (Registrar).
UPDATE [GPParametro] SET [Unidades] = @Value, [FechaLectura] = @Date WHERE [IdParametroGP] = @IdParametroGP;
INSERT INTO [GPHistoricoParametro] ([IdParametroGP], [Fecha], [Unidades])
SELECT [IdParametroGP], @Date, @Value FROM [GPParametro] WHERE [IdParametroGP] = @IdParametroGP AND [Registrar] = 1;
