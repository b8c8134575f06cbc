-- Stand-in for the HR database AQCC: the employee view V_SIS_USUARIOS as a table, with a few hires
-- and leavers dated relative to the load, so the users list always finds recent changes.
-- Loaded by scripts/services.sh; reloading gives the same state.
SET NAMES utf8mb4;
DROP TABLE IF EXISTS V_SIS_USUARIOS;
-- TIPOEMPLEADO, DEPARTAMENTO and DT hold an informatica tiposusuario Id, a departamentos code
-- and a zona name; the phone columns are never null (the import trims them).
CREATE TABLE V_SIS_USUARIOS (CODIGO VARCHAR(20) NOT NULL PRIMARY KEY,
    NOMBRE VARCHAR(150) NOT NULL, MAIL VARCHAR(150) NOT NULL, ALTA DATE NULL, BAJA DATE NULL,
    ACTIVO TINYINT(1) NOT NULL, ESTADO INT NULL,
    EXTENSION VARCHAR(20) NOT NULL DEFAULT '', TELEFONO1 VARCHAR(30) NOT NULL DEFAULT '',
    CCEXTENSION VARCHAR(20) NOT NULL DEFAULT '', MOVILE VARCHAR(30) NOT NULL DEFAULT '',
    TIPOEMPLEADO VARCHAR(10) NULL, DEPARTAMENTO VARCHAR(20) NULL, DT VARCHAR(100) NULL);

INSERT INTO V_SIS_USUARIOS (CODIGO, NOMBRE, MAIL, ALTA, BAJA, ACTIVO, ESTADO, EXTENSION, TELEFONO1, CCEXTENSION, MOVILE, TIPOEMPLEADO, DEPARTAMENTO, DT) VALUES
    ('E1001', 'Ana Pérez Souto', 'ana.perez@sistemas.local', DATE_SUB(CURDATE(), INTERVAL 7 DAY), NULL, 1, 1, '2101', '981000101', '', '600000101', '1', 'INF', 'Norte'),
    ('E1002', 'Luis Fernández Río', 'luis.fernandez@sistemas.local', DATE_SUB(CURDATE(), INTERVAL 21 DAY), NULL, 1, NULL, '', '', '', '600000102', '30', 'COM', 'Sur'),
    ('E1003', 'Marta Gil Varela', 'marta.gil@sistemas.local', DATE_SUB(CURDATE(), INTERVAL 45 DAY), NULL, 1, 1, '2103', '981000103', '7103', '600000103', '11', 'COM', 'Centro'),
    ('E0901', 'Carlos Díaz Mato', 'carlos.diaz@sistemas.local', DATE_SUB(CURDATE(), INTERVAL 900 DAY), DATE_SUB(CURDATE(), INTERVAL 5 DAY), 0, 9, '2091', '', '', '', '1', 'ADM', NULL),
    ('E0902', 'Rosa Vidal Pena', 'rosa.vidal@sistemas.local', DATE_SUB(CURDATE(), INTERVAL 700 DAY), DATE_SUB(CURDATE(), INTERVAL 30 DAY), 0, 9, '', '', '', '600000092', '30', 'TIE', 'Noroeste'),
    ('E0500', 'Pedro Ramos Ledo', 'pedro.ramos@sistemas.local', DATE_SUB(CURDATE(), INTERVAL 2000 DAY), NULL, 1, 1, '2050', '981000050', '', '', '2', 'INF', NULL);
