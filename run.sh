#!/usr/bin/env bash
# PrintGPLX on this machine: `bash run.sh test` builds and runs the tests, `bash run.sh start` starts the program.
set -euo pipefail
cd "$(dirname "$0")"

PACKAGES="mono-complete libgdiplus xvfb xauth postgresql cups printer-driver-cups-pdf fonts-liberation2"
DB=gplx_quocte
DB_CONN="Data Source=127.0.0.1,1433;Initial Catalog=$DB;User ID=gplx;Password=gplx"
STANDIN_PID=/tmp/sqlserver-standin.pid  # the process id of the running SQL Server stand-in, one for the machine as its log

setup() {
    local missing=""
    for p in $PACKAGES; do
        dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
    done
    if [ -n "$missing" ]; then
        apt-get update -qq
        DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
    fi
    # the font the PDF previews ask for (Environment.SpecialFolder.Fonts is ~/.fonts under Mono)
    mkdir -p ~/.fonts
    cp /usr/share/fonts/truetype/liberation2/LiberationSerif-Regular.ttf ~/.fonts/Times.TTF
}

# The printer stand-in: CUPS with a cups-pdf queue "PDF", which writes the printed pages to ~/PDF
printer() {
    pgrep -x cupsd >/dev/null || cupsd  # (lpstat -r answers 0 even when the scheduler is not running)
    for _ in $(seq 20); do lpstat -r 2>/dev/null | grep -q "scheduler is running" && break; sleep 0.5; done
    lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
}

pg() { runuser -u postgres -- "$@"; }

# PostgreSQL, the SQL Server stand-in (stubs/SqlServer) in front of it, and the program's database;
# "fresh" loads the database anew.
database() {
    pg_ctlcluster 15 main start 2>/dev/null || true
    pg psql -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'gplx'" | grep -q 1 ||
        pg psql -qc "CREATE ROLE gplx LOGIN PASSWORD 'gplx'"
    if [ "${1:-}" = fresh ]; then
        [ -f "$STANDIN_PID" ] && kill "$(cat "$STANDIN_PID")" 2>/dev/null && sleep 1 || true
        pg dropdb --if-exists "$DB"
    fi
    local load=""
    if ! pg psql -tAc "SELECT 1 FROM pg_database WHERE datname = '$DB'" | grep -q 1; then
        pg createdb -O gplx "$DB"
        pg psql -q -d "$DB" < stubs/SqlServer/postgres.sql
        load=1
    fi
    if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
        dotnet build -v q -o stubs/SqlServer/bin/run stubs/SqlServer/SqlServer.csproj >/dev/null
        nohup dotnet stubs/SqlServer/bin/run/SqlServer.dll >/tmp/sqlserver-standin.log 2>&1 &
        echo $! > "$STANDIN_PID"
        for _ in $(seq 60); do (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 1; done
    fi
    if [ -n "$load" ]; then
        csharp -r:System.Data -e "var c = new System.Data.SqlClient.SqlConnection(\"$DB_CONN\"); c.Open();
            new System.Data.SqlClient.SqlCommand(System.IO.File.ReadAllText(\"001_PrintGPLX/src/PrintGPLX/Database/gplx_quocte.sql\"), c).ExecuteNonQuery();"
    fi
}

case "${1:-}" in
    test)
        setup
        database fresh
        bash stubs/token/make-token.sh
        printer
        dotnet build 001_PrintGPLX/src/PrintGPLX/PrintGPLX.csproj
        xvfb-run -a dotnet test tests/PrintGPLX.Tests/PrintGPLX.Tests.csproj
        ;;
    start)
        PACKAGES="$PACKAGES xdg-utils mupdf"  # a viewer for the PDF previews
        setup
        database
        bash stubs/token/make-token.sh
        printer
        dotnet build 001_PrintGPLX/src/PrintGPLX/PrintGPLX.csproj
        mono 001_PrintGPLX/src/PrintGPLX/bin/Debug/net48/PrintGPLX.exe
        ;;
    *)
        echo "usage: bash run.sh test|start" >&2
        exit 2
        ;;
esac
