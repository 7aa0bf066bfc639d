/*
 * Finds how many sub-annual periods beyond laufzeit full years are needed to grow startkapital to
 * endkapital. It uses simple or compound interest per period. Both methods divide zinssatz by 100
 * in place.
 */
using System;

class Restzinsperioden
{   
    public double startkapital, laufzeit, zinssatz, zinsperioden, restzinsperioden = 0.0, endkapital;

    public double unterjaehrig()
    {
        double e;
        zinssatz=zinssatz/100.0;
        zinssatz=zinssatz/zinsperioden;           
        e=endkapital/startkapital;
        e=e-1.0;
        // Example: 1000 to 1075 at 6 percent with 12 periods and laufzeit 1 needs 15 periods,
        // minus 12 gives 3.
        restzinsperioden=e/zinssatz-laufzeit*zinsperioden;
        return restzinsperioden;
    }       

    public double unterjaehrigex()
    {
        double e;
        double q,w,s,r;
        zinssatz=zinssatz/100.0;
        zinssatz=zinssatz/zinsperioden;                       
        q=endkapital/startkapital;  
        r=1.0+zinssatz;     
        s=Math.Log(q);
        w=Math.Log(r);
        e=s/w;
        // The compound case counts the periods as ln(end/start)/ln(1+rate) before removing the
        // full years.
        restzinsperioden=e-zinsperioden*laufzeit;
        return restzinsperioden;
    }
}
