#!/usr/bin/env bash
# Runs Galnovo under Mono the way a user runs it:  ./galnovo.sh start  |  ./galnovo.sh test [xunit options]
# Stand-in for what Windows gives the program and Mono does not (see README): a folder for
# drive C: with the program at C:\Galnovo (every casing the code writes), the registry key
# HKCU\Control Panel\International, unzip.exe on the PATH, and the SQL Server and web
# stand-ins, which the program reaches as its HTTP proxy and through con.txt.
set -u
here=$(cd "$(dirname "$0")" && pwd)
run=${GALNOVO_HOME:-$HOME/.galnovo}
# The tests make their own drive, store and ports, so they leave a user's data alone.
[ "${1:-}" = test ] && run=${GALNOVO_HOME:-$HOME/.galnovo-test} && : ${GALNOVO_SQLPORT:=14331} ${GALNOVO_WEBPORT:=18081}
drive=$run/drive
app="$drive/c:/Galnovo"
sqlport=${GALNOVO_SQLPORT:-14330}
webport=${GALNOVO_WEBPORT:-18080}
out=$here/src/bin/Debug/net48

dotnet build "$here/Galnovo.slnx" -nologo -v q -clp:ErrorsOnly || exit 1

mkdir -p "$app" "$run/web" "$run/bin" "$HOME/.mono/registry/CurrentUser/control panel/international"
[ -e "$drive/C:" ] || ln -s c: "$drive/C:"
[ -e "$app/../galnovo" ] || ln -s Galnovo "$drive/c:/galnovo"
[ -e "$app/Pdf" ] || ln -s pdf "$app/Pdf"
[ -e "$app/Uploaddb" ] || ln -s UploadDb "$app/Uploaddb"
# Mono maps backslashes only in full paths: C:\ paths resolve from the drive folder (and from
# C:\Galnovo, where the test runner works), and CreateDirectory takes a relative one literally.
mkdir -p "$drive/c:/uploaded/dolphin" "$app/CsvFiles/log"
for d in uploaded 'uploaded\dolphin'; do [ -e "$drive/c:\\$d" ] || ln -s "c:/${d/\\//}" "$drive/c:\\$d"; done
[ -e "$app/c:" ] || { ln -s .. "$app/c:"; ln -s .. "$app/C:"; }
cp -r "$out/." "$app/"
# Mono names a running process after the file it executes: a copy of mono named Galnovo lets
# the program's single-copy check see a copy that is already running.
cmp -s "$(readlink -f "$(command -v mono)")" "$run/bin/Galnovo" || cp -f "$(readlink -f "$(command -v mono)")" "$run/bin/Galnovo"

pids=""
trap 'kill $pids 2>/dev/null' EXIT
mono "$here/stubs/SqlServer/bin/Debug/net48/SqlServer.exe" "$sqlport" "$run/central.db" ${GALNOVO_SEED:-} & pids="$pids $!"
mono "$here/stubs/WebHost/bin/Debug/net48/WebHost.exe" "$webport" "$run/web" "$sqlport" "$run/tls" & pids="$pids $!"
for i in $(seq 50); do
  (echo > /dev/tcp/127.0.0.1/$sqlport) 2>/dev/null && (echo > /dev/tcp/127.0.0.1/$webport) 2>/dev/null && break
  sleep 0.2
done
# Mono trusts the web stand-in's https certificates once its CA is in the user's store.
[ -e "$run/tls/.synced" ] || { cert-sync --quiet --user "$run/tls/ca.pem" && touch "$run/tls/.synced"; }

export MONO_IOMAP=all http_proxy=http://127.0.0.1:$webport https_proxy=http://127.0.0.1:$webport no_proxy=
export PATH="$here/stubs/unzip/path:$run/bin:$PATH" GALNOVO_WEB="$run/web"
cd "$drive"
xrun() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "-screen 0 1280x800x24" "$@"; fi; }

case "${1:-start}" in
start)
  xrun "$run/bin/Galnovo" "$app/Galnovo.exe"
  ;;
test)
  # The tests run from C:\Galnovo too, so the program's paths resolve as they do for a user.
  cp -r "$here/tests/Galnovo.Tests/bin/Debug/net48/." "$app/"
  cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/* "$app/"
  xrun mono "$app/xunit.console.exe" "$app/Galnovo.Tests.dll" -noshadow -noappdomain -parallel none "${@:2}" | tee "$run/test.log"
  line=$(grep -E "Total: [0-9]+" "$run/test.log" | tail -1)
  total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/'); failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
  errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/'); skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
  [ -n "$line" ] || { total=0; failed=0; errors=1; skipped=0; }
  echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
  [ "$((failed + errors))" = 0 ] && [ "$total" != 0 ]
  ;;
esac
