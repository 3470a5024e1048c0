#!/usr/bin/env bash
# Stand-in network for the cameras, recorders and switches: makes the network namespace "acdev"
# joined to the PC by a veth pair (PC side acpc0 = 10.77.0.1/24 in the root namespace, device side
# acdev0 in the namespace carrying every device address of the data file), and starts the device
# stand-in (DeviceStandIn.exe) inside it. Needs root and iproute2.
# With PC_NS=<name> set, the PC side acpc0 goes into a network namespace of that name instead of the
# root namespace, as its one NIC (for EasySetup: ip netns exec <name> mono EasySetup.exe).
#
#   stubs/netns.sh up [data file]   (re)make the namespace and start the stand-in; without a data
#                                   file it writes a default one (two cameras and a recorder)
#   stubs/netns.sh down             stop the stand-in and remove the namespace and veth pair
#
# The stand-in exe is taken from $STANDIN_EXE, else bin/DeviceStandIn.exe beside this folder.
set -euo pipefail
NS=acdev
PC_IF=acpc0
DEV_IF=acdev0
PC_IP=10.77.0.1
PC_NS=${PC_NS:-}
RUN=${STANDIN_RUN:-/tmp/acstandin}
HERE=$(cd "$(dirname "$0")" && pwd)
EXE=${STANDIN_EXE:-$HERE/../bin/DeviceStandIn.exe}

down() {
  if [ -f "$RUN/pid" ]; then
    pid=$(cat "$RUN/pid")
    kill "$pid" 2>/dev/null || true
    for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
    rm -f "$RUN/pid"
  fi
  ip netns del "$NS" 2>/dev/null || true
  ip link del "$PC_IF" 2>/dev/null || true
  [ -z "$PC_NS" ] || ip netns del "$PC_NS" 2>/dev/null || true
}

# runs a command on the PC side (the root namespace, or PC_NS)
pc() {
  if [ -n "$PC_NS" ]; then ip netns exec "$PC_NS" "$@"; else "$@"; fi
}

default_data() {
  cat > "$1" <<'DATA'
[10.77.0.2]
kind=camera
model=SP302
version=1.20
mac=00:80:45:00:00:02
serial=SN0002
user=admin
password=12345
title=Entrance
ftpserver=1
telnetserver=1
mask=255.255.255.0
gateway=10.77.0.1
file./log/system.log=boot ok\nnetwork up
file./setup/setup.dat=TITLE=Entrance

[10.77.0.3]
kind=camera
model=SP302
version=2.10
mac=00:80:45:00:00:03
serial=SN0003
user=admin
password=12345
title=Parking
ftpserver=0
telnetserver=1
mask=255.255.255.0
gateway=10.77.0.1
file./log/system.log=boot ok

[10.77.0.4]
kind=recorder
model=NV200
version=1.30
mac=00:80:45:00:00:04
serial=SN0004
user=admin
password=12345
mask=255.255.255.0
gateway=10.77.0.1
camport=10.77.0.14
camportmac=00:80:45:00:01:04
file./face/face.bin=FACEDATA
DATA
}

up() {
  down
  mkdir -p "$RUN"
  DATA=${1:-$RUN/devices.ini}
  [ -n "${1:-}" ] || default_data "$DATA"
  [ -f "$EXE" ] || { echo "netns.sh: $EXE not found (build stubs/DeviceStandIn first)" >&2; exit 1; }
  ip netns add "$NS"
  ip link add "$PC_IF" type veth peer name "$DEV_IF"
  ip link set "$DEV_IF" netns "$NS"
  if [ -n "$PC_NS" ]; then
    ip netns add "$PC_NS"
    ip link set "$PC_IF" netns "$PC_NS"
    pc ip link set lo up
  fi
  pc ip addr add "$PC_IP/24" dev "$PC_IF"
  pc ip link set "$PC_IF" up
  # Keep the other addresses when a device's (primary) address is removed by an IP change.
  ip netns exec "$NS" sh -c "echo 1 > /proc/sys/net/ipv4/conf/all/promote_secondaries; echo 1 > /proc/sys/net/ipv4/conf/$DEV_IF/promote_secondaries"
  ip netns exec "$NS" ip link set lo up
  ip netns exec "$NS" ip link set "$DEV_IF" up
  # Device addresses: the section names of the data file and the recorders' camport= addresses.
  for a in $(sed -n -e 's/^\[\([0-9.]*\)\].*/\1/p' -e 's/^camport=\([0-9.]*\).*/\1/p' "$DATA"); do
    ip netns exec "$NS" ip addr add "$a/24" dev "$DEV_IF"
  done
  # A default route lets the devices answer BOOTP to the limited broadcast address.
  ip netns exec "$NS" ip route add default dev "$DEV_IF"
  ip netns exec "$NS" env MONO_IOMAP=all setsid mono "$EXE" "$DATA" "$DEV_IF" > "$RUN/standin.log" 2>&1 < /dev/null &
  echo $! > "$RUN/pid"
  for _ in $(seq 1 100); do
    grep -q "ready" "$RUN/standin.log" 2>/dev/null && return 0
    kill -0 "$(cat "$RUN/pid")" 2>/dev/null || break
    sleep 0.1
  done
  echo "netns.sh: the stand-in did not start:" >&2
  cat "$RUN/standin.log" >&2
  exit 1
}

case "${1:-}" in
  up) up "${2:-}" ;;
  down) down ;;
  *) echo "usage: $0 up [data file] | down" >&2; exit 2 ;;
esac
