/*
 * Captures Prt's console output through a writer that tags each line with the current foreground
 * colour and ends it with a bar, then compares whole captures.
 */
using System;
using System.IO;
using Celeste.Mod;
using CorreWithCare.Utils;
using Xunit;

public class PrtTests {
    // Notes the colour in effect as each entry is written.
    class ColourWriter : StringWriter {
        public override void WriteLine(string line) => Write($"{Console.ForegroundColor} {line}|");
    }

    static string Entries(Action log) {
        var writer = new ColourWriter();
        Console.SetOut(writer);
        log();
        return writer.ToString();
    }

    [Fact]
    public void ShortcutsWriteEachObjectAtTheirLevelAndColour() {
        // Info given two objects should write one entry each, with null shown as null.
        Assert.Equal("White [Info] [CorreWithCare] a|White [Info] [CorreWithCare] null|"
            + "Yellow [Warn] [CorreWithCare] w|Red [Error] [CorreWithCare] e|"
            + "Cyan [Debug] [CorreWithCare] d|Magenta [Verbose] [CorreWithCare] v|",
            Entries(() => { Prt.Info("a", null); Prt.Warn("w"); Prt.Error("e"); Prt.Debug("d"); Prt.Verbose("v"); }));
    }

    [Fact]
    public void InUsesTheCallersColourLevelAndParser() {
        // Green with Error, unlike the Error shortcut's red, shows In takes the caller's colour.
        Assert.Equal("Green [Error] [CorreWithCare] <x>|",
            Entries(() => Prt.In(ConsoleColor.Green, LogLevel.Error, o => $"<{o}>", "x")));
    }
}
