-- Stand-in for the Dalvazo shop database: the terminal tariffs table pymes_terminales with a few
-- rows, two of them disabled. Loaded by scripts/services.sh; reloading gives the same state.
SET NAMES utf8mb4;
DROP TABLE IF EXISTS pymes_terminales;
CREATE TABLE pymes_terminales (id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    tipo VARCHAR(50) NULL, cod VARCHAR(50) NULL, cod_sap VARCHAR(50) NULL, descripcion VARCHAR(500) NULL,
    pvp DECIMAL(10,2) NULL, cuota DECIMAL(10,2) NULL, habilitado TINYINT(1) NOT NULL DEFAULT 1,
    cod_equipo VARCHAR(50) NULL, gama VARCHAR(50) NULL, desc_siac VARCHAR(500) NULL,
    tipo_venta VARCHAR(50) NULL, duracion_permanencia INT NULL, cod_promocion_aqua VARCHAR(50) NULL,
    agrup_interna VARCHAR(50) NULL, tipo_terminal VARCHAR(50) NULL, ruta_imagen VARCHAR(255) NULL,
    updated DATETIME NULL DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP);

INSERT INTO pymes_terminales (id, tipo, cod, cod_sap, descripcion, pvp, cuota, habilitado, cod_equipo, gama, desc_siac, tipo_venta, duracion_permanencia, cod_promocion_aqua, agrup_interna, tipo_terminal, ruta_imagen, updated) VALUES
    (1, 'TV', '7001001', '7001001', 'Samsung Galaxy A15 (PVP: 199 €)', 199.00, NULL, 1, NULL, 'MEDIA', 'Samsung Galaxy A15', 'VENTA', 0, NULL, 'SMARTPHONE', 'MOVIL', 'img/a15.png', '2024-05-02 10:00:00'),
    (2, 'TM', '7002002', '7002002', 'iPhone 15 128GB (Cuota: 35 €/mes. 24 meses)', 899.00, 35.00, 1, 'IP15-128', 'ALTA', 'iPhone 15 128GB', 'CUOTAS', 24, 'PROMO24', 'SMARTPHONE', 'MOVIL', 'img/ip15.png', '2024-05-02 10:00:00'),
    (3, 'MF', '7003003', '7003003', 'Router 5G Huawei (PVP : 120 €)', 120.00, NULL, 1, 'H5G', 'BAJA', 'Router 5G Huawei', 'VENTA', 0, NULL, 'ROUTER', 'MODEM', NULL, '2024-05-02 10:00:00'),
    (4, 'TM', '7004004', '7004004', 'Xiaomi Redmi 12 (Cuota: 8 €/mes. 24 meses)', 179.00, 8.00, 0, 'RM12', 'BAJA', 'Xiaomi Redmi 12', 'CUOTAS', 24, NULL, 'SMARTPHONE', 'MOVIL', NULL, '2023-11-15 09:30:00'),
    (5, 'TV', '7005005', '7005005', 'Nokia 105 (PVP: 25 €)', 25.00, NULL, 0, NULL, 'BASICA', 'Nokia 105', 'VENTA', 0, NULL, 'BASICO', 'MOVIL', NULL, '2023-11-15 09:30:00');
