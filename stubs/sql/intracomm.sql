-- Stand-in for the intranet database IntraComm: its mailboxes (e-mail, mail-server folder) and the
-- Office 365 flag. The mail-server stand-in's seed has the same three mailboxes.
-- Loaded by scripts/services.sh; reloading gives the same state.
SET NAMES utf8mb4;
DROP TABLE IF EXISTS usuarios_intracomm;
-- O365 is INT, not TINYINT(1), which the client would read as a bool.
CREATE TABLE usuarios_intracomm (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Email VARCHAR(150) NOT NULL, MailDir VARCHAR(255) NULL, O365 INT NOT NULL DEFAULT 0,
    UNIQUE KEY uq_intra_email (Email));

INSERT INTO usuarios_intracomm (Id, Email, MailDir, O365) VALUES
    (1, 'jgarcia@sistemas.local', 'C:\\MDaemon\\Users\\sistemas.local\\jgarcia\\', 0),
    (2, 'mlopez@sistemas.local', 'C:\\MDaemon\\Users\\sistemas.local\\mlopez\\', 1),
    (3, 'tienda01@tiendas.local', 'C:\\MDaemon\\Users\\tiendas.local\\tienda01\\', 0);
