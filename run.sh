#!/usr/bin/env bash
# The page's host: installs what it needs and builds, starts MariaDB with the stand-in reports data and
# fastcgi-mono-server4 behind nginx on http://127.0.0.1:8080, stops them, or runs all tests in between.
# Usage: bash run.sh start | stop | test
set -e
cd "$(dirname "$0")"
root=$PWD
run=$root/.run

install() {
    local need=""
    for package in mono-complete mono-fastcgi-server4 nginx mariadb-server libgdiplus fonts-dejavu-core poppler-utils; do
        dpkg -s $package >/dev/null 2>&1 || need="$need $package"
    done
    if [ -n "$need" ]; then
        apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $need
    fi
    dotnet build Highrise.slnx
}

start() {
    install
    mkdir -p "$run" /run/mysqld && chown mysql:mysql /run/mysqld
    if ! mariadb-admin ping >/dev/null 2>&1; then
        /usr/sbin/mariadbd --user=mysql --bind-address=127.0.0.1 --port=3306 >"$run/mariadb.log" 2>&1 &
        echo $! >"$run/mariadb.pid"
        for i in $(seq 60); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
    fi
    mariadb <stubs/HighriseReports.sql
    MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:9000 >"$run/fastcgi.log" 2>&1 &
    echo $! >"$run/fastcgi.pid"
    cat >"$run/nginx.conf" <<EOF
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/client_body;
    fastcgi_temp_path $run/fastcgi_temp;
    proxy_temp_path $run/proxy_temp;
    uwsgi_temp_path $run/uwsgi_temp;
    scgi_temp_path $run/scgi_temp;
    server {
        listen 127.0.0.1:8080;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME $root/src\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
EOF
    nginx -c "$run/nginx.conf"
    for i in $(seq 120); do
        [ "$(curl -s -o /dev/null -w '%{http_code}' http://127.0.0.1:8080/Highrise_Report/viewBrowseReport.aspx)" = 200 ] && break
        sleep 1
    done
    echo "started: http://127.0.0.1:8080/Highrise_Report/viewBrowseReport.aspx"
}

stop() {
    for server in nginx fastcgi mariadb; do
        if [ -f "$run/$server.pid" ]; then
            kill "$(cat "$run/$server.pid")" 2>/dev/null || true
            rm -f "$run/$server.pid"
        fi
    done
}

case "$1" in
    start) start ;;
    stop) stop ;;
    test) start; trap stop EXIT; dotnet test tests/viewBrowseReport.Tests ;;
    *) echo "usage: bash run.sh start | stop | test" >&2; exit 2 ;;
esac
