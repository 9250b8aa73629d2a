#!/usr/bin/env bash
# Stand-in helper: starts the reader stand-in (stubs/ReaderStub, a device stand-in) behind a
# pseudo-terminal made by socat, linked as /dev/ttyUSB_NAME, a name that holds "COM" (which
# ConnectWithVCP needs) and that Mono's SerialPort.GetPortNames() lists. It also builds
# stubs/bin/libptyshim.so, which the program that opens the port needs in LD_PRELOAD.
#   stubs/reader.sh COM7      # port /dev/ttyUSB_COM7; stop it with Ctrl-C
#   touch /tmp/norvitor-stub-COM7.trigger   # presses the trigger key once
set -e
here=$(cd "$(dirname "$0")" && pwd)
name=${1:-COM7}
mkdir -p "$here/bin"
[ -f "$here/bin/libptyshim.so" ] || gcc -shared -fPIC -o "$here/bin/libptyshim.so" "$here/ptyshim.c" -ldl
exe="$here/ReaderStub/bin/Debug/net48/ReaderStub.exe"
[ -f "$exe" ] || dotnet build "$here/ReaderStub/ReaderStub.csproj" -v q -nologo >/dev/null
exec socat "PTY,link=/dev/ttyUSB_$name,raw,echo=0" "EXEC:mono $exe $name"
