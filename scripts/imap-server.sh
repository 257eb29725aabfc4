#!/bin/sh
# Starts a local IMAP server (Debian's dovecot-imapd) to try and test the program against:
# 127.0.0.1, user "tester", password "secret"; port 10143 offers STARTTLS, port 10993 implicit
# TLS, both with a self-signed certificate. Prints how to stop it.
set -e
dir=$(mktemp -d /tmp/imap-server.XXXXXX)
chmod 755 "$dir"
mkdir "$dir/home"
chown dovecot:dovecot "$dir/home"
openssl req -x509 -newkey rsa:2048 -nodes -days 30 -subj /CN=localhost \
    -keyout "$dir/key.pem" -out "$dir/cert.pem" 2>/dev/null
echo "tester:{PLAIN}secret" > "$dir/users"
cat > "$dir/dovecot.conf" <<EOF
protocols = imap
listen = 127.0.0.1
base_dir = $dir/run
state_dir = $dir/state
log_path = $dir/dovecot.log
first_valid_uid = 0
disable_plaintext_auth = no
ssl = yes
ssl_cert = <$dir/cert.pem
ssl_key = <$dir/key.pem
ssl_dh = </usr/share/dovecot/dh.pem
passdb {
  driver = passwd-file
  args = $dir/users
}
userdb {
  driver = static
  args = uid=dovecot gid=dovecot home=$dir/home/%u
}
mail_location = maildir:~/Maildir
mail_max_userip_connections = 100
namespace inbox {
  inbox = yes
  separator = /
}
service imap-login {
  inet_listener imap {
    address = 127.0.0.1
    port = 10143
  }
  inet_listener imaps {
    address = 127.0.0.1
    port = 10993
    ssl = yes
  }
}
EOF
dovecot -c "$dir/dovecot.conf"
echo "IMAP server on 127.0.0.1: port 10143 (STARTTLS), port 10993 (TLS); user tester, password secret"
echo "Stop it with: kill $(cat "$dir/run/master.pid")"
