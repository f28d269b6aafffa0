# Stand-in printers: CUPS queues that print to /dev/null with stubs/trays.ppd.
pgrep -x cupsd >/dev/null || cupsd
for p in Alpha Beta Zeta; do
  lpadmin -p $p -E -v file:///dev/null -P "$(dirname "$0")/trays.ppd" 2>/dev/null
done
# Mono lists the queues in reverse order, so the default is the one it lists last.
lpadmin -d Alpha
