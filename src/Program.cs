/*
 * Runs one calculation named on the command line. Reflection finds the class and a parameterless
 * method returning double, each feld=wert argument fills a public field of a new instance, and the
 * result is printed. Every input error goes through Fehler and exits with 1 before standard output
 * is touched.
 */
using System;
using System.Globalization;
using System.Reflection;

/// <summary>
/// Start: Zinsrechnung &lt;Rechnung&gt; &lt;Methode&gt; [feld=wert ...] creates the named class, sets its
/// public fields, calls the method and prints its result.
/// </summary>
static class Program
{
    const string Aufruf = "Aufruf: Zinsrechnung <Rechnung> <Methode> [feld=wert ...]";

    public static int Main(string[] args)
    {
        if (args.Length < 2)
            return Fehler("Rechnung oder Methode fehlt.");
        Type rechnung = typeof(Program).Assembly.GetType(args[0]);
        if (rechnung == null)
            return Fehler("Unbekannte Rechnung: " + args[0]);
        // Type.EmptyTypes matches only an overload without parameters, because Invoke below passes
        // no arguments.
        MethodInfo methode = rechnung.GetMethod(args[1], BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
        if (methode == null || methode.ReturnType != typeof(double))
            return Fehler("Unbekannte Methode: " + args[1]);
        object objekt = Activator.CreateInstance(rechnung);
        for (int i = 2; i < args.Length; i++)
        {
            // The split happens at the first '=' only, so an argument without '=' leaves a single
            // element and fails the number check below.
            string[] paar = args[i].Split('=', 2);
            FieldInfo feld = rechnung.GetField(paar[0], BindingFlags.Public | BindingFlags.Instance);
            if (feld == null)
                return Fehler("Unbekanntes Feld: " + paar[0]);
            double wert;
            if (paar.Length < 2 || !double.TryParse(paar[1], NumberStyles.Float, CultureInfo.InvariantCulture, out wert))
                return Fehler("Keine Zahl: " + args[i]);
            feld.SetValue(objekt, wert);
        }
        double ergebnis = (double)methode.Invoke(objekt, null);
        (objekt as IDisposable)?.Dispose();
        // The invariant culture prints 1102.5 with a point whatever the thread culture is.
        Console.WriteLine(ergebnis.ToString(CultureInfo.InvariantCulture));
        return 0;
    }

    static int Fehler(string text)
    {
        Console.Error.WriteLine(text);
        Console.Error.WriteLine(Aufruf);
        return 1;
    }
}
