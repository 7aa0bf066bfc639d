/*
 * Solves the final-capital formulas for the term in years. The sub-annual variants subtract the
 * leftover periods before dividing by periods per year. Each method divides zinssatz by 100 in
 * place.
 */
using System;

class Laufzeit
{   
    public double startkapital=0.0, laufzeit=0.0, zinssatz=0.0, zinsperioden=0.0, restzinsperioden=0.0, endkapital=0.0;

    public double linear()
    {
        zinssatz=zinssatz/100.0;
        laufzeit=1.0/zinssatz*(endkapital/startkapital-1.0);
        return laufzeit;
    }

    public double expotentiell()
    {
        double p,r,s;
        zinssatz=zinssatz/100.0;
        // The term is ln(end/start)/ln(1+rate), so both capitals must be positive for the
        // logarithms.
        s=Math.Log(endkapital);
        r=Math.Log(startkapital);
        p=Math.Log(1.0+zinssatz);                    
        laufzeit=(s-r)/p;
        return laufzeit;
    }

    public double unterjaehrig()
    {
        double q,w,e;
        zinssatz=zinssatz/100.0;
        zinssatz=zinssatz/zinsperioden;           
        q=endkapital/startkapital;
        // Example: 1000 growing to 1075 at 6 percent with 12 periods gives 0.075/0.005 = 15
        // periods. Minus 3 leftover periods leaves 12, so laufzeit is 1.
        e=(q-1.0)/zinssatz;
        w=e-restzinsperioden;
        laufzeit=w/zinsperioden;
        return laufzeit;
    }
    
    public double unterjaehrigex()
    {
        double q,w,s,r,e;
        zinssatz=zinssatz/100.0;
        zinssatz=zinssatz/zinsperioden;           
        q=endkapital/startkapital;
        r=1.0+zinssatz;
        s=Math.Log(q);
        w=Math.Log(r);
        e=s/w-restzinsperioden;
        laufzeit=e/zinsperioden;
        return laufzeit;
    }

    public double stetigex()
    {
        double q,e;
        zinssatz=zinssatz/100.0;
        q=endkapital/startkapital;
        e=Math.Log(q);
        // Inverts end = start*e^(rate*term).
        laufzeit=e/zinssatz;
        return laufzeit;
    }
}
