// Stand-in for the host game's mod-loader logger, which no registry serves.
using System;

namespace Celeste.Mod;

public enum LogLevel { Verbose, Debug, Info, Warn, Error }

public static class Logger {
    public static void Log(LogLevel level, string tag, string message) {
        Console.WriteLine($"[{level}] [{tag}] {message}");
    }
}
