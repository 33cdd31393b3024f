namespace Telvovio.SzrRuian.Interface
{
	/// <summary>
	/// Column list for districts; okres_kod is zero and later members take consecutive values, so
	/// order must stay stable.
	/// </summary>
	public enum ColSzrsokr
	{
		/// <summary>Jedinečný kód okresu (primarni klic)</summary>
		okres_kod = 0,

		/// <summary>Nazev okresu</summary>
		okres_nazev,

		/// <summary>Kód VÚSC</summary>
		vusc_kod,

		/// <summary>Datum a čas získání informace pro danou položku z informačního systému ZÚJ při poslední aktualizaci</summary>
		cas_odpovedi,

		/// <summary>Případně  i aktivita na úrovni set. Nabývá hodnot 1 aktivní/0 neaktivní (čtení, uložení, archivace zrušených kódů)</summary>
		aktivita,

		/// <summary>Datum a čas poslední změny položky nebo celého objektu (v případě insertu nebo delete).</summary>
		dat_zmena,

		/// <summary>Nazev okresu</summary>
		cs_okres_nazev
	}
}
