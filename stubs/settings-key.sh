# Stand-in for the font tool that owns the Settings key (a Windows program, not here): it only creates that key in Mono's registry of the current user, as the tool does when it stores its settings.
mkdir -p "$HOME/.mono/registry/CurrentUser/software/musashisystem/subsetfontmk/2.3.0/settings"
