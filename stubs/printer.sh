#!/bin/sh
# プリンターの代役: CUPS と cups-pdf の仮想プリンター (Debian の cups, printer-driver-cups-pdf)。
# cupsd が動いていなければ起動し、cups-pdf の既定プリンター "PDF" を登録する。
# 印刷したジョブは PDF としてユーザーのホームの PDF/ (root は /root/PDF) に出る。
set -e
lpstat -r | grep -q "is running" || /usr/sbin/cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r | grep -q "is running" && break; sleep 1; done
lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
lpstat -d
