#!/usr/bin/env bash
# 生成全部程序，需要时启动 Xvfb 和替身服务器（结束时停止自己启动的），然后：
#   bash run.sh test                          运行全部测试
#   bash run.sh platform                      运行软件运行平台（使用本机的替身服务器）
#   bash run.sh download 地址 目标目录 软件名称 清单文件   单独运行下载器（清单文件放在下载器旁边）
set -eu
cd "$(dirname "$0")"
dotnet build 软件运行平台.slnx -nologo -v q -clp:ErrorsOnly
export MONO_IOMAP=all
started=()
trap 'for p in "${started[@]}"; do kill "$p" 2>/dev/null || true; done' EXIT
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :99 >/dev/null 2>&1 & started+=($!)
  export DISPLAY=:99
fi
if ! (exec 3<>/dev/tcp/localhost/3629) 2>/dev/null; then
  (cd stubs/jbWebServices && exec dotnet bin/Debug/net10.0/jbWebServices.dll >/dev/null) & started+=($!)
  until (exec 3<>/dev/tcp/localhost/3629) 2>/dev/null; do sleep 0.5; done
fi
case "${1:-test}" in
  test)
    cd tests/bin/Debug/net48
    status=0; mono Tests.exe -noColor | tee /tmp/测试结果.txt || status=$?
    sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' /tmp/测试结果.txt |
      while read -r total errors failed; do echo; echo "$((total - errors - failed)) passed, $((errors + failed)) failed"; done
    exit $status ;;
  platform)
    cd 软件运行平台/bin/Debug/net48
    [ -f User.dat ] || echo 8001 > User.dat
    sed -i 's/key="局域网" value="true"/key="局域网" value="false"/' 软件运行平台.exe.config
    mono 软件运行平台.exe ;;
  download)
    shift; cd 捷豹系列软件下载更新/bin/Debug/net48 && mono 捷豹系列软件下载更新.exe "$@" ;;
esac
