namespace dordavel
{
    using System;

    internal class siti_format
    {
        private string result;

        public siti_format(double aval)
        {
            // ToString follows the current culture, so a decimal comma is replaced to always give
            // a point.
            this.result = aval.ToString();
            this.result = this.result.Replace(',', '.');
        }

        public void formatta_ettari(double AreaMQ)
        {
            double num2;
            double num3;
            // The area is rounded to whole square metres first. For example, 12345.6 becomes
            // 12346, which is shown as 01.23.46 (hectares, ares, square metres).
            double num = (int)(AreaMQ + 0.5);

            num2 = (int)(num / 10000.0);
            num -= num2 * 10000.0;
            num3 = (int)(num / 100.0);
            num -= num3 * 100.0;
            this.result = string.Format("{0:00}.{1:00}.{2:00}", num2, num3, num);
        }

        public siti_format(int aval)
        {
            this.result = aval.ToString();
        }

        public siti_format(int aval, int nchars, char padding_char)
        {
            this.result = aval.ToString();
            this.result = this.result.PadLeft(nchars, padding_char);
        }

        public siti_format()
        {
            this.result = "";
        }

        public void set_particella(string particella, string suba)
        {
            bool flag = false;
            int startIndex = 0;
            // Leading zeros are dropped, so "00123" becomes "123". An all-zero number becomes
            // empty.
            for (int i = 0; !flag && (i < particella.Length); i++)
            {
                if (particella[i] == '0')
                {
                    startIndex++;
                }
                else
                {
                    flag = true;
                }
            }
            this.result = particella.Substring(startIndex);
            // An empty or single-space sub-number is left out. Otherwise "123" with "4" gives
            // "123/4".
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
