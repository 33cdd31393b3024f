CREATE TABLE IF NOT EXISTS szrsadr (adresni_misto_kod INTEGER PRIMARY KEY, okres_kod INTEGER, obec_kod INTEGER, cast_obce_kod INTEGER,
    ulice_kod INTEGER, posta_kod INTEGER, staveb_objekt_kod INTEGER, typ_cis_dom_kod INTEGER, cislo_domovni INTEGER, cislo_orientacni INTEGER,
    cislo_or_pismeno TEXT, cas_odpovedi TEXT, aktivita INTEGER, dat_zmena TEXT, zmenu_prov INTEGER, cpop INTEGER, cor INTEGER,
    obec_nazev TEXT, ulice_nazev TEXT, cast_obce_nazev TEXT);
CREATE TABLE IF NOT EXISTS szrsobj (sobj_kod INTEGER PRIMARY KEY, mom_kod INTEGER, cast_obce_kod INTEGER, cas_odpovedi TEXT,
    aktivita INTEGER, dat_zmena TEXT, zmenu_prov INTEGER, id_bodovy_iskn NUMERIC);
CREATE TABLE IF NOT EXISTS szrlaru (davka TEXT, verze_algoritmu TEXT, verze_db_txt TEXT, vysl_zprac INTEGER, dat_zmena TEXT,
    cs_ulice_nazev TEXT, soubor TEXT);
CREATE TABLE IF NOT EXISTS szrdatakt (id INTEGER PRIMARY KEY CHECK (id = 1), dat_akt TEXT);
