/*
 * Drives Program.Main in process with captured console writers and checks what a caller of the
 * tool sees. Each worked calculation must exit with 0, print a number that parses in the invariant
 * culture and leave standard error empty. Each malformed command must exit with 1, print nothing
 * on standard output and show the usage line on standard error.
 */
using System;
using System.Globalization;
using System.IO;
using Xunit;

public class ProgramTests
{
    /// <summary>
    /// Splits the command at spaces as a shell would, runs Main and returns its exit code together
    /// with everything it wrote to standard output and standard error.
    /// </summary>
    static int Starte(string befehl, out string ausgabe, out string fehler)
    {
        // A German culture on the thread shows that input and output stay in the invariant culture.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        // Main writes through the static Console, so fresh StringWriters swapped in before each
        // call capture only that call's text.
        StringWriter aus = new StringWriter(), err = new StringWriter();
        Console.SetOut(aus);
        Console.SetError(err);
        // RemoveEmptyEntries turns the empty command into an array of length zero, which fails
        // Main's check for at least two arguments.
        int code = Program.Main(befehl.Split(' ', StringSplitOptions.RemoveEmptyEntries));
        ausgabe = aus.ToString();
        fehler = err.ToString();
        return code;
    }

    // Inputs chosen so each result can be worked out by hand: 1.05^2 = 1.1025, 1.1^3 = 1.331,
    // e^1 = 2.718281828459045, and the loan of 10000 at 2% fees and 0.5% a month over 24 months.
    [Theory]
    [InlineData("Endkapital linear startkapital=1000 zinssatz=5 laufzeit=2", 1100.0)]
    [InlineData("Endkapital expotentiell startkapital=1000 zinssatz=5 laufzeit=2", 1102.5)]
    [InlineData("Endkapital unterjaehrig startkapital=1000 zinssatz=5 laufzeit=2 zinsperioden=4 restzinsperioden=1", 1112.5)]
    [InlineData("Endkapital unterjaehrigex startkapital=1000 zinssatz=40 laufzeit=0.5 zinsperioden=4 restzinsperioden=1", 1331.0)]
    [InlineData("Endkapital stetigex startkapital=1000 zinssatz=50 laufzeit=2", 2718.281828459045)]
    [InlineData("Startkapital linear endkapital=1100 zinssatz=5 laufzeit=2", 1000.0)]
    [InlineData("Startkapital expotentiell endkapital=1102.5 zinssatz=5 laufzeit=2", 1000.0)]
    [InlineData("Startkapital unterjaehrig endkapital=1112.5 zinssatz=5 laufzeit=2 zinsperioden=4 restzinsperioden=1", 1000.0)]
    [InlineData("Startkapital unterjaehrigex endkapital=1331 zinssatz=40 laufzeit=0.5 zinsperioden=4 restzinsperioden=1", 1000.0)]
    [InlineData("Startkapital stetigex endkapital=2718.281828459045 zinssatz=50 laufzeit=2", 1000.0)]
    [InlineData("Laufzeit linear startkapital=1000 endkapital=1100 zinssatz=5", 2.0)]
    [InlineData("Laufzeit expotentiell startkapital=1000 endkapital=1102.5 zinssatz=5", 2.0)]
    [InlineData("Laufzeit unterjaehrig startkapital=1000 endkapital=1112.5 zinssatz=5 zinsperioden=4 restzinsperioden=1", 2.0)]
    [InlineData("Laufzeit unterjaehrigex startkapital=1000 endkapital=1331 zinssatz=40 zinsperioden=4 restzinsperioden=1", 0.5)]
    [InlineData("Laufzeit stetigex startkapital=1000 endkapital=2718.281828459045 zinssatz=50", 2.0)]
    [InlineData("Zinssatz linear startkapital=1000 endkapital=1100 laufzeit=2", 5.0)]
    [InlineData("Zinssatz expotentiell startkapital=1000 endkapital=1102.5 laufzeit=2", 5.0)]
    [InlineData("Zinssatz unterjaehrig startkapital=1000 endkapital=1112.5 laufzeit=2 zinsperioden=4 restzinsperioden=1", 5.0)]
    [InlineData("Zinssatz unterjaehrigex startkapital=1000 endkapital=1331 laufzeit=0.5 zinsperioden=4 restzinsperioden=1", 40.0)]
    [InlineData("Zinssatz stetigex startkapital=1000 endkapital=2718.281828459045 laufzeit=2", 50.0)]
    [InlineData("Restzinsperioden unterjaehrig startkapital=1000 endkapital=1112.5 zinssatz=5 laufzeit=2 zinsperioden=4", 1.0)]
    [InlineData("Restzinsperioden unterjaehrigex startkapital=1000 endkapital=1331 zinssatz=40 laufzeit=0.5 zinsperioden=4", 1.0)]
    [InlineData("Kreditkosten kosten nettodarlehen=10000 bearbeitungsgebuehren=2 monatszinsen=0.5 laufzeit=24", 1400.0)]
    [InlineData("Kreditkosten effjahreszins nettodarlehen=10000 bearbeitungsgebuehren=2 monatszinsen=0.5 laufzeit=24", 13.44)]
    [InlineData("Kreditkosten monatsrate nettodarlehen=10000 bearbeitungsgebuehren=2 monatszinsen=0.5 laufzeit=24", 475.0)]
    [InlineData("Kreditkosten zinsumrechnung1 bankzins=0.12", 8.0 / 63.0)]
    [InlineData("Kreditkosten zinsumrechnung2 effektivzins=0.24", 8.0 / 37.0)]
    [InlineData("Monatssparen endkapitalberechnung grundkapital=1000 zinssatz=10 monatsrate=100 laufzeit=2", 3856.0)]
    [InlineData("Monatssparen monatsratenberechnung grundkapital=1000 zinssatz=10 endkapital=3856 laufzeit=2", 100.0)]
    public void JedeRechnungGibtIhrErgebnisAus(string befehl, double erwartet)
    {
        string ausgabe, fehler;
        Assert.Equal(0, Starte(befehl, out ausgabe, out fehler));
        // The third argument rounds both values to nine decimal places, so last-digit floating
        // point differences in results like 1.05^2 = 1.1025 do not fail the test. Parsing in the
        // invariant culture would also throw a FormatException if Main printed 1102,5 under the
        // German thread culture.
        Assert.Equal(erwartet, double.Parse(ausgabe, CultureInfo.InvariantCulture), 9);
        // A successful run must write nothing, not even the usage line, to standard error.
        Assert.Equal("", fehler);
    }

    /// <summary>
    /// Covers missing arguments, an unknown class, an unknown field, and a value with a decimal
    /// comma, which NumberStyles.Float with the invariant culture rejects even though the thread
    /// culture is German.
    /// </summary>
    [Theory]
    [InlineData("")]
    [InlineData("Sparbuch linear")]
    [InlineData("Endkapital linear kapital=1000")]
    [InlineData("Endkapital linear zinssatz=5,5")]
    public void FehlerGebenNurAufrufUndExitcodeEins(string befehl)
    {
        string ausgabe, fehler;
        Assert.Equal(1, Starte(befehl, out ausgabe, out fehler));
        // Every failure returns from Main before Console.WriteLine, so standard output stays
        // empty.
        Assert.Equal("", ausgabe);
        Assert.Contains("Aufruf: Zinsrechnung", fehler);
    }
}
