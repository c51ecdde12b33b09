using Xunit;

namespace dordavel.Tests
{
    public class FoglioTests
    {
        [Fact]
        public void opening_a_sheet_loads_its_layers_from_the_server()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                Assert.Equal(1, scelte_utente.id_foglio);
                Assert.Equal(1, f.gis.context_count("ll_foglio"));
                Assert.Equal(4, f.gis.context_count("ll_particelle"));
                Assert.Equal(3, f.gis.context_count("ll_pcond"));
                Assert.Equal(4, f.gis.context_count("ll_sitisuolo"));
                Assert.Equal(1, f.gis.context_count("ll_siti_piante"));
                Assert.Equal(3, f.gis.context_count("ll_suolo"));
                Assert.Equal(2, f.gis.context_count("suolo_promiscuo"));
                Assert.Equal(4, f.gis.context_count("ll_qualita"));
                Assert.Equal(2, f.gis.context_count("ll_tare"));
                Assert.Equal(1, f.gis.context_count("ll_el_lin"));
                Assert.True(f.gis.context_count("ll_suolo_ext") > 0);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }
    }
}
