/*
 * Estimates loan costs from a net loan, a one-off fee in percent, a monthly rate in percent and a
 * term in months. It also converts between a bank rate and an effective annual rate. kosten,
 * effjahreszins and monatsrate each recompute the cost and divide bearbeitungsgebuehren by 100 in
 * place, so that field must be reset before each call. IDisposable is implemented with an empty
 * cleanup step.
 */
using System;

class Kreditkosten: IDisposable
{   
    public double monatszinsen=0.0, nettodarlehen, bearbeitungsgebuehren, laufzeit;
    public double bankzins, bankzins2, effektivzins, effektivzins2, kreditkosten = 0.0, ratenbetrag;



    public double kosten()
    {
        bearbeitungsgebuehren=bearbeitungsgebuehren/100.0;
        bankzins=monatszinsen/100.0;
        // Example: a net loan of 10000 with a 2 percent fee and 0.5 percent per month over 24
        // months gives 200 + 1200 = 1400.
        kreditkosten = nettodarlehen*bearbeitungsgebuehren + nettodarlehen*bankzins*laufzeit;
        return kreditkosten;
    }

    public double effjahreszins()
    {
        bearbeitungsgebuehren=bearbeitungsgebuehren/100.0;
        bankzins=monatszinsen/100.0;
        kreditkosten = nettodarlehen*bearbeitungsgebuehren+ nettodarlehen*bankzins*laufzeit;
        // With the numbers above: 1400/10000*24/25*100 = 13.44 percent.
        effektivzins=kreditkosten/nettodarlehen*24.0/(laufzeit+1)*100.0;
        return effektivzins;
    }

    public double monatsrate()
    {
        bankzins=monatszinsen/100.0;
        bearbeitungsgebuehren=bearbeitungsgebuehren/100.0;
        kreditkosten = nettodarlehen*bearbeitungsgebuehren + nettodarlehen*bankzins*laufzeit;
        // Cost plus principal are spread evenly over the months: (1400+10000)/24 = 475.
        ratenbetrag=kreditkosten/laufzeit+nettodarlehen/laufzeit;
        return ratenbetrag;
    }

    public double zinsumrechnung1()
    {
        // Reads whatever bankzins holds, whether set directly or by an earlier call.
        // zinsumrechnung2 is the algebraic inverse of this formula.
        effektivzins=24.0*bankzins/(24.0-11.0*bankzins);
        return effektivzins;
    }

    public double zinsumrechnung2()
    {
        bankzins=(24.0/effektivzins+11.0);
        bankzins=24.0/bankzins;
        return bankzins;
    }

    #region IDisposable Support
        private void Bereinigen() {}

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                Bereinigen();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    #endregion
}
