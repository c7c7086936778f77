' Keeps the session from idling, so the screensaver does not start:
' presses Scroll Lock twice (leaving it as it was) every minute until KeepAwake_Unisom.vbs stops it.
Set WshShell = WScript.CreateObject("WScript.Shell")
Do
    WshShell.SendKeys "{SCROLLLOCK}{SCROLLLOCK}"
    WScript.Sleep 60000
Loop
