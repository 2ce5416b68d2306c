#!/usr/bin/env bash
# Stand-in for the Windows domain and the SQL Server that WindowsFormsApplication1 logs in to with
# integrated security: a throwaway Kerberos realm (its KDC on a loopback port, a user with a ticket
# and the service principal MSSQLSvc/localhost) and the TDS stand-in in SqlServer/ on
# localhost:1433 over a fresh copy of Virgo. Runs the command it is given in that environment,
# then stops what it started.
# Usage: stubs/with-sqlserver.sh COMMAND [ARGS...]   (build the solution first)
set -e
here=$(cd "$(dirname "$0")" && pwd)
work=$(mktemp -d)
pids=()
trap 'kill "${pids[@]}" 2>/dev/null; wait 2>/dev/null; rm -rf "$work"' EXIT
export KRB5_CONFIG=$work/krb5.conf KRB5_KDC_PROFILE=$work/kdc.conf KRB5CCNAME=FILE:$work/ccache
cat > "$KRB5_CONFIG" <<EOF
[libdefaults]
    default_realm = VIRGO.TEST
    dns_lookup_realm = false
    dns_lookup_kdc = false
    dns_canonicalize_hostname = false
    rdns = false
[realms]
    VIRGO.TEST = {
        kdc = 127.0.0.1:60088
    }
[domain_realm]
    localhost = VIRGO.TEST
EOF
cat > "$KRB5_KDC_PROFILE" <<EOF
[realms]
    VIRGO.TEST = {
        database_name = $work/principal
        key_stash_file = $work/stash
        acl_file = $work/kadm5.acl
        kdc_listen = 127.0.0.1:60088
        kdc_tcp_listen = 127.0.0.1:60088
    }
EOF
kdb5_util create -s -r VIRGO.TEST -P "$(head -c 12 /dev/urandom | base64)" > /dev/null
kadmin.local -q "addprinc -randkey guest" > /dev/null 2>&1
kadmin.local -q "addprinc -randkey MSSQLSvc/localhost" > /dev/null 2>&1
kadmin.local -q "ktadd -k $work/guest.keytab guest" > /dev/null 2>&1
krb5kdc -n -P "$work/kdc.pid" 2> /dev/null & pids+=($!)
dotnet "$here/SqlServer/bin/Debug/net10.0/SqlServer.dll" "$work/virgo.db" "$here/../003_WindowsFormsApplication1/Virgo.sql" > "$work/sqlserver.log" & pids+=($!)
for i in $(seq 100); do
    kinit -k -t "$work/guest.keytab" guest 2> /dev/null && (exec 3<> /dev/tcp/127.0.0.1/1433) 2> /dev/null && break
    [ "$i" = 100 ] && { echo "the SQL Server stand-in did not start" >&2; exit 1; }
    sleep 0.2
done
"$@"
