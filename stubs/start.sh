#!/bin/bash
# Runs S_Link against the servo stand-in (stubs/ServoSim): socat makes a pseudo-terminal pair,
# one end linked as COM$COM in S_Link's output folder, where Mono resolves the port name, the
# other handed to the stand-in, which prints one line per request it receives.
#   COM=5 SERVO_TYPE=21 SERVO_SERIAL=12345 SERVO_VERSION=18 SERVO_CH=0 stubs/start.sh
# (the values shown are the defaults; a version above 15 means S.BUS2)
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
OUT=$ROOT/src/S_Link/bin/Release/net48
SIM=$ROOT/stubs/ServoSim/bin/Release/net48/ServoSim.exe
COM=${COM:-5}
[ -f "$OUT/S_Link.exe" ] || dotnet build "$ROOT/src/S_Link/S_Link.csproj"
[ -f "$SIM" ] || dotnet build "$ROOT/stubs/ServoSim/ServoSim.csproj"
SHIM=${SHIM:-$OUT/libioctlshim.so}
[ -f "$SHIM" ] || SHIM=$ROOT/stubs/bin/Release/net48/libioctlshim.so

cd "$OUT"
# A second start while one runs leaves the running one's stand-in alone.
if [ ! -e "COM$COM" ]; then
    rm -f "COM$COM" servo.pty
    socat pty,raw,echo=0,link="COM$COM" pty,raw,echo=0,link=servo.pty &
    SOCAT_PID=$!
    trap 'kill $SIM_PID $SOCAT_PID 2>/dev/null; rm -f "COM$COM" servo.pty' EXIT
    trap 'exit 130' INT TERM
    for i in $(seq 50); do [ -e servo.pty ] && [ -e "COM$COM" ] && break; sleep 0.1; done
    mono "$SIM" servo.pty --type "${SERVO_TYPE:-21}" --serial "${SERVO_SERIAL:-12345}" \
        --version "${SERVO_VERSION:-18}" --ch "${SERVO_CH:-0}" &
    SIM_PID=$!
fi

# Mono names another running program after its runtime's file, so S_Link runs through a copy of
# the runtime named S_Link, and the single-copy check finds an S_Link that already runs.
[ -x S_Link ] || cp "$(readlink -f "$(command -v mono)")" S_Link
LD_PRELOAD=$SHIM MONO_HELP_VIEWER=xchm ./S_Link S_Link.exe "$@"
# A language change restarts S_Link through mono; the stand-in stays while that copy runs.
while pgrep -f "$OUT/S_Link.exe" >/dev/null; do sleep 1; done
