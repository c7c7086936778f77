' Stops KeepAwake_NoDoze.vbs, so the screensaver starts as usual again.
Set WMI = GetObject("winmgmts:\\.\root\cimv2")
For Each Proc In WMI.ExecQuery("SELECT * FROM Win32_Process WHERE Name = 'wscript.exe' OR Name = 'cscript.exe'")
    If InStr(1, Proc.CommandLine, "KeepAwake_NoDoze.vbs", 1) > 0 Then Proc.Terminate
Next
