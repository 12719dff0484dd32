#!/usr/bin/env bash
# Starts a program of the suite under Mono. The SQL Server stand-in (stubs/SqlServer) is started
# first on 127.0.0.1,14330 - the address in the programs' App.config - when nothing listens there;
# its data file is $GARLELIA_DATA (default ~/.garlelia/GARLELIA.db), made from
# 001_GARLELIABrarorex/Database when it does not exist yet.
# Usage: bash start.sh garlelia | solrabex | hallticket IDENTITY-CARD-NO | standin
set -euo pipefail
cd "$(dirname "$0")"
[ -f stubs/SqlServer/bin/Release/net10.0/SqlServer.dll ] && [ -f 002_SolraBex/bin/Release/net48/SolraBex.exe ] \
  && [ -f 001_GARLELIABrarorex/bin/Release/net48/GARLELIA.Brarorex.exe ] && [ -f stubs/SmsGateway/bin/Release/net10.0/SmsGateway.dll ] \
  || dotnet build GARLELIA.slnx -c Release -nologo -v quiet
data=${GARLELIA_DATA:-$HOME/.garlelia/GARLELIA.db}
mkdir -p "$(dirname "$data")"
if ! (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null; then
  nohup dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll 14330 "$data" 001_GARLELIABrarorex/Database \
    > "$(dirname "$data")/standin.log" 2>&1 &
  for _ in $(seq 1 300); do (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null && break; sleep 0.2; done
fi
# The main program sends SMS to the gateway stand-in (App.config SmsGatewayUrl, 127.0.0.1:14331), which
# keeps each message in sms.txt beside the data file.
if [ "${1:-}" = garlelia ] && ! (exec 3<>/dev/tcp/127.0.0.1/14331) 2>/dev/null; then
  nohup dotnet stubs/SmsGateway/bin/Release/net10.0/SmsGateway.dll 14331 "$(dirname "$data")/sms.txt" \
    > "$(dirname "$data")/smsgateway.log" 2>&1 &
fi
export MONO_IOMAP=all
case "${1:-}" in
  garlelia)   exec mono 001_GARLELIABrarorex/bin/Release/net48/GARLELIA.Brarorex.exe ;;
  solrabex)   exec mono 002_SolraBex/bin/Release/net48/SolraBex.exe ;;
  hallticket) exec mono 003_InstituteExamination/Example/bin/Release/net48/HallTicketExample.exe "${2:?identity card number}" ;;
  standin)    echo "SQL Server stand-in on 127.0.0.1,14330 (data file $data)" ;;
  *)          echo "usage: bash start.sh garlelia | solrabex | hallticket IDENTITY-CARD-NO | standin" >&2; exit 2 ;;
esac
