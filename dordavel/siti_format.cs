/*
 * Holds a single display string: each constructor or setter overwrites result, and ToString
 * returns the last value set.
 */
namespace dordavel
{
    using System;

    internal class siti_format
    {
        private string result;

        public siti_format(double aval)
        {
            this.result = aval.ToString();
            // Makes the decimal separator a dot whatever the culture, so 3,5 becomes 3.5.
            this.result = this.result.Replace(',', '.');
        }

        public void formatta_ettari(double AreaMQ)
        {
            // Rounds to whole units, then splits by 10000 and by 100: 123456.7 gives 123457, then
            // 12, 34 and 57, formatted as 12.34.57.
            double mq = (int)(AreaMQ + 0.5);

            double ettari = (int)(mq / 10000.0);
            mq -= ettari * 10000.0;
            double are = (int)(mq / 100.0);
            mq -= are * 100.0;
            this.result = string.Format("{0:00}.{1:00}.{2:00}", ettari, are, mq);
        }

        public siti_format(int aval)
        {
            this.result = aval.ToString();
        }

        public siti_format(int aval, int nchars, char padding_char)
        {
            this.result = aval.ToString();
            // Pads to at least nchars: 7 with 3 and '0' gives 007, and longer numbers are kept
            // whole.
            this.result = this.result.PadLeft(nchars, padding_char);
        }

        public siti_format()
        {
            this.result = "";
        }

        public void set_particella(string particella, string suba)
        {
            bool cifra_trovata = false;
            int startIndex = 0;
            // Skips leading zeros only: "0012" with "a" gives "12/a". An all-zero value gives an
            // empty part, and an empty or single-space suba adds no suffix.
            for (int i = 0; !cifra_trovata && (i < particella.Length); i++)
            {
                if (particella[i] == '0')
                {
                    startIndex++;
                }
                else
                {
                    cifra_trovata = true;
                }
            }
            this.result = particella.Substring(startIndex);
            if ((suba.Length > 0) && !suba.Equals(" "))
            {
                this.result = this.result + "/" + suba;
            }

        }

        public override string ToString()
        {
            return this.result;
        }
    }
}
