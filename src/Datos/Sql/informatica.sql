-- Schema of the main database (informatica) with the lookup rows the screens need.
-- Loaded by scripts/services.sh; reloading drops every table and gives the same state again.
-- Keys are signed INT (the screens unbox combo values as int), flags TINYINT(1) (read as bool),
-- and Id is the first column of every table (the queries split joined rows on it).
SET NAMES utf8mb4;
SET FOREIGN_KEY_CHECKS = 0;
DROP TABLE IF EXISTS imagenes, envios, impresoras, movtelefono, telefonos, movordenador, ordenadores,
    usuarios, modelos, marcas, tipostelefono, tiposordenador, tecnicos, tiposfv, estados, tiposusuario,
    zonas, departamentos, centros, provincias, localizaciones;
SET FOREIGN_KEY_CHECKS = 1;

CREATE TABLE localizaciones (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Localizacion VARCHAR(100) NOT NULL);
CREATE TABLE provincias (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Provincia VARCHAR(100) NOT NULL);
-- TipoEntrega: usual delivery type of shipments to the centre (4 and 5 are coloured in the list).
CREATE TABLE centros (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Nombre VARCHAR(150) NOT NULL, Direccion VARCHAR(255) NULL, Poblacion VARCHAR(100) NULL,
    CPostal VARCHAR(10) NULL, Idprovincia INT NOT NULL, TipoEntrega INT NOT NULL DEFAULT 1,
    CONSTRAINT fk_centros_prov FOREIGN KEY (Idprovincia) REFERENCES provincias (Id));
CREATE TABLE departamentos (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CodDepartamento VARCHAR(20) NOT NULL, Nombre VARCHAR(150) NOT NULL, Localizacion INT NULL,
    UNIQUE KEY uq_dep_cod (CodDepartamento),
    CONSTRAINT fk_dep_loc FOREIGN KEY (Localizacion) REFERENCES localizaciones (Id));
CREATE TABLE zonas (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Zona VARCHAR(100) NOT NULL, Comentarios TEXT NULL, deleted TINYINT(1) NULL DEFAULT 0);
CREATE TABLE tiposusuario (Id INT NOT NULL PRIMARY KEY, TipoUsuario VARCHAR(100) NOT NULL);
CREATE TABLE estados (Id INT NOT NULL PRIMARY KEY, Estado VARCHAR(50) NOT NULL);
CREATE TABLE tiposfv (Id INT NOT NULL PRIMARY KEY, TipoFV VARCHAR(50) NOT NULL);
CREATE TABLE tecnicos (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, Tecnico VARCHAR(100) NOT NULL);
CREATE TABLE tiposordenador (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    TipoOrdenador VARCHAR(50) NOT NULL, deleted TINYINT(1) NOT NULL DEFAULT 0);
CREATE TABLE tipostelefono (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    TipoTelefono VARCHAR(50) NOT NULL);
-- TipoTel: 1 = phone brand, 2 = WiFi brand.
CREATE TABLE marcas (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Marca VARCHAR(100) NOT NULL, Logo MEDIUMBLOB NULL,
    telefono TINYINT(1) NOT NULL DEFAULT 0, ordenador TINYINT(1) NOT NULL DEFAULT 0,
    impresora TINYINT(1) NOT NULL DEFAULT 0, TipoTel INT NULL, deleted TINYINT(1) NOT NULL DEFAULT 0);
CREATE TABLE modelos (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    IdMarca INT NOT NULL, CodModelo VARCHAR(50) NULL, Modelo VARCHAR(150) NOT NULL,
    Comentarios TEXT NULL, Imagen MEDIUMBLOB NULL,
    telefono TINYINT(1) NOT NULL DEFAULT 0, ordenador TINYINT(1) NOT NULL DEFAULT 0,
    impresora TINYINT(1) NOT NULL DEFAULT 0, deleted TINYINT(1) NOT NULL DEFAULT 0,
    CONSTRAINT fk_mod_marca FOREIGN KEY (IdMarca) REFERENCES marcas (Id));

-- Estado 9 = baja. idTipoUsuario, Departamento (0 = none) and Localizacion (fallback 5) have no
-- foreign key: the screens write 0 there when nothing is chosen.
CREATE TABLE usuarios (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CodEmpleado VARCHAR(20) NULL, Nombre VARCHAR(150) NULL, Alias VARCHAR(100) NULL,
    Estado INT NULL, idTipoUsuario INT NULL, Localizacion INT NOT NULL DEFAULT 5, idCentro INT NULL,
    Departamento INT NOT NULL DEFAULT 0, Zona INT NULL, Subzona VARCHAR(100) NULL,
    Telefono1 VARCHAR(30) NULL, Movil VARCHAR(30) NULL, ExtMovil VARCHAR(20) NULL,
    Extension VARCHAR(20) NULL, Email VARCHAR(150) NULL,
    SupervisorJV TINYINT(1) NULL, IdSupervisorJV INT NULL, Gerente TINYINT(1) NULL,
    IdGerente INT NULL, IdGerenteSup INT NULL, Comentarios TEXT NULL,
    Alta DATE NULL, Baja DATE NULL, FechaUltAct DATE NULL,
    licenciaOffice VARCHAR(100) NULL, claveCorreo VARCHAR(100) NULL, icc VARCHAR(30) NULL,
    puk1 VARCHAR(20) NULL, grupotel VARCHAR(50) NULL, grupoTelCiudad VARCHAR(50) NULL,
    TipoFV INT NULL, vendSIAC VARCHAR(50) NULL, Ciudad VARCHAR(100) NULL,
    cuentaGmail VARCHAR(150) NULL, claveCtaGmail VARCHAR(100) NULL, Imagen MEDIUMBLOB NULL,
    MateriaDevuelto TINYINT(1) NOT NULL DEFAULT 0, MonitorAdicional TINYINT(1) NOT NULL DEFAULT 0,
    ComentariosMaterialDevuelto TEXT NULL, ComentariosMonitor TEXT NULL,
    deleted TINYINT(1) NOT NULL DEFAULT 0,
    KEY ix_usu_cod (CodEmpleado),
    CONSTRAINT fk_usu_estado FOREIGN KEY (Estado) REFERENCES estados (Id),
    CONSTRAINT fk_usu_centro FOREIGN KEY (idCentro) REFERENCES centros (Id),
    CONSTRAINT fk_usu_zona FOREIGN KEY (Zona) REFERENCES zonas (Id),
    CONSTRAINT fk_usu_fv FOREIGN KEY (TipoFV) REFERENCES tiposfv (Id));

-- Devices and their movements; only a device's newest movement is activo. TipoMovimiento holds
-- an enmTiposMovimiento name.
CREATE TABLE ordenadores (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CodOrdenador VARCHAR(50) NULL, RAM VARCHAR(50) NULL, CPU VARCHAR(100) NULL,
    Disco VARCHAR(100) NULL, TAG VARCHAR(50) NULL, VersionSisOp VARCHAR(100) NULL,
    NSerie VARCHAR(100) NULL, TipoOrdenador INT NOT NULL, Baja TINYINT(1) NOT NULL DEFAULT 0,
    Marca INT NOT NULL, Modelo INT NOT NULL, Comentarios TEXT NULL,
    ServVirtual TINYINT(1) NOT NULL DEFAULT 0, FechaCompra DATE NULL, DocCompra VARCHAR(100) NULL,
    deleted TINYINT(1) NOT NULL DEFAULT 0,
    CONSTRAINT fk_ord_tipo FOREIGN KEY (TipoOrdenador) REFERENCES tiposordenador (Id),
    CONSTRAINT fk_ord_marca FOREIGN KEY (Marca) REFERENCES marcas (Id),
    CONSTRAINT fk_ord_mod FOREIGN KEY (Modelo) REFERENCES modelos (Id));
CREATE TABLE movordenador (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Ordenador INT NOT NULL, Fecha DATE NOT NULL, TipoMovimiento VARCHAR(30) NOT NULL,
    FechaMov DATE NULL, Usuario INT NULL, CodOrdenador VARCHAR(50) NULL,
    Averia TEXT NULL, Reparacion TEXT NULL, Comentarios TEXT NULL,
    activo TINYINT(1) NOT NULL DEFAULT 0,
    KEY ix_movord_ord (Ordenador, activo), KEY ix_movord_usu (Usuario, activo),
    CONSTRAINT fk_movord_ord FOREIGN KEY (Ordenador) REFERENCES ordenadores (Id),
    CONSTRAINT fk_movord_usu FOREIGN KEY (Usuario) REFERENCES usuarios (Id));
CREATE TABLE telefonos (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    TipoTelefono INT NOT NULL, Marca INT NOT NULL, Modelo INT NOT NULL,
    Imei VARCHAR(20) NULL, NoSerie VARCHAR(100) NULL, FechaCompra DATE NULL,
    RAM VARCHAR(50) NULL, MemInterna VARCHAR(50) NULL, VersionSO VARCHAR(100) NULL,
    Comentarios TEXT NULL, Baja TINYINT(1) NOT NULL DEFAULT 0, deleted TINYINT(1) NOT NULL DEFAULT 0,
    CONSTRAINT fk_tel_tipo FOREIGN KEY (TipoTelefono) REFERENCES tipostelefono (Id),
    CONSTRAINT fk_tel_marca FOREIGN KEY (Marca) REFERENCES marcas (Id),
    CONSTRAINT fk_tel_mod FOREIGN KEY (Modelo) REFERENCES modelos (Id));
CREATE TABLE movtelefono (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Telefono INT NOT NULL, Fecha DATE NOT NULL, TipoMovimiento VARCHAR(30) NOT NULL,
    FechaMov DATE NULL, Usuario INT NULL, Averia TEXT NULL, Reparacion TEXT NULL, Comentarios TEXT NULL,
    activo TINYINT(1) NOT NULL DEFAULT 0,
    KEY ix_movtel_tel (Telefono, activo), KEY ix_movtel_usu (Usuario, activo),
    CONSTRAINT fk_movtel_tel FOREIGN KEY (Telefono) REFERENCES telefonos (Id),
    CONSTRAINT fk_movtel_usu FOREIGN KEY (Usuario) REFERENCES usuarios (Id));
CREATE TABLE impresoras (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    IdMarca INT NOT NULL, IdModelo INT NOT NULL, IdCentro INT NOT NULL,
    NoSerie VARCHAR(100) NULL, direccionIP VARCHAR(45) NULL, puertaEnlace VARCHAR(45) NULL,
    mascaraSubred VARCHAR(45) NULL, deleted TINYINT(1) NOT NULL DEFAULT 0,
    CONSTRAINT fk_imp_marca FOREIGN KEY (IdMarca) REFERENCES marcas (Id),
    CONSTRAINT fk_imp_mod FOREIGN KEY (IdModelo) REFERENCES modelos (Id),
    CONSTRAINT fk_imp_centro FOREIGN KEY (IdCentro) REFERENCES centros (Id));

CREATE TABLE envios (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Direccion TEXT NULL, Fecha DATE NOT NULL, IdCentro INT NOT NULL, Material TEXT NULL,
    PersContact VARCHAR(150) NULL, Observaciones TEXT NULL, EnviadoPor INT NOT NULL,
    TipoEntrega INT NULL, deleted TINYINT(1) NOT NULL DEFAULT 0,
    CONSTRAINT fk_env_centro FOREIGN KEY (IdCentro) REFERENCES centros (Id),
    CONSTRAINT fk_env_tec FOREIGN KEY (EnviadoPor) REFERENCES tecnicos (Id));
CREATE TABLE imagenes (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    IdTienda INT NOT NULL, Fecha DATETIME NULL, Comentario TEXT NULL, Imagen LONGBLOB NULL,
    `tamaño` DOUBLE NULL, tipo VARCHAR(50) NULL, deleted TINYINT(1) NOT NULL DEFAULT 0,
    CONSTRAINT fk_img_centro FOREIGN KEY (IdTienda) REFERENCES centros (Id));

-- Lookup rows ---------------------------------------------------------------------------------
INSERT INTO localizaciones (Id, Localizacion) VALUES
    (1, 'Oficinas centrales'), (2, 'Almacén'), (3, 'Tienda'), (4, 'Delegación'), (5, 'Sin asignar');
INSERT INTO provincias (Id, Provincia) VALUES
    (1, 'A Coruña'), (2, 'Lugo'), (3, 'Madrid'), (4, 'Pontevedra'), (5, 'Asturias');
INSERT INTO centros (Id, Nombre, Direccion, Poblacion, CPostal, Idprovincia, TipoEntrega) VALUES
    (1, 'Oficinas centrales', 'Rúa Real 10', 'A Coruña', '15003', 1, 1),
    (2, 'Tienda Lugo Centro', 'Rúa da Raíña 5', 'Lugo', '27001', 2, 4),
    (3, 'Tienda Gran Vía', 'Gran Vía 30', 'Madrid', '28013', 3, 5),
    (4, 'Delegación Vigo', 'Rúa do Príncipe 20', 'Vigo', '36202', 4, 2),
    (5, 'Tienda Oviedo', 'Calle Uría 12', 'Oviedo', '33003', 5, 4);
INSERT INTO departamentos (Id, CodDepartamento, Nombre, Localizacion) VALUES
    (1, 'INF', 'Informática', 1), (2, 'ADM', 'Administración', 1), (3, 'COM', 'Comercial', 4),
    (4, 'RRHH', 'Recursos Humanos', 1), (5, 'TIE', 'Tiendas', 3), (6, 'LOG', 'Logística', 2);
INSERT INTO zonas (Id, Zona) VALUES (1, 'Norte'), (2, 'Sur'), (3, 'Centro'), (4, 'Noroeste');
INSERT INTO tiposusuario (Id, TipoUsuario) VALUES
    (1, 'Empleado'), (2, 'Técnico'), (10, 'Gerente zona A'), (11, 'Jefe de ventas A1'),
    (12, 'Jefe de ventas A2'), (20, 'Gerente zona B'), (21, 'Jefe de ventas B1'),
    (22, 'Jefe de ventas B2'), (30, 'Comercial');
INSERT INTO estados (Id, Estado) VALUES (1, 'Alta'), (9, 'Baja');
INSERT INTO tiposfv (Id, TipoFV) VALUES (1, 'Fuerza de ventas propia'), (2, 'Distribuidor');
INSERT INTO tecnicos (Id, Tecnico) VALUES (1, 'Técnico de sistemas'), (2, 'Soporte');
INSERT INTO tiposordenador (Id, TipoOrdenador) VALUES (1, 'Sobremesa'), (2, 'Portátil'), (3, 'Servidor');
INSERT INTO tipostelefono (Id, TipoTelefono) VALUES (1, 'MOVIL'), (2, 'WIFI');
