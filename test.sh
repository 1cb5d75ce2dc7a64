#!/usr/bin/env bash
# The tests, one a job, against Default.aspx as ./run.sh serves it.
cd "$(dirname "$0")"
set -m
./run.sh &
trap "kill -- -$!" EXIT
for i in $(seq 60); do page=$(curl -sf http://127.0.0.1:8080/Default.aspx) && break; sleep 2; done
page=$(tr -d '\r\t' <<< "$page")
passed=0 failed=0
check() { if [ "$2" = "$3" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAILED: $1"; fi; }
products=$(for i in $(seq 0 49); do echo "<td>$i</td><td>Name$i</td><td>$((i * 10))</td>"; done)
check "the products grid" "$(grep -o '<td>.*' <<< "$page")" "$products"$'\n'"$products"
setting="RadGrid1 updates RadGrid1 behind RadAjaxLoadingPanel1"
check "ajaxifying the grid" "$(tr -d '\n' <<< "$page" | grep -o 'RadAjax[^"]*">[^<]*')" \
    "RadAjaxManager1\">$setting; $setting"$'\nRadAjaxLoadingPanel1">\nRadAjaxLoadingPanel1">'
echo "$passed passed, $failed failed"
[ $failed = 0 ]
