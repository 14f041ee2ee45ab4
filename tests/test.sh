#!/bin/sh
# Starts the site as start.sh does, checks the hold-sync page and its error path with curl, stops what it started.
cd "$(dirname "$0")/.."
sh start.sh &
SITE=$!
trap 'kill $SITE' EXIT
URL=http://127.0.0.1:8080/PaymentGateway
for i in $(seq 60); do curl -sf -o /dev/null $URL/Error.aspx && break; sleep 1; done
PASSED=0
FAILED=0
result() { if [ $1 = 0 ]; then PASSED=$((PASSED + 1)); else FAILED=$((FAILED + 1)); echo "FAIL: $2"; fi; }

FIELDS="BankId=B1 USER_LANG_ID=L2 AppType=A3 UserType=U4 CG=C5 MD=M6 PID=P7 ITC=I8 PRN=R9 AMT=10.50 DMT=D11 ACT=X12 ClientCode=K13 CRN=N14 RU=R15 REQTYPE=T16"
QUERY="$(echo $FIELDS | tr ' ' '&' | sed 's/AMT=10.50/AMT=%2010.50%20/')&SYNOROHoldSyncurl=http://127.0.0.1:9/hold"
FORM="<form method=\"post\" action=\"http://127.0.0.1:9/hold\">
<input name=\"Init\" id=\"Init\" type=\"hidden\" />
$(for F in $FIELDS; do echo "<input name=\"${F%=*}\" id=\"${F%=*}\" type=\"hidden\" value=\"${F#*=}\" />"; done)"
case "$(curl -s -w %{http_code} "$URL/RequestSynoroHoldSync.aspx?$QUERY")" in *"$FORM"*200) OK=0;; *) OK=1;; esac
result $OK "hold-sync form"

LOG="src/App_Data/PG_$(date +%Y%m%d).log"
LINES=$(cat $LOG 2>/dev/null | grep -c 'RequestSynoroHoldSync.aspx Page_Load')
OK=0
[ "$(curl -s -o /dev/null -w '%{http_code} %{redirect_url}' "$URL/RequestSynoroHoldSync.aspx?BankId=B1")" = "302 $URL/Error.aspx" ] || OK=1
[ "$(curl -s -o /dev/null -w %{http_code} $URL/Error.aspx)" = 200 ] || OK=1
[ "$(grep -c 'RequestSynoroHoldSync.aspx Page_Load' $LOG)" -gt $LINES ] || OK=1
result $OK "error path"

echo "$PASSED passed, $FAILED failed"
[ $FAILED = 0 ]
