#!/bin/sh
# Stand-in for the monitor maker's data tool. The real tool reads the power monitor (a device these
# machines lack) and writes the monitor's CSV exports into its working directory, the program's data
# folder. This one copies the export files found in the folder named by MONITOR_EXPORTS there instead.
set -e
cp "${MONITOR_EXPORTS:?MONITOR_EXPORTS must name the folder of export files}"/*.csv .
