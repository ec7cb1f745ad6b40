# Starts the card service stand-in (stubs/CardService) on this machine in the background and
# stops it when the calling script exits. Sourced by run.sh and test.sh.
dotnet stubs/CardService/bin/Debug/net10.0/CardService.dll --urls http://127.0.0.1:5731 > /dev/null 2>&1 &
SERVICE_PID=$!
trap 'kill $SERVICE_PID 2>/dev/null' EXIT
for i in $(seq 100); do
    (echo > /dev/tcp/127.0.0.1/5731) 2>/dev/null && break
    sleep 0.2
done
