#!/bin/sh
# Printer stand-in for EScript: a CUPS queue that prints to PDF files (CUPS-PDF), so that
# System.Drawing.Printing under Mono finds an installed, default printer and a printed script
# lands as a PDF. Needs root and the Debian packages cups and printer-driver-cups-pdf.
# Starts cupsd if it is not running, adds the queue (default name PDF), enables it, accepts jobs
# and makes it the default. Safe to run again. PDFs land where /etc/cups/cups-pdf.conf's "Out"
# says: ${HOME}/PDF of the job's user (/root/PDF for root).
# Usage: stubs/printer.sh [queue-name]
set -e
QUEUE=${1:-PDF}
if ! lpstat -r 2>/dev/null | grep -q "scheduler is running"; then
    /usr/sbin/cupsd
    for i in $(seq 30); do lpstat -r 2>/dev/null | grep -q "scheduler is running" && break; sleep 1; done
fi
lpadmin -p "$QUEUE" -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d "$QUEUE"
