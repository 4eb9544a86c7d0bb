-- Example data for the README (SQLite): supervisor 1 supervises group MAN of attribute 2; employees 10 and 11 work
-- the group's horario 1 (8 to 17) at workplace 3 and have marks today.
INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('MARCAS', 'FunAId', 0, 2), ('MARCAS', 'MULTJOR', 0, 1);
INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorFe) VALUES ('MARCAS', 'FCIERRE', 0, '2026-01-31');
INSERT INTO FunAtrib (FunAId, FunADescri) VALUES (2, 'Grupo de marcas');
INSERT INTO FunAtrCo (FunAId, AtrCCod, AtrCDes) VALUES (2, 'MAN', 'Mañana');
INSERT INTO LugarTrabajo (TraId, TraDesc) VALUES (3, 'Planta central');
INSERT INTO Concept (ConId, ConDesc) VALUES (4, 'Horas normales');
INSERT INTO HorMarca (HMId, HMDesc, HMFormula, HMHIng1, HMHSal1, HMConHNor) VALUES (1, 'Diurno', 1, 8, 17, 4);
INSERT INTO GruposHo (GHId, GHHMId) VALUES ('G1', 1);
INSERT INTO Funciona (FunId, FunApeNom, FunSModMar, GHId) VALUES (1, 'SUPERVISORA, ANA', 1, NULL), (10, 'PEREZ, JUAN', 0, 'G1'), (11, 'GOMEZ, MARIA', 0, 'G1');
INSERT INTO Supervi1 (SupFunId, SupFunAId, SupA) VALUES (1, 2, 'MAN');
INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (10, 0, 2, 'MAN'), (11, 0, 2, 'MAN');
INSERT INTO FunFicha (FunId, FunAL, TraId) VALUES (10, 1, 3), (11, 1, 3);
INSERT INTO Marcas (MarFecha, FunId, MarNroJorn, MarHIng1, MarHSal1, MarHIng1Im, MarHSal1Im, MMarcas)
   VALUES (date('now', 'localtime'), 10, 1, 8, 17, 8, 17, '08:00 17:00'), (date('now', 'localtime'), 11, 1, 8.3, 17, 8.3, 17, '08:30 17:00');
