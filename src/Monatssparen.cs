/*
 * Models saving a monthly amount on top of a starting capital at an annual rate in percent over
 * laufzeit years. It gives either the end capital or the monthly amount needed to reach a target.
 * Both methods divide zinssatz by 100 in place.
 */
using System;

class Monatssparen: IDisposable
{   
    public double grundkapital=0.0, zinssatz=0.0, monatsrate=0.0, endkapital=0.0, laufzeit=0.0;
    
    public double endkapitalberechnung()
    {
        double p, pot;
        zinssatz=zinssatz/100.0;
        pot=Math.Pow((1.0+zinssatz),laufzeit);
        // Twelve payments per year earn half a year's interest on average and then grow with the
        // annuity factor. Example: 100 per month at 5 percent for one year gives 1200*1.025*1 =
        // 1230.
        p=12.0*monatsrate*(1.0+zinssatz/2.0)*((Math.Pow((1.0+zinssatz),laufzeit)-1.0)/zinssatz);
        endkapital=(grundkapital*pot)+p;
        return endkapital;
    }

    public double monatsratenberechnung()
    {
        double es, potenz, div;
        zinssatz=zinssatz/100.0;
        // Subtracts what the starting capital grows to on its own. The remaining lines then undo
        // the annuity factor, the half-year factor and the 12 months.
        es=endkapital-(grundkapital*Math.Pow((1.0+zinssatz),laufzeit));
        potenz=Math.Pow((1.0+zinssatz),laufzeit);
        div=(potenz-1.0)/zinssatz;
        monatsrate=es/div/(1.0+zinssatz/2.0)/12.0;
        return monatsrate;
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
