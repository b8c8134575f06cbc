#!/usr/bin/env bash
# Installs what the program needs here and starts its services on 127.0.0.1:
# MariaDB with the program's databases and user. Safe to run twice.
set -euo pipefail
cd "$(dirname "$0")/.."
SUDO=""; [ "$(id -u)" = 0 ] || SUDO=sudo

need=()
for p in mono-complete xvfb xauth mariadb-server mariadb-client; do
    dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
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
echo "services ready"
