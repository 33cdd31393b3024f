namespace Telvovio.SzrRuian.Interface
{
	/// <summary>
	/// Column list for city parts or districts; cast_obce_kod is zero and the rest follow in
	/// declared order, so new members belong at the end.
	/// </summary>
	public enum ColSzrsobc
	{
		/// <summary>Jedinečný kód městské části/obvodu (primarni klic)</summary>
		cast_obce_kod = 0,

		/// <summary>Název městské části/obvodu </summary>
		cast_obce_nazev,

		/// <summary>Kód obce</summary>
		obec_kod,

		/// <summary>Datum a čas získání informace pro danou položku z informačního systému ZÚJ při poslední aktualizaci</summary>
		cas_odpovedi,

		/// <summary>Případně  i aktivita na úrovni set. Nabývá hodnot 1 aktivní/0 neaktivní (čtení, uložení, archivace zrušených kódů)</summary>
		aktivita,

		/// <summary>Datum a čas poslední změny položky nebo celého objektu (v případě insertu nebo delete).</summary>
		dat_zmena,

		/// <summary>Nazev casti obce</summary>
		cs_cast_obce_nazev
	}

}
