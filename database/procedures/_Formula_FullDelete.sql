-- parameters: @IdSysFormula
-- Deletes a formula with its rows: its lines and operations with their parameters, its
-- parameters, its customer codes and its history.
DELETE FROM [ParametroLineaFormula] WHERE [IdLineaFormula] IN (SELECT [IdLineaFormula] FROM [LineaFormula] WHERE [IdSysFormula] = @IdSysFormula);
DELETE FROM [ParametroLineaOperacionFormula] WHERE [IdLineaOperacionFormula] IN (SELECT [IdLineaOperacionFormula] FROM [LineaOperacionFormula] WHERE [IdSysFormula] = @IdSysFormula);
DELETE FROM [LineaFormula] WHERE [IdSysFormula] = @IdSysFormula;
DELETE FROM [LineaOperacionFormula] WHERE [IdSysFormula] = @IdSysFormula;
DELETE FROM [ParametroFormula] WHERE [IdSysFormula] = @IdSysFormula;
DELETE FROM [FormulaEmpresa] WHERE [IdSysFormula] = @IdSysFormula;
DELETE FROM [HistoricoLineaFormula] WHERE [IdSysFormula] = @IdSysFormula;
DELETE FROM [HistoricoFormula] WHERE [IdSysFormula] = @IdSysFormula;
DELETE FROM [Formula] WHERE [IdSysFormula] = @IdSysFormula;
