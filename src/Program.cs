// Hands control to _SmallBasicProgram._Main, the program's entry routine.
_SmallBasicProgram._Main();
