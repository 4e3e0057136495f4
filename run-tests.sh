#!/bin/sh
# Builds the solution and runs the tests under Xvfb and Mono, in the plant's culture (zh-CN).
set -e
cd "$(dirname "$0")"
dotnet build Report.sln -c Debug
cd tests/bin/Debug/net48
MONO_IOMAP=all LANG=zh_CN.UTF-8 xvfb-run -a mono Report.Tests.exe "$@"
