#!/usr/bin/env bash
# Starts the SMTP server that the mail tests send to: Debian's aiosmtpd (a real package, not a stand-in)
# on 127.0.0.1:${SMTP_PORT:-2525}. It keeps every message, with its envelope in the X-MailFrom and X-RcptTo
# headers, in the Maildir stubs/.run/mail. Installs python3-aiosmtpd when missing; does nothing when this
# checkout's server already listens.
set -e
cd "$(dirname "$0")"
port=${SMTP_PORT:-2525}
if [ "$(dpkg-query -W -f='${Status}' python3-aiosmtpd 2> /dev/null)" != "install ok installed" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y python3-aiosmtpd
fi
dinliyor() { (exec 3<> /dev/tcp/127.0.0.1/$port) 2> /dev/null; }
if dinliyor; then
    kill -0 "$(cat .run/smtp.pid 2> /dev/null)" 2> /dev/null && exit 0
    echo "smtp.sh: another program (another checkout's server?) holds 127.0.0.1:$port; set SMTP_PORT" >&2
    exit 1
fi
mkdir -p .run
# Debian's own python3, where the package is installed (a python3 earlier on PATH may not have it).
nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:$port -c aiosmtpd.handlers.Mailbox "$PWD/.run/mail" < /dev/null > .run/smtp.log 2>&1 &
echo $! > .run/smtp.pid
for i in $(seq 50); do dinliyor && exit 0; sleep 0.2; done
echo "smtp.sh: nothing listens on 127.0.0.1:$port, see stubs/.run/smtp.log" >&2
exit 1
