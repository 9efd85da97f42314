#!/bin/bash
# Installe MariaDB s'il manque, le demarre, charge fenvadex.sql (base remise a neuf)
# et donne au programme l'utilisateur fenvadex (mot de passe fenvadex) sur localhost.
set -e
cd "$(dirname "$0")"
if ! command -v mariadbd >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi
service mariadb start
mariadb < fenvadex.sql
mariadb -e "CREATE USER IF NOT EXISTS 'fenvadex'@'localhost' IDENTIFIED BY 'fenvadex';
    GRANT ALL ON fenvadex.* TO 'fenvadex'@'localhost';"
