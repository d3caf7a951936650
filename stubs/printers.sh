#!/usr/bin/env bash
# Stand-in for real printers: starts Debian's CUPS scheduler when it is not running and adds two
# queues made from CUPS' own sample drivers, "LaserJet" and "DeskJet", whose device is /dev/null,
# so nothing is sent anywhere. Mono lists CUPS queues as the installed printers. Safe to run twice.
set -e
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
  /usr/sbin/cupsd
  for i in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
fi
lpadmin -p LaserJet -E -v file:///dev/null -m drv:///sample.drv/laserjet.ppd
lpadmin -p DeskJet -E -v file:///dev/null -m drv:///sample.drv/deskjet.ppd
