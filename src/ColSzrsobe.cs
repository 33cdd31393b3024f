namespace Telvovio.SzrRuian.Interface
{
	/// <summary>
	/// Column list for municipalities; values are positional from obec_kod at zero, so reordering
	/// changes what each GFilter refers to.
	/// </summary>
	public enum ColSzrsobe
	{
		/// <summary>Jedinečný kód obce (identifikační kód)</summary>
		obec_kod = 0,

		/// <summary>Název obce</summary>
		obec_nazev,

		/// <summary>Kód okresu</summary>
		okres_kod,

		/// <summary>Kód pověřené obce</summary>
		pou_kod,

		/// <summary>Datum a čas získání informace pro danou položku z informačního systému ZÚJ při poslední aktualizaci</summary>
		cas_odpovedi,

		/// <summary>Případně  i aktivita na úrovni set. Nabývá hodnot 1 aktivní/0 neaktivní (čtení, uložení,archivace zrušených kódů)</summary>
		aktivita,

		/// <summary>Datum a čas poslední změny položky nebo celého objektu (v případě insertu nebo delete).</summary>
		dat_zmena,

		/// <summary>Nazev obce</summary>
		cs_obec_nazev
	}

}
