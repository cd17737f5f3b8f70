-- parameters: @Id
-- Takes the company off the list (its catalog file stays on disk).
DELETE FROM [AppEmpresa] WHERE [IdEmpresa] = @Id;
