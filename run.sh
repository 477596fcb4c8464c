#!/usr/bin/env bash
# Inicia o programa com o seu banco. Sem tela, use: xvfb-run -a bash run.sh
set -euo pipefail
cd "$(dirname "$0")"
bash db/iniciar.sh
[ -f src/bin/Debug/net48/Estoque.exe ] || dotnet build src/Estoque.csproj
MONO_IOMAP=all exec mono src/bin/Debug/net48/Estoque.exe
