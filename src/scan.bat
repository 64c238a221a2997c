@echo off
rem Scans the one file or folder it is handed with Windows Defender, then waits so the result can be read.
"%ProgramFiles%\Windows Defender\MpCmdRun.exe" -Scan -ScanType 3 -File "%~1"
pause
