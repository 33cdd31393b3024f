/*
 * Exercises the server classes against a per-test SQLite file and the static IszrService lists.
 * The tests cover saving and loading addresses, formatting them, filtering stored rows, logging
 * batches, ISZR lookups, file download and error capture. Each test gets a new instance, so the
 * constructor resets the shared static state first.
 */
using System.Data;
using System.Net;
using System.Text;
using Microsoft.Data.Sqlite;
using Telvovio.General;
using Telvovio.Iszr.Interface;
using Telvovio.SzrRuian.Interface;
using Xunit;
using static Telvovio.General.ActivatedObjectAttribute;

/// <summary>
/// Each test, one after another, runs on a fresh database file through the classes that Create<T>() makes.
/// </summary>
public class RuianTests
{
    readonly string db = Path.GetTempFileName();
    readonly IGRuianCommon ruian = Create<IGRuianCommon>();

    /// <summary>
    /// SzrDb reads SZRRUIAN_DB on every connection, so setting it before any call sends this test's
    /// writes to its own file; the static lists and Config would otherwise carry over from earlier
    /// tests.
    /// </summary>
    public RuianTests()
    {
        Environment.SetEnvironmentVariable("SZRRUIAN_DB", db);
        IszrService.Adresy.Clear();
        IszrService.Zmeny.Clear();
        ruian.SetConfig(new ISZRConfig { Url = "http://localhost/iszr" });
    }

    static AdresaPolozkovaType Adresa(int? kod, string obec)
    {
        // The code doubles as district and municipality code, so CtiOkresy and CtiObce give the
        // same "code;name" line.
        return new AdresaPolozkovaType { AdresniMistoKod = kod, OkresKod = kod, OkresNazev = obec, ObecKod = kod, ObecNazev = obec, UliceNazev = "Dlouhá", CisloDomovni = 12, Psc = 11000 };
    }

    [Fact]
    public void SavesAddressesButNotOneWithoutCode()
    {
        Assert.True(ruian.RuianUlozAdresu(Adresa(1, "Praha")));
        Assert.True(ruian.RuianUlozAdresu1(new AdresaPolozkovaType1 { AdresniMistoKod = 2 }));
        // The null code is refused, leaving two rows, codes 1 and 2.
        Assert.False(ruian.RuianUlozAdresu(Adresa(null, "Praha")));
        Assert.True(ruian.ExistujeAdresniMisto(1));
        Assert.False(ruian.ExistujeAdresniMisto(3));
        Assert.Equal(2, ruian.GetPocetAdres().Value);
        Assert.Equal("Praha", ruian.SeznamVsechAdresX().Rows[0]["obec_nazev"]);
    }

    [Fact]
    public void LoadsCsvSkippingLinesWithoutCodeAndSetsDateOnlyWhenAsked()
    {
        string csv = Path.GetTempFileName();
        // Of the three lines, the header and the line with an empty first field are skipped, so
        // only the Brandýs line counts.
        File.WriteAllText(csv, "Kód ADM;Kód obce\n;1;Praha;;;;;2;Nové Město;3;Dlouhá;č.p.;730;;;11000;;;\n"
            + "4906624;538531;Brandýs;;;;;37991;Popovice;;;č.ev.;125;;;25001;;;\n", CodePagesEncodingProvider.Instance.GetEncoding(1250));
        Assert.Equal(1, ruian.RuianNactiZOfflineSouboru(csv, false));
        // With aktDatAkt false nothing is stamped, so the date is still null.
        Assert.Null(ruian.GetDatAkt().Value);
        ruian.RuianNactiZOfflineSouboru(csv, true);
        Assert.NotNull(ruian.GetDatAkt().Value);
        // SQLite returns integers as long, hence 2L; "č.ev." maps to 2.
        Assert.Equal(2L, ruian.SeznamVsechAdresX().Select("obec_nazev = 'Brandýs'")[0]["typ_cis_dom_kod"]);
    }

    [Fact]
    public void WritesAddressOnOneLine()
    {
        var adresa = Adresa(1, "Praha");
        adresa.CisloOrientacni = 3;
        adresa.CisloOrientacniPismeno = "a";
        Assert.Equal("Dlouhá 12/3a, 11000 Praha", ruian.GetAdresaType2(adresa).AdresaTextem);
        // There is no street name, so the part of the municipality leads.
        adresa = new AdresaPolozkovaType { CastObceNazev = "Popovice", TypCisDomKod = 2, CisloDomovni = 5, Psc = 25001, ObecNazev = "Brandýs" };
        Assert.Equal("Popovice č.ev. 5, 25001 Brandýs", ruian.GetAdresaType2(adresa).AdresaTextem);
        Assert.Equal("č.p.", ruian.GetTypCisDomKodTxt(new GInt16 { Value = 1 }));
        Assert.Equal("č.ev.", ruian.GetTypCisDomKodTxt(new GInt16 { Value = 2 }));
        Assert.Equal("", ruian.GetTypCisDomKodTxt(new GInt16 { Value = 3 }));
    }

    [Fact]
    public void AsksIszrForTheItemisedAddress()
    {
        IszrService.Adresy.Add(Adresa(7, "Praha"));
        Assert.Equal("Praha", ruian.GetAdresaPolozkovaType(new AdresaType4 { AdresniMistoKod = 7 }).ObecNazev);
        // There is no address 8 in the list, so FirstOrDefault gives null.
        Assert.Null(ruian.GetAdresaPolozkovaType(new AdresaType4 { AdresniMistoKod = 8 }));
    }

    [Fact]
    public void ListsCountsAndDeactivatesAddressPoints()
    {
        ruian.RuianUlozAdresu(Adresa(1, "Praha"));
        ruian.RuianUlozAdresu(Adresa(2, "Brno"));
        var sadr = Create<IGSzrsadr>();
        Assert.Equal(2, sadr.SeznamAdres(new GInt32()).Tables[0].Rows.Count);
        // Code 2 is Brno, so the extra obec_nazev filter leaves no row.
        Assert.Empty(sadr.SeznamAdres(new GInt32 { Value = 2 }, new GFilter<ColSzrsadr>(ColSzrsadr.obec_nazev, "Praha")).Tables[0].Rows);
        sadr.ZmenAktivitu(new GInt32 { Value = 2 }, new GInt16 { Value = 0 });
        // Only address 2 had aktivita set to 0; address 1 keeps the 1 it was saved with.
        Assert.Equal(1, sadr.PocetAdres(new GFilter<ColSzrsadr>(ColSzrsadr.aktivita, 0)).Value);
    }

    [Fact]
    public void SavesBuildingObject()
    {
        Create<IGSzrsobj>().Uloz(new GInt32 { Value = 5 }, new GInt32 { Value = 1 }, new GInt32(), new GInt16(), new GDecimal { Value = 3.5m });
        using var spojeni = new SqliteConnection("Data Source=" + db);
        spojeni.Open();
        Assert.Equal(3.5, new SqliteCommand("SELECT id_bodovy_iskn FROM szrsobj WHERE sobj_kod = 5 AND mom_kod = 1", spojeni).ExecuteScalar());
    }

    [Fact]
    public void LogsBatchesAndReadsThemFiltered()
    {
        var laru = Create<IGSzrlaru>();
        laru.Uloz(new GString { Value = "D1" }, new GString(), new GString(), new GString(), new GInt16());
        laru.Uloz(new GString { Value = "D2" }, new GString { Value = "b.csv" }, new GString(), new GString(), new GInt16());
        Assert.Equal(2, laru.NactiSeznam().Rows.Count);
        // Only the D2 row passes the davka filter; D1 had no file name.
        Assert.Equal("b.csv", Assert.Single(laru.NactiSeznam(new GFilter<ColSzrlaru>(ColSzrlaru.davka, "D2")).Select())["soubor"]);
    }

    [Fact]
    public void SearchesAddressesThroughIszr()
    {
        IszrService.Adresy.AddRange(new[] { Adresa(1, "Praha"), Adresa(2, "Brno") });
        var odpoved = Create<IGRuianServices>().VyhledejAdresu(new RuianVyhledejAdresuType { ObecNazev = "Brno" });
        // Only ObecNazev is set, so the other query items match anything and just Brno, code 2, is
        // returned.
        Assert.Equal(2, Assert.Single(odpoved.Adresa).AdresniMistoKod);
    }

    [Fact]
    public void WritesPickedUpChangesForTheOfflineLoad()
    {
        // The header line is written too, so the returned array has two lines but the load saves
        // one address.
        IszrService.Zmeny["Z1"] = new[] { "Kód ADM", "5;1;Plzeň;;;;;2;Lobzy;3;Koterovská;č.p.;1;;;32600;;;" };
        string soubor = Path.GetTempFileName();
        Assert.Equal(2, Create<IGRuianServices>().RuianVyzvednoutZmeny(soubor, "Z1").Length);
        Assert.Equal(1, ruian.RuianNactiZOfflineSouboru(soubor, false));
        Assert.Equal("Plzeň", ruian.SeznamVsechAdresX().Rows[0]["obec_nazev"]);
    }

    [Fact]
    public void DownloadsFile()
    {
        using var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:18123/");
        listener.Start();
        // Answers the single request with the bytes of "ahoj" and closes the response.
        listener.GetContextAsync().ContinueWith(t => t.Result.Response.Close("ahoj"u8.ToArray(), true));
        Assert.True(Create<IGRuianServices>().StahniSoubor("http://127.0.0.1:18123/a.csv", out string soubor));
        Assert.Equal("ahoj", File.ReadAllText(soubor));
    }

    [Fact]
    public void FailingCallsLeaveTheirMessage()
    {
        var services = Create<IGRuianServices>();
        Assert.Equal("", services.GetErrInfoTxt());
        // The request to port 1 is expected to fail, so StahniSoubor returns false and keeps the
        // message.
        Assert.False(services.StahniSoubor("http://127.0.0.1:1/", out _));
        Assert.NotEqual("", services.GetErrInfoTxt());
        // The unknown request Z9 makes RuianVyzvednoutZmeny throw KeyNotFoundException, whose
        // message names Z9; the wrapped call returns null.
        Assert.Null(services.RuianVyzvednoutZmeny(Path.GetTempFileName(), "Z9"));
        Assert.Contains("Z9", services.GetErrInfoTxt());
        // Config is static, so clearing it here makes the IszrService constructor inside
        // VyhledejAdresu throw with a message naming ISZR.
        ruian.SetConfig(null);
        Assert.Null(services.VyhledejAdresu(new RuianVyhledejAdresuType()));
        Assert.Contains("ISZR", services.GetErrInfoTxt());
    }

    [Fact]
    public void ReadsDistrictsAndMunicipalities()
    {
        // Distinct removes the repeated Brno and Order sorts the strings, so Praha's 1 comes
        // first.
        IszrService.Adresy.AddRange(new[] { Adresa(2, "Brno"), Adresa(1, "Praha"), Adresa(2, "Brno") });
        var prvky = Create<IGRuianPrvky>();
        Assert.Equal("1;Praha\n2;Brno", prvky.CtiOkresy());
        Assert.Equal("1;Praha\n2;Brno", prvky.CtiObce());
    }
}
