using System.Data;
using Telvovio.General;
using Telvovio.Iszr.Interface;
using Telvovio.SzrRuian.Interface;

// The host's part: creates the server classes through their attribute, loads the CSV named by the argument and logs the batch.
var ruian = ActivatedObjectAttribute.Create<IGRuianCommon>();
int pocet = ruian.RuianNactiZOfflineSouboru(args[0], true);
ActivatedObjectAttribute.Create<IGSzrlaru>().Uloz(new GString { Value = DateTime.Now.ToString("yyyyMMddHHmmss") }, new GString { Value = args[0] },
    new GString(), new GString(), new GInt16 { Value = 0 });
Console.WriteLine($"Načteno: {pocet}, celkem: {ruian.GetPocetAdres().Value}, aktualizace: {ruian.GetDatAkt().Value}");
foreach (DataRow r in ruian.SeznamVsechAdresX().Rows)
{
    Console.WriteLine(r[0] + ": " + ruian.GetAdresaType2(new AdresaPolozkovaType
    {
        ObecNazev = (string)r["obec_nazev"], CastObceNazev = (string)r["cast_obce_nazev"], UliceNazev = (string)r["ulice_nazev"],
        Psc = Cislo(r["posta_kod"]), TypCisDomKod = (short?)Cislo(r["typ_cis_dom_kod"]), CisloDomovni = Cislo(r["cislo_domovni"]),
        CisloOrientacni = Cislo(r["cislo_orientacni"]), CisloOrientacniPismeno = (string)r["cislo_or_pismeno"]
    }).AdresaTextem);
}

static int? Cislo(object hodnota)
{
    return hodnota is long cislo ? (int)cislo : null;
}
