#!/usr/bin/env bash
# Starts Debian's pyftpdlib on 127.0.0.1:21 (unless it already runs) with the user and password that
# the update service (UpdateCenter) hands out, serving /srv/updatecenter-ftp. Fills it with folders that the
# service names: an update for VeldalioInt and for Ceo, and Ceo/Test with none.
set -e
raiz=/srv/updatecenter-ftp
mkdir -p $raiz/veldalio/data/UpdateCenter/VeldalioInt/Default $raiz/talrerex/data/UpdateCenter/Ceo/Default \
	$raiz/talrerex/data/UpdateCenter/Ceo/Test
echo 1.0.5.43 > $raiz/veldalio/data/UpdateCenter/VeldalioInt/Default/versao.txt
echo 2.0.4.36 > $raiz/talrerex/data/UpdateCenter/Ceo/Default/versao.txt

if ! (exec 3<>/dev/tcp/127.0.0.1/21) 2>/dev/null; then
	# pyftpdlib reads its own working folder at each CWD: start it in the served one
	cd $raiz
	nohup /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 21 -d $raiz -u ftp-user-001 -P '<ftp-password>' \
		> /tmp/updatecenter-ftp.log 2>&1 &
	for i in $(seq 20); do (exec 3<>/dev/tcp/127.0.0.1/21) 2>/dev/null && break; sleep 1; done
fi
