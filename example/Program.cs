using System.Data;
using Telvovio.General;
using Telvovio.SzrRuian.Interface;

// The host's part: creates the server classes through their attribute, loads the CSV named by the argument and logs the batch.
var ruian = ActivatedObjectAttribute.Create<IGRuianCommon>();
int pocet = ruian.RuianNactiZOfflineSouboru(args[0], true);
ActivatedObjectAttribute.Create<IGSzrlaru>().Uloz(new GString { Value = DateTime.Now.ToString("yyyyMMddHHmmss") }, new GString { Value = args[0] },
    new GString(), new GString(), new GInt16 { Value = 0 });
Console.WriteLine($"Načteno: {pocet}, celkem: {ruian.GetPocetAdres().Value}, aktualizace: {ruian.GetDatAkt().Value}");
foreach (DataRow r in ruian.SeznamVsechAdresX().Rows)
{
    Console.WriteLine($"{r["adresni_misto_kod"]}: {r["obec_nazev"]}, {r["cast_obce_nazev"]}, {r["ulice_nazev"]} {r["cislo_domovni"]}");
}
