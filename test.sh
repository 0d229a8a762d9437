#!/bin/bash
setsid make -s run &> /dev/null & pid=$!
trap 'kill -- -$pid' EXIT
sqlite3 src/App_Data/QuasaLia.db "INSERT OR REPLACE INTO ProjectCreationCode VALUES ('ok', 0, '2999-01-01'), ('used', 1, '2999-01-01'), ('old', 0, '2000-01-01')"
url=http://127.0.0.1:8080/CreationCodeCheck.aspx
form=$(curl -s --retry 30 --retry-delay 1 --retry-connrefused $url | sed -n 's/.*name="\(__[A-Z]*\)" id=.* value="\([^"]*\)".*/--data-urlencode \1=\2/p')
pass=0 fail=0
check() {
    if curl -si $form --data-urlencode "txtCreationCode=$1" -d "ibtnGoCreateProject.x=5&ibtnGoCreateProject.y=5" $url | grep -q "$2"
    then pass=$((pass + 1)); else fail=$((fail + 1)); echo "failed: '$1'"; fi
}
check ' ok ' '^Location: .*CreationCode=ok'
check used alert
check old alert
check '' alert
echo "$pass passed, $fail failed"
[ $fail = 0 ]
