# Shared by test.sh and start.sh: starts what the program needs and stops it again when the script ends.
cleanup_pids=()
cleanup() {
    for pid in "${cleanup_pids[@]}"; do kill "$pid" 2>/dev/null; done
    stop_db
}
trap cleanup EXIT

# An X display for WinForms: the one given, else a private Xvfb.
start_display() {
    if [ -n "${DISPLAY:-}" ] && xdpyinfo >/dev/null 2>&1; then return; fi
    local n=90
    while [ -e "/tmp/.X11-unix/X$n" ] || [ -e "/tmp/.X$n-lock" ]; do n=$((n + 1)); done
    Xvfb ":$n" -screen 0 1366x900x24 -nolisten tcp >/dev/null 2>&1 &
    cleanup_pids+=($!)
    export DISPLAY=":$n"
    for _ in $(seq 50); do [ -e "/tmp/.X11-unix/X$n" ] && break; sleep 0.1; done
}

# PostgreSQL for the SQL Server stand-in: the cluster that answers on STO_PG_PORT, else a private one.
export STO_PG_PORT="${STO_PG_PORT:-55432}"
export STO_SQL_PORT="${STO_SQL_PORT:-14330}"
export STO_PG="Host=127.0.0.1;Port=$STO_PG_PORT;Username=postgres;Database=sto_move"
pg_bin=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -n 1)
as_postgres() {
    if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi
}
start_db() {
    if ! "$pg_bin/pg_isready" -q -h 127.0.0.1 -p "$STO_PG_PORT"; then
        local data="${TMPDIR:-/tmp}/sto_move_pg.$STO_PG_PORT"
        if [ ! -f "$data/PG_VERSION" ]; then
            rm -rf "$data" && mkdir -p "$data"
            [ "$(id -u)" = 0 ] && chown postgres "$data"
            as_postgres "$pg_bin/initdb" -D "$data" -U postgres -A trust -E UTF8 >/dev/null || return 1
        fi
        as_postgres "$pg_bin/pg_ctl" -D "$data" -o "-p $STO_PG_PORT -k /tmp -c listen_addresses=127.0.0.1" -l "$data/log" -w start >/dev/null || return 1
        pg_data="$data"
    fi
    local psql=("$pg_bin/psql" -q -h 127.0.0.1 -p "$STO_PG_PORT" -U postgres -v ON_ERROR_STOP=1)
    "${psql[@]}" -d postgres -tc "SELECT 1 FROM pg_database WHERE datname = 'sto_move'" | grep -q 1 \
        || "${psql[@]}" -d postgres -c "CREATE DATABASE sto_move ENCODING 'UTF8' TEMPLATE template0" || return 1
    "${psql[@]}" -d sto_move -c "ALTER DATABASE sto_move SET search_path = dbo, public" || return 1
    "${psql[@]}" -d sto_move -f db/sto_move.sql >/dev/null || return 1
}
stop_db() {
    [ -n "${pg_data:-}" ] && as_postgres "$pg_bin/pg_ctl" -D "$pg_data" -m fast stop >/dev/null 2>&1
}

# The SQL Server stand-in on 127.0.0.1:STO_SQL_PORT.
start_sqlserver() {
    dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll >"${TMPDIR:-/tmp}/sto_move_sqlserver.log" 2>&1 &
    cleanup_pids+=($!)
    for _ in $(seq 100); do
        (exec 3<>"/dev/tcp/127.0.0.1/$STO_SQL_PORT") 2>/dev/null && return 0
        sleep 0.1
    done
    echo "the SQL Server stand-in did not start" >&2
    return 1
}

# Everything the program needs: the database, the SQL Server stand-in and a display.
start_services() {
    start_db || { echo "the database did not start" >&2; return 1; }
    start_sqlserver || return 1
    start_display
}
