#!/usr/bin/env bash
# Run wrapper for the stand-ins: runs CMD... (in a working folder of its own) with the launcher's
# servers, name resolution, desktop and tools stood in, then stops the servers.
#   stubs/run.sh CMD...
# As root, inside a mount namespace of its own: /etc/hosts is replaced for CMD alone.
# STUBS_WORK is the working folder and STUBS_LOG the stand-ins' record of what they were asked.
set -eu
root=$(cd "$(dirname "$0")/.." && pwd)
if [ -z "${STUBS_NS:-}" ]; then
  STUBS_NS=1 exec unshare -m --propagation private bash "$0" "$@"
fi
mount --bind "$root/stubs/hosts" /etc/hosts

work=$(mktemp -d /tmp/selvotix.XXXXXX)
export STUBS_WORK=$work STUBS_LOG=$work/stubs.log
touch "$STUBS_LOG"
pids=()
cleanup() {
  kill "${pids[@]}" "$(cat "$work/https.pid" 2>/dev/null)" 2>/dev/null || true
  rm -f "/Program Files (x86)" /Windows/Notepad.exe
  rmdir /Windows 2>/dev/null || true
  rm -rf "$work/testhost"
}
trap cleanup EXIT

dotnet build "$root/stubs/Tool/Tool.csproj" -nologo -v q >/dev/null
dotnet build "$root/001_DalriLin/DalriLin.csproj" -nologo -v q >/dev/null
tool=$root/stubs/Tool/bin/Debug/net48/Tool.exe
launcher=$root/001_DalriLin/bin/Debug/net48
cp "$tool" "$launcher/apps/IDCopy.exe"

# Download server folder, laid out as the code's URLs; each setup installs its own tool.
tools=$work/www/SelvoTix/SelvoTix_Tools
mkdir -p "$tools/Launcher"
sed -n 's:.*<Version>\(.*\)</Version>.*:\1:p' "$root/001_DalriLin/DalriLin.csproj" | tr -d '\n' > "$tools/Launcher/version.txt"
cp "$tool" "$tools/Launcher/SelvoTixLauncherSetup.exe"
while IFS='|' read -r setup exe; do
  mkdir -p "$tools/$(dirname "$setup")"
  { cat "$tool"; printf '\nINSTALL=%s\n' "$exe"; } > "$tools/$setup"
done <<'LIST'
ConfluenceConvertor/ConfluenceConvertorSetup.exe|C:\Program Files (x86)\SelvoTix Confluence Convertor\Confluence Convertor.exe
DITATools/DITAToolsSetup.exe|C:\Program Files (x86)\DITA Tools\DITA Tools.exe
DITAZip/DITAZipSetup.exe|C:\Program Files (x86)\SelvoTix DITAZip\DITAZip.exe
EmailTemplates/EmailTemplatesSetup.exe|C:\Program Files (x86)\SelvoTix Email Templates\SelvoTix Email Templates.exe
PubAssistFTP/PubAssistFTPSetup.exe|C:\Program Files (x86)\SelvoTix PubAssist FTP\PubAssist FTP.exe
ReleaseCalendarCreator/ReleaseCalendarCreatorSetup.exe|C:\Program Files (x86)\SelvoTix Release Calendar Creator\Release Calendar Creator.exe
RevHst/RevisionHistoryCreatorSetup.exe|C:\Program Files (x86)\SelvoTix Revision History Creator\RevisionHistoryCreator.exe
MappedPaths/MappedPathsConvertorSetup.exe|C:\Program Files (x86)\Mapped Paths Convertor\Mapped Paths Convertor.exe
LIST

# Installed at start, by their setups: DITAZip, Email Templates, Calendar Creator; the others are missing.
# Mono looks for C:\Program Files (x86)\... in the working folder by its literal name, reads its
# version from the folder tree C:/Program Files (x86)/... there, and runs it from /Program Files (x86).
for setup in DITAZip/DITAZipSetup.exe EmailTemplates/EmailTemplatesSetup.exe ReleaseCalendarCreator/ReleaseCalendarCreatorSetup.exe; do
  (cd "$work" && mono "$tools/$setup")
done
ln -sfn "$work/C:/Program Files (x86)" "/Program Files (x86)"
# Notepad runs as /Windows/Notepad.exe and reads itself as C:/Windows/Notepad.exe in the working folder.
mkdir -p /Windows "$work/C:/Windows" && cp "$tool" "$work/C:/Windows/Notepad.exe"
ln -sf "$work/C:/Windows/Notepad.exe" /Windows/Notepad.exe

# Staging FTP server folder.
mkdir -p "$work/ftp"
cp "$root/001_DalriLin/WebConfig/Web.config" "$work/ftp/Web.config"
echo "WebConfigCheck log" > "$work/ftp/WebConfigCheck.txt"

# The Windows shell, for Restart Windows Shell to end.
mkdir -p "$work/bin" && cp /bin/sleep "$work/bin/explorer"
"$work/bin/explorer" infinity & pids+=($!)

# A home of its own (Documents, user settings, Mono's trust store); packages stay where they are.
export DOTNET_CLI_HOME=$HOME NUGET_PACKAGES=${NUGET_PACKAGES:-$HOME/.nuget/packages} HOME=$work/home
mkdir -p "$HOME"

# One certificate for both names, trusted by Mono.
openssl req -x509 -newkey rsa:2048 -nodes -days 30 -subj /CN=documentation.example \
  -addext "subjectAltName=DNS:documentation.example,DNS:cmsftp.example" \
  -keyout "$work/cert.pem" -out "$work/cert.pem" 2>/dev/null
openssl x509 -in "$work/cert.pem" -out "$work/ca.crt"
cert-sync --user "$work/ca.crt" >/dev/null

/usr/bin/python3 "$root/stubs/servers.py" https "$work/www" "$work/cert.pem" 2>>"$work/servers.log" & pids+=($!)
echo $! > "$work/https.pid"
/usr/bin/python3 "$root/stubs/servers.py" ftps "$work/ftp" "$work/cert.pem" 2>>"$work/servers.log" & pids+=($!)
for port in 443 990; do
  for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.1; done
done

# Under dotnet test, Application.StartupPath is the SDK's test host folder: lay the launcher's
# files beside it, in this namespace only.
for host in "$(dirname "$(readlink -f "$(command -v dotnet)")")"/sdk/*/TestHostNetFramework; do
  [ -d "$host" ] || continue
  copy=$work/testhost/$(basename "$(dirname "$host")")
  mkdir -p "$copy" && cp -a "$host/." "$copy/"
  cp -a "$launcher/apps" "$launcher/logs" "$launcher/WebConfig" "$launcher"/KeepAwake_*.vbs "$copy/"
  mount --bind "$copy" "$host"
done

# The launcher starts apps\PCS Backup-Restore.exe by a backslash path, from which Mono takes the
# folder above as the program's base: MONO_PATH lets it find its dlls in apps/.
export PATH="$root/stubs/bin:$PATH" MONO_IOMAP=all MONO_PATH="$launcher/apps"
cd "$work"
set +e
"$@"
