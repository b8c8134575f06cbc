#!/usr/bin/env bash
# Installs what the program needs here and starts its services on 127.0.0.1:
# MariaDB with the program's databases and user, the directory (slapd) and the mail-server
# stand-in. Safe to run twice.
set -euo pipefail
cd "$(dirname "$0")/.."
SUDO=""; [ "$(id -u)" = 0 ] || SUDO=sudo

need=()
for p in mono-complete xvfb xauth mariadb-server mariadb-client slapd ldap-utils; do
    dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
# slapd's base and admin password, used when it is installed or reconfigured below
$SUDO debconf-set-selections <<'DEB'
slapd slapd/domain string sistemas.local
slapd shared/organization string Sistemas
slapd slapd/password1 password admin
slapd slapd/password2 password admin
slapd slapd/no_configuration boolean false
slapd slapd/purge_database boolean true
slapd slapd/move_old_database boolean true
DEB
if [ ${#need[@]} -gt 0 ]; then
    $SUDO apt-get update -q
    DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y -q "${need[@]}"
fi

# MariaDB on 127.0.0.1
if ! mysqladmin --protocol=socket ping >/dev/null 2>&1; then
    $SUDO mkdir -p /run/mysqld && $SUDO chown mysql:mysql /run/mysqld
    $SUDO service mariadb start || $SUDO /etc/init.d/mariadb start
fi
for i in $(seq 30); do mysqladmin --protocol=socket ping >/dev/null 2>&1 && break; sleep 1; done

$SUDO mysql --protocol=socket <<'SQL'
CREATE DATABASE IF NOT EXISTS informatica CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS aqcc CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS dalvazo CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS intracomm CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'appsistemas'@'localhost' IDENTIFIED BY 'appsistemas';
CREATE USER IF NOT EXISTS 'appsistemas'@'127.0.0.1' IDENTIFIED BY 'appsistemas';
GRANT ALL ON informatica.* TO 'appsistemas'@'localhost', 'appsistemas'@'127.0.0.1';
GRANT ALL ON aqcc.* TO 'appsistemas'@'localhost', 'appsistemas'@'127.0.0.1';
GRANT ALL ON dalvazo.* TO 'appsistemas'@'localhost', 'appsistemas'@'127.0.0.1';
GRANT ALL ON intracomm.* TO 'appsistemas'@'localhost', 'appsistemas'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
# Schemas and rows: each file drops and recreates its tables, so a reload gives the same state.
$SUDO mysql --protocol=socket informatica < src/Datos/Sql/informatica.sql
for db in aqcc dalvazo intracomm; do
    $SUDO mysql --protocol=socket "$db" < "stubs/sql/$db.sql"
done

# Directory stand-in: slapd with the base dc=sistemas,dc=local and the accounts of stubs/ldap
ldap=(-x -H ldap://127.0.0.1 -D cn=admin,dc=sistemas,dc=local -w admin)
pgrep -x slapd >/dev/null || $SUDO service slapd start
if ! ldapsearch "${ldap[@]}" -b dc=sistemas,dc=local -s base >/dev/null 2>&1; then
    $SUDO service slapd stop || true
    DEBIAN_FRONTEND=noninteractive $SUDO dpkg-reconfigure -f noninteractive slapd
    $SUDO service slapd start
fi
ldapdelete "${ldap[@]}" -r ou=usuarios,dc=sistemas,dc=local 2>/dev/null || true
ldapadd "${ldap[@]}" -f stubs/ldap/usuarios.ldif >/dev/null

# Mail-server stand-in
bash stubs/MDaemonServer/start.sh
echo "services ready"
