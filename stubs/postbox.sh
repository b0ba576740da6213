#!/usr/bin/env bash
# Builds and starts the PostBox e-document web service stand-in (stubs/PostBox, for tests and examples only)
# in the background on http://127.0.0.1:${POSTBOX_PORT:-8085}/PostBoxService.svc, with its data file
# stubs/PostBox/postbox-data.json. Stops the one that it started before (pid in stubs/.run/postbox.pid), so a
# second run leaves one fresh stand-in; log in stubs/.run/postbox.log. Returns when the stand-in answers.
set -e
cd "$(dirname "$0")"
port=${POSTBOX_PORT:-8085}
mkdir -p .run
if [ -f .run/postbox.pid ]; then
    eski=$(cat .run/postbox.pid)
    if grep -q PostBoxStandIn /proc/$eski/cmdline 2> /dev/null; then
        kill $eski
        while kill -0 $eski 2> /dev/null; do sleep 0.1; done
    fi
    rm -f .run/postbox.pid
fi
dotnet build PostBox --nologo -v q > .run/postbox-build.log 2>&1 || { cat .run/postbox-build.log >&2; exit 1; }
nohup dotnet PostBox/bin/Debug/net10.0/PostBoxStandIn.dll $port < /dev/null > .run/postbox.log 2>&1 &
echo $! > .run/postbox.pid
# Ready when a Logout (of no session) gets its SOAP answer.
for i in $(seq 100); do
    curl -sf -o /dev/null -H 'Content-Type: text/xml; charset=utf-8' -H 'SOAPAction: "http://tempuri.org/IPostBoxService/Logout"' \
        -d '<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body><Logout xmlns="http://tempuri.org/"/></s:Body></s:Envelope>' \
        http://127.0.0.1:$port/PostBoxService.svc && exit 0
    kill -0 $(cat .run/postbox.pid) 2> /dev/null || break
    sleep 0.2
done
echo "postbox.sh: the stand-in does not answer on 127.0.0.1:$port, see stubs/.run/postbox.log" >&2
exit 1
