# Builds the helper and runs it under Mono in a new HOME, without the Settings key, then after the stand-in made it.
cd "$(dirname "$0")/.." && dotnet build -nologo -v q || exit 1
dir=$PWD/bin/Debug/net48
dest=$dir'\font\utrillo_sub.otf' src=$dir'\chikushi_regular.otf'
export HOME="$(mktemp -d)"
values=$HOME/.mono/registry/CurrentUser/software/musashisystem/subsetfontmk/2.3.0/settings/values.xml
passed=0 failed=0
check() { if eval "$2"; then passed=$((passed+1)); else failed=$((failed+1)); echo "FAIL: $1"; fi; }
stored() { case $(tr '\n' ' ' < "$values") in *"name=\"$1\" type=\"string\">$2<"*) ;; *) false;; esac; }

out=$(mono $dir/RegistSubfontMk.exe); rc=$?
check "missing key: no output, exit 0, nothing stored" '[ $rc = 0 -a -z "$out" ] && [ ! -e $values ]'
sh stubs/settings-key.sh
out=$(mono $dir/RegistSubfontMk.exe)
check "paths printed" '[ "$out" = "$(printf "%s\n%s" "$dest" "$src")" ]'
check "paths stored" 'stored DestFontFile "$dest" && stored SrcFontFile "$src"'

echo "$passed passed, $failed failed"
[ $failed = 0 ]
