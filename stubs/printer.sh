#!/usr/bin/env bash
# Stand-in printer for 印刷: a CUPS queue "PDF" on Debian's CUPS-PDF driver, made the default.
# Printed pages land as PDF files in ~/PDF. Run once (as root) before printing.
set -e
if ! command -v lpadmin >/dev/null || [ ! -e /usr/lib/cups/backend/cups-pdf ]; then
	apt-get update
	DEBIAN_FRONTEND=noninteractive apt-get install -y cups printer-driver-cups-pdf
fi
pgrep -x cupsd >/dev/null || cupsd
lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_noopt.ppd
lpadmin -d PDF
