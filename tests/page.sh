#!/usr/bin/env bash
# Serves the page as `make start` does, on a fixed date, and checks the calendar on first load and after a postback.
cd "$(dirname "$0")/.." || exit 1
set -m
make start FASTCGI="faketime '2026-12-13 12:00:00' fastcgi-mono-server4" >/dev/null 2>&1 &
trap "kill -- -$!" EXIT
url=http://127.0.0.1:8080/Default.aspx
passed=0 failed=0

check() { # $1: which answer, $2: the page
	local days=$(grep -o 'color:White">[0-9]*<' <<<"$2" | tr -dc '0-9 \n' | xargs)
	local wrong=$([[ $2 == *'>2026 December<'* ]] || echo month)
	[ "$days" = "13 15 17 19 21" ] || wrong+=" selected: $days"
	for tip in 1:"Session not offered or it is a holiday." 5:"Seats are not available." 1:"1 seat is available" \
		1:"2 seats are available" 1:"3 seats are available" 1:"4 seats are available"; do
		[ "$(grep -o "title=\"${tip#*:}\"" <<<"$2" | wc -l)" = "${tip%%:*}" ] || wrong+=" tooltip: ${tip#*:}"
	done
	if [ -z "$wrong" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL $1:$wrong"; fi
}

for i in $(seq 120); do page=$(curl -sf $url) && break; sleep 1; done
check "first load" "$page"
field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<<"$page"; }
check postback "$(curl -sf $url --data-urlencode __VIEWSTATE="$(field __VIEWSTATE)" --data-urlencode __EVENTVALIDATION="$(field __EVENTVALIDATION)")"
echo "$passed passed, $failed failed"
[ $failed = 0 ]
