/*
 * Computes the final capital from start capital, term in years, annual rate in percent and, for
 * the sub-annual variants, periods per year plus leftover periods. It covers simple, compound and
 * continuous interest. Each method divides the zinssatz field by 100 in place, so zinssatz must
 * hold a percent value again before every call.
 */
using System;

class Endkapital
{   
    public double startkapital=0.0, laufzeit=0.0, zinssatz=0.0, zinsperioden=0.0, restzinsperioden = 0.0, endkapital=0.0;
    
    public double linear()
    {
        zinssatz=zinssatz/100.0;
        endkapital=startkapital*(zinssatz*laufzeit+1.0);
        return endkapital;
    }

    public double expotentiell()
    {
        double p;
        zinssatz=zinssatz/100.0;
        p=Math.Pow((1.0+zinssatz),laufzeit);
        endkapital=startkapital*p;
        return endkapital;
    }

    public double unterjaehrig()
    {
        zinssatz=zinssatz/100.0;
        zinssatz=zinssatz/zinsperioden;
        // Example: 6 percent with 12 periods is 0.005 per period. Laufzeit 1 plus 3 leftover
        // periods makes 15 periods, so 1000 becomes 1000*(1+15*0.005) = 1075.
        endkapital = startkapital * (1.0 + (laufzeit * zinsperioden + restzinsperioden) * zinssatz);
        return endkapital;
    } 

    public double unterjaehrigex()
    {
        double z;
        double p,q;
        zinssatz=zinssatz/100.0;
        zinssatz=zinssatz/zinsperioden;
        z=1.0+zinssatz;
        q=laufzeit*zinsperioden+restzinsperioden;
        p=Math.Pow(z,q);
        endkapital = startkapital*p;
        return endkapital;
    }

    public double stetigex()
    {
        double p;
        zinssatz=zinssatz/100.0;
        p=Math.Exp(laufzeit*zinssatz);
        endkapital=p*startkapital;
        return endkapital;
    }
}
