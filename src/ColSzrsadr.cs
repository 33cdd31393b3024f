namespace Telvovio.SzrRuian.Interface
{
	/// <summary>
	/// Column list for address points; members count up from zero, so inserting or reordering one
	/// shifts every later value and any stored or filtered index.
	/// </summary>
	public enum ColSzrsadr
	{
		/// <summary>Jedinečný kód adresního místa(primarni klic)</summary>
		adresni_misto_kod = 0,

		/// <summary>Kód okresu (jedinečnost je dána spojením všech dalších číselníků</summary>
		okres_kod,

		/// <summary> Kód obce </summary>
		obec_kod,

		/// <summary>Kód městské části / obvodu</summary>
		cast_obce_kod,

		/// <summary> Kód ulice </summary>
		ulice_kod,

		/// <summary> Kód poštovnípřirazky(číselník provozoven České pošty) </summary>
		posta_kod,

		/// <summary> Kód stavebního objektu</summary>
		staveb_objekt_kod,

		/// <summary> Kód druhu čísla domovního </summary>
		typ_cis_dom_kod,

		/// <summary> Číslo domovní </summary>
		cislo_domovni,

		/// <summary> Číslo orientační</summary>
		cislo_orientacni,

		/// <summary> Písmeno – k číslu orientačnímu </summary>
		cislo_or_pismeno,

		/// <summary> Datum a čas získání informace z informačního systému </summary>
		cas_odpovedi,

		/// <summary> Aktivita : 1 – aktivní / 0 – neaktivní </summary>
		aktivita,

		/// <summary> Datum a čas poslední změny položky</summary>
		dat_zmena,

		/// <summary> Verze změny v referenčním období </summary>
		zmenu_prov,

		/// <summary> Číslo popisné </summary>
		cpop,

		/// <summary> Číslo evidenční</summary>
		cor,

		/// <summary> Název obce </summary>
		obec_nazev,

		/// <summary> Název ulice </summary>
		ulice_nazev,

		/// <summary> Název části obce      </summary>
		cast_obce_nazev
	}

}
