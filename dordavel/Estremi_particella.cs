/*
 * Plain data holder grouping three public fields with no behaviour.
 */
namespace dordavel
{
    public class estremi_particella
    {
        public string particella;
        public string suba;
        public double perc_inte;
    }
}
