#!/bin/bash
# Starts ./run.sh, checks each job over HTTP, prints "N passed, N failed" and stops what it started.
cd "$(dirname "$0")"
./run.sh > run.log 2>&1 &
server=$!
trap 'kill $server; wait' EXIT
url=http://127.0.0.1:8080
for i in $(seq 120); do curl -sf $url/ > /dev/null && break; sleep 1; done
passed=0 failed=0
check() {
    local name=$1 out=$2 pattern
    shift 2
    for pattern in "$@"; do
        if ! grep -q -- "$pattern" <<< "$out"; then
            failed=$((failed + 1)); echo "FAIL: $name: no '$pattern'"; return
        fi
    done
    passed=$((passed + 1)); echo "ok: $name"
}
name="Tea pot $$"
check "home page" "$(curl -s $url/)" "Welcome to My Shop" 'href="/Products"' 'href="/Offer"' 'href="/Home/About"'
check "about page" "$(curl -s -i $url/Home/About)" "200 OK" "<h2>About</h2>"
check "offer page" "$(curl -s -i $url/Offer)" "200 OK" "<h2>Offer</h2>"
check "create form" "$(curl -s $url/Products/Create)" 'method="post"' 'name="Name"' 'name="Price"' 'name="Description"'
check "add a product" "$(curl -s -i -d "Name=$name&Price=12.50&Description=Blue china" $url/Products/Create)" "302 Found" "Location: /Products"
list=$(curl -s $url/Products)
check "product list" "$list" "$name</a> 12.50" 'href="/Products/Create"'
details=$(grep -o "/Products/Details/[0-9]*\">$name<" <<< "$list" | cut -d'"' -f1)
check "product details" "$(curl -s $url$details)" "<h2>$name</h2>" "12.50" "Blue china" 'href="/Products"'
check "Error view for a failing request" "$(curl -s -i $url/Products/Details/x)" "500 Internal" "<h2>Error</h2>"
check "empty Name is refused" "$(curl -s -d "Name=&Price=none-$$" $url/Products/Create; echo; curl -s $url/Products | grep -c "none-$$")" 'name="Name"' "field-validation-error" "^0$"
echo "$passed passed, $failed failed"
[ $failed -eq 0 ]
