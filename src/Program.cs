/*
 * Defines small demo classes and has Main build one instance of each and print the results: a
 * circle with a radius, a car refuelled at a station by a paying driver, an employee's remaining
 * leave days, and a test of whether two people match. Refuelling is the only step that changes
 * several objects at once: the car's tank, the station's fuel and cash, and the driver's money.
 */
using System;

namespace Kor
{
    public class Kor
    {
        public double sugar { get; set; } //autoprop

        public Kor(double sugar) { this.sugar = sugar; }

        public void Meretvaltoztata(double meret)
        {
            sugar = meret;
        }

        /// <summary>
        /// Circumference is 2πr, so radius 1 gives about 6.283.
        /// </summary>
        public double Kerulet()
        {
            return sugar * 2 * Math.PI;
        }

        /// <summary>
        /// Area is πr², so the radius 2 used in Main gives about 12.566.
        /// </summary>
        public double Terulet()
        {
            return sugar * sugar * Math.PI;
        }

    }

    public class SzinesKor : Kor
    {
        public string szin;
        /// <summary>
        /// The base constructor already stores the radius; the colour is stored exactly as given.
        /// </summary>
        public SzinesKor(double sugar, string szin) : base(sugar)
        {
            this.sugar = sugar;
            this.szin = szin;
        }
    }

    public class Auto
    {
        public string nev;
        public double fogyasztas;
        public double benzintank;
        public double MAX_benzintank;

        public Auto(string nev, double fogyasztas, double benzintank, double MAX_benzintank)
        {
            this.nev = nev;
            this.fogyasztas = fogyasztas;
            this.benzintank = benzintank;
            this.MAX_benzintank = MAX_benzintank;
        }

    }

    public class Benzinkut
    {
        public double benzin;
        public double literAr;
        public double kassza;

        public Benzinkut(double benzin, double literAr, double kassza)
        {
            this.benzin = benzin;
            this.literAr = literAr;
            this.kassza = kassza;
        }

        /// <summary>
        /// Fills the tank to the maximum only if the station holds strictly more fuel than is
        /// missing and the driver can pay for all of it. Otherwise nothing changes, and there is
        /// never a partial fill.
        /// </summary>
        public void Tankolas(Auto auto, Sofor sofor)
        {
            double hianyzik = auto.MAX_benzintank - auto.benzintank;
            if ((benzin - hianyzik) > 0 && sofor.penz >= (literAr * hianyzik))
            {
                auto.benzintank = auto.MAX_benzintank;
                this.benzin -= hianyzik;
                // The price is cut toward zero before it is charged, so the driver and the cash
                // box change by the same whole amount. For example, 3.5 litres at 500 costs 1750.
                // The affordability check above uses the uncut price.
                int ar = (int)(hianyzik * literAr);
                sofor.penz -= ar;
                kassza += ar;
            }

        }
    }
    public class Sofor
    {
        public string nev;
        public int penz;

        public Sofor(string nev, int penz)
        {
            this.nev = nev;
            this.penz = penz;
        }
    }

    public class Munkavallalo
    {
        public string nev;
        public string fizetesiKategoria;
        public int evesSzabadsag;
        /// <summary>
        /// Nothing shown here increases this value.
        /// </summary>
        public int kivettSzabadsag = 0;

        /// <summary>
        /// With this constructor, evesSzabadsag stays 0, so KivehetoNapokSzama returns 0 while no
        /// leave has been taken.
        /// </summary>
        public Munkavallalo(string nev, string fizetesiKategoria)
        {
            this.nev = nev;
            this.fizetesiKategoria = fizetesiKategoria;
        }

        public Munkavallalo(string nev, string fizetesiKategoria, int evesSzabadsag)
        {
            this.nev = nev;
            this.fizetesiKategoria = fizetesiKategoria;
            this.evesSzabadsag = evesSzabadsag;
        }

        public int KivehetoNapokSzama()
        {
            return evesSzabadsag - kivettSzabadsag;
        }

    }

    class Szemely
    {
        public string nev;
        public int magassag;
        public int kor;


        public Szemely(string nev, int magassag, int kor)
        {
            this.nev = nev;
            this.magassag = magassag;
            this.kor = kor;
        }
    }

    class Program
    {
        /// <summary>
        /// Math.Abs makes the order of the two people irrelevant. With heights 160 and 150 and ages
        /// 21 and 20, the result is true.
        /// </summary>
        public static bool OsszeIllenek(Szemely szemely1, Szemely szemely2)
        {
            if (Math.Abs(szemely1.magassag - szemely2.magassag) <= 10 && !(Math.Abs(szemely1.kor - szemely2.kor) > 3))
            {
                return true;
            }
            else return false;
        }
        static void Main(string[] args)
        {
            Kor kor1 = new Kor(1);
            Console.WriteLine(kor1.Terulet());
            Console.WriteLine(kor1.Kerulet());
            Console.WriteLine();

            SzinesKor szineskor1 = new SzinesKor(2, "piros");
            Console.WriteLine(szineskor1.Terulet());

            //Auto
            Benzinkut Tifón = new Benzinkut(1000, 500, 0);
            Sofor Sanyi = new Sofor("Sanyi", 100000);
            Auto trabant = new Auto("Fiat", 5.3, 100, 100);
            // The car is already full (100 of 100), so the missing amount is 0 and the condition
            // holds. Nothing is charged, and the lines below print 100000 and 1000.
            Tifón.Tankolas(trabant, Sanyi);
            Console.WriteLine(Sanyi.penz);
            Console.WriteLine(Tifón.benzin);
            //szabadsag

            Munkavallalo Sanyi2 = new Munkavallalo("Sanyi", "1", 20);
            // 20 yearly days minus 0 taken prints 20.
            Console.WriteLine(Sanyi2.KivehetoNapokSzama());
            //Illik
            Szemely Anna = new Szemely("Anna", 150, 20);
            Szemely Bence = new Szemely("Bence", 160, 21);

            if (OsszeIllenek(Bence, Anna))
            {
                Console.WriteLine("Összeillenek");
            }
            else
            {
                Console.WriteLine("Nem illenek össze.");
            }
        }
    }

}
