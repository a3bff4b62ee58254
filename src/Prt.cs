/*
 * Sends each given object to Celeste's Logger as its own entry under the "CorreWithCare" tag, with
 * the console foreground color set for the call; the level-named helpers just choose a color and
 * level and forward to In.
 */
using System;
using System.Runtime.CompilerServices;
using Celeste.Mod;

namespace CorreWithCare.Utils;

public static class Prt {
    public static void In(
        ConsoleColor color = ConsoleColor.White,
        LogLevel level = LogLevel.Info,
        Func<object, string>? objectParser = null,
        params object[] objs
    ) {
        Console.ForegroundColor = color;
        // Without a parser, null objects are written as the text "null" and all others through
        // string interpolation.
        objectParser ??= (obj) => obj is not null ? $"{obj}" : "null";
        // Each object becomes a separate log entry, so Warn("a", 1) writes two entries.
        foreach (var obj in objs) { Logger.Log(level, "CorreWithCare", objectParser(obj)); }
        Console.ResetColor();
    }

    /// <summary>
    /// The array is passed by name so it isn't bound to the leading optional color parameter; Info
    /// keeps the white color and Info level defaults.
    /// </summary>
    public static void Info(params object[] objs) { In(objs: objs); }
    public static void Warn(params object[] objs) { In(ConsoleColor.Yellow,        LogLevel.Warn,  objs: objs); }
    public static void Error(params object[] objs) { In(ConsoleColor.Red,          LogLevel.Error, objs: objs); }
    public static void Debug(params object[] objs) { In(ConsoleColor.Cyan,         LogLevel.Debug, objs: objs); }
    public static void Verbose(params object[] objs) { In(ConsoleColor.Magenta,    LogLevel.Verbose, objs: objs); }
}
