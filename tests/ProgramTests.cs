/*
 * Runs the program's entry point and checks its console output line by line, then tests circle
 * geometry, fuelling, leave days and pairing directly through public fields and methods.
 * Console.Out is process-wide state, so the first test swaps it for a buffer and restores it in a
 * finally block, even if the entry point throws.
 */
using System;
using System.IO;
using Xunit;

namespace Kor.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainKiirjaAzEredmenyeket()
        {
            var kimenet = new StringWriter();
            var eredeti = Console.Out;
            Console.SetOut(kimenet);
            try
            {
                // The entry point is found by reflection and given an empty argument array, so no
                // command-line input reaches it.
                typeof(Kor).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(eredeti);
            }
            // The numbers use ToString with the current culture, matching how Console.Write
            // formats doubles. The last empty entry comes from the output ending with a newline,
            // which Split turns into a trailing empty string.
            string[] vart =
            {
                Math.PI.ToString(), (2 * Math.PI).ToString(), "", (4 * Math.PI).ToString(),
                "100000", "1000", "20", "Összeillenek", ""
            };
            Assert.Equal(vart, kimenet.ToString().Split(Environment.NewLine));
        }

        [Fact]
        public void KorSzamolEsMeretetValt()
        {
            Kor kor = new Kor(1);
            Assert.Equal(Math.PI, kor.Terulet());
            Assert.Equal(2 * Math.PI, kor.Kerulet());
            kor.Meretvaltoztata(3);
            Assert.Equal(9 * Math.PI, kor.Terulet());
            Assert.Equal(6 * Math.PI, kor.Kerulet());

            SzinesKor szinesKor = new SzinesKor(2, "piros");
            Assert.Equal(new Kor(2).Terulet(), szinesKor.Terulet());
            Assert.Equal(new Kor(2).Kerulet(), szinesKor.Kerulet());
            Assert.Equal("piros", szinesKor.szin);
        }

        [Fact]
        public void TankolasTeleTankol()
        {
            // The tank goes from 9.5 to 100, so 90.5 litres at 500 each: the station keeps 1000 −
            // 90.5 = 909.5, and 45250 moves from the driver's 100000 to the till.
            Benzinkut benzinkut = new Benzinkut(1000, 500, 0);
            Sofor sofor = new Sofor("Sanyi", 100000);
            Auto auto = new Auto("Fiat", 5.3, 9.5, 100);
            benzinkut.Tankolas(auto, sofor);
            Assert.Equal(100, auto.benzintank);
            Assert.Equal(909.5, benzinkut.benzin);
            Assert.Equal(54750, sofor.penz);
            Assert.Equal(45250, benzinkut.kassza);
        }

        /// <summary>
        /// Filling from 10 to 100 needs 90 litres costing 45000, so each case is just below one
        /// limit: fuel in the first, money in the second.
        /// </summary>
        [Theory]
        [InlineData(90, 100000)]
        [InlineData(1000, 44999)]
        public void TankolasElmaradKevesBenzinnelVagyPenzzel(double benzin, int penz)
        {
            Benzinkut benzinkut = new Benzinkut(benzin, 500, 0);
            Sofor sofor = new Sofor("Sanyi", penz);
            Auto auto = new Auto("Fiat", 5.3, 10, 100);
            benzinkut.Tankolas(auto, sofor);
            Assert.Equal(10, auto.benzintank);
            Assert.Equal(benzin, benzinkut.benzin);
            Assert.Equal(penz, sofor.penz);
            Assert.Equal(0, benzinkut.kassza);
        }

        [Fact]
        public void KivehetoNapokSzamaLevonjaAKivettet()
        {
            Munkavallalo munkavallalo = new Munkavallalo("Sanyi", "1", 20);
            munkavallalo.kivettSzabadsag = 5;
            Assert.Equal(15, munkavallalo.KivehetoNapokSzama());
        }

        /// <summary>
        /// Each case moves height or age just past the value in the passing case, testing the edges
        /// of the match rule.
        /// </summary>
        [Theory]
        [InlineData(160, 23, true)]
        [InlineData(161, 20, false)]
        [InlineData(150, 24, false)]
        public void OsszeIllenekAHatarokon(int magassag, int kor, bool vart)
        {
            Szemely anna = new Szemely("Anna", 150, 20);
            Assert.Equal(vart, Program.OsszeIllenek(anna, new Szemely("Bence", magassag, kor)));
        }
    }
}
