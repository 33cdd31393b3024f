namespace Telvovio.SzrRuian.Interface
{
	/// <summary>
	/// Column list for higher self-governing units; numbering starts at vusc_kod zero and follows
	/// declaration order, so append only.
	/// </summary>
	public enum ColSzrsvuc
	{
		/// <summary>Jedinečný kód vyšší územně samosprávného celku (primarni klic)</summary>
		vusc_kod = 0,

		/// <summary>Nazev vyssiho uzemniho celku</summary>
		vusc_nazev,

		/// <summary>Kód regionu soudržnosti</summary>
		region_kod,

		/// <summary>Datum a čas získání informace pro danou položku z informačního systému ZÚJ při poslední aktualizaci</summary>
		cas_odpovedi,

		/// <summary>Případně  i aktivita na úrovni set. Nabývá hodnot 1 aktivní/0 neaktivní (čtení, uložení, archivace zrušených kódů)</summary>
		aktivita,

		/// <summary>Datum a čas poslední změny položky nebo celého objektu (v případě insertu nebo delete).</summary>
		dat_zmena,

		/// <summary>Nazev vyssiho uzemniho celku</summary>
		cs_vusc_nazev
	}

}
