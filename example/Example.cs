/*
 * Calls each Prt shortcut, then In with green, Info level and a bracketing parser.
 */
#:project ../src
using Celeste.Mod;
using CorreWithCare.Utils;

Prt.Info("Info", 42, null!);
Prt.Warn("Warn");
Prt.Error("Error");
Prt.Debug("Debug");
Prt.Verbose("Verbose");
Prt.In(ConsoleColor.Green, LogLevel.Info, obj => $"<{obj}>", "In");
