#!/bin/sh
# A PDF print queue (CUPS), so that the print previews have a printer to lay their pages out for;
# the tests print nothing. Starts cupsd if it is not running and adds the queue once.
# Debian packages: cups-daemon cups-client printer-driver-cups-pdf.
set -e
pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r >/dev/null 2>&1 && break; sleep 1; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null
lpadmin -d PDF
echo "CUPS print queue PDF ready"
