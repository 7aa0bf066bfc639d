/*
 * Solves the interest formulas for the annual rate from start capital, final capital and term, and
 * returns it in percent. Unlike the other calculators, these methods read no percent input;
 * zinssatz is only written as the result.
 */
using System;

class Zinssatz
{
    public double startkapital=0.0, laufzeit=0.0, zinssatz=0.0, zinsperioden=0.0, restzinsperioden=0.0, endkapital=0.0;

    public double linear()
    {
        zinssatz=1.0/laufzeit*(endkapital/startkapital-1.0);
        zinssatz=zinssatz*100.0;
        return zinssatz;
    }

    public double expotentiell()
    {
        double p,d;
        d=endkapital/startkapital;
        // Example: 1000 to 1102.5 in 2 years gives 1.1025^(1/2) = 1.05, so 5 percent.
        p=Math.Pow(d,1.0/laufzeit);
        zinssatz=(p-1.0)*100.0;
        return zinssatz;
    }

    public double unterjaehrig()
    {
        double p,d;
        d=laufzeit*zinsperioden+restzinsperioden;
        p=endkapital/startkapital-1.0;
        zinssatz=p/d;
        // Scales the per-period rate back to an annual rate: 0.075/15 = 0.005, times 12 gives 6
        // percent.
        zinssatz=zinssatz*zinsperioden*100.0;
        return zinssatz;
    }

    public double unterjaehrigex()
    {
        double p,d,q,e;
        e=laufzeit*zinsperioden+restzinsperioden;
        q=1.0/e;
        d=endkapital/startkapital;          
        p=Math.Pow(d,q);
        zinssatz=p-1.0;
        // Applies the same scaling to a nominal annual rate as unterjaehrig.
        zinssatz=zinssatz*zinsperioden*100;
        return zinssatz;
    }

    public double stetigex()
    {
        double p,d;
        d=endkapital/startkapital;
        // Takes ln(end/start)/term, the inverse of continuous growth.
        p=Math.Log(d);
        zinssatz=p/laufzeit;
        zinssatz=zinssatz*100;
        return zinssatz;
    }
}
