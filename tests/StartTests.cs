/*
 * Checks that FRM_Main, started with a null argument, reads its parameter file at start and writes
 * it on close. The first test starts from an empty data folder and expects the language in effect
 * and the assembly version in the written file; the second stores a file beforehand and expects
 * its language and centring to be applied.
 */
using System.IO;
using System.Reflection;
using obmeno.Util;
using TALLENIA;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_and_close_write_the_parameters_that_the_start_read()
        {
            Hilfe.DatenLeeren();
            // Starten closes the form once it shows, and closing writes Parameter.xml.
            Hilfe.Starten(new FRM_Main(null));

            Assert.True(File.Exists(Hilfe.ParameterDatei));
            Parameter geschrieben = Cl_XmlSerDeser<Parameter>.DeserializeXMLFile(Hilfe.ParameterDatei);
            Assert.Equal(Maincontroller.Daten.Parameter.Sprache, geschrieben.Sprache);
            Assert.Equal(typeof(FRM_Main).Assembly.GetName().Version.ToString(), geschrieben.letzteVersion);
            Assert.True(Maincontroller.Daten.IstEinPC);
        }

        [Fact]
        public void A_stored_parameter_file_is_read_and_its_language_applied()
        {
            Hilfe.DatenLeeren();
            var vorher = new Parameter { Sprache = "en-GB", zentrieren = true, letzteVersion = typeof(FRM_Main).Assembly.GetName().Version.ToString() };
            Cl_XmlSerDeser<Parameter>.SerializeXmlFile(Hilfe.ParameterDatei, vorher);

            var haupt = new FRM_Main(null);
            Hilfe.Starten(haupt);

            Assert.Equal("en-GB", Maincontroller.Daten.Parameter.Sprache);
            Assert.True(Maincontroller.Daten.Parameter.zentrieren);
            Assert.Equal("en-GB", Maincontroller.Daten.Sprache.Code);
        }
    }
}
