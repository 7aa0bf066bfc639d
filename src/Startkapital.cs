/*
 * Discounts a known final capital back to the start capital by dividing it by the growth factor of
 * the matching final-capital formula. The factor is simple, compound, per-period simple,
 * per-period compound or continuous. Each method divides zinssatz by 100 in place.
 */
using System;

class Startkapital
{
    public double startkapital=0.0, laufzeit=0.0, zinssatz=0.0, zinsperioden=0.0, restzinsperioden=0.0, endkapital=0.0;

    public double linear()
    {
        zinssatz=zinssatz/100.0;
        // Example: 1100 at 5 percent over 2 years gives 1100/1.1 = 1000.
        startkapital=endkapital/(zinssatz*laufzeit+1.0);
        return startkapital;
    }

    public double expotentiell()
    {
        double p;
        zinssatz=zinssatz/100.0;
        p=Math.Pow((1.0+zinssatz),laufzeit);
        startkapital=endkapital/p;
        return startkapital;
    }
    public double unterjaehrig()
    {
        double p;
        zinssatz=zinssatz/100.0;
        zinssatz=zinssatz/zinsperioden;         
        // Total periods are full years times periods per year plus the leftover periods.
        p=1.0+(laufzeit*zinsperioden+restzinsperioden)*zinssatz;
        startkapital=endkapital/p;
        return startkapital;
    }

    public double unterjaehrigex()
    {
        double p,e,d;
        zinssatz=zinssatz/100.0;
        zinssatz=zinssatz/zinsperioden;          
        e=laufzeit*zinsperioden+restzinsperioden;
        d=1.0+zinssatz;    
        p=Math.Pow(d,e);
        startkapital=endkapital/p;
        return startkapital;
    }

    public double stetigex()
    {
        double p,d;
        zinssatz=zinssatz/100.0;
        d=laufzeit*zinssatz;
        // Divides by e^(rate*term), the continuous growth factor.
        p=Math.Exp(d);
        startkapital=endkapital/p;
        return startkapital;
    }
}
