-- The register's database (MariaDB). The server runs with lower_case_table_names=1 and a
-- sql_mode without STRICT_*, ONLY_FULL_GROUP_BY and NO_BACKSLASH_ESCAPES.

-- Deeds, fees, kinds, attachments

CREATE TABLE czynnosc (
  id_czynnosci BIGINT NOT NULL PRIMARY KEY,
  numer_repertorium VARCHAR(25) NOT NULL DEFAULT '',
  data DATE,
  status VARCHAR(30) NOT NULL DEFAULT '',
  numer_aktu INT NOT NULL DEFAULT 0,
  tytul TEXT,
  id_uslugodawcy BIGINT NOT NULL DEFAULT 0,
  id_zast_not BIGINT NOT NULL DEFAULT 0,
  id_ref_czy BIGINT NOT NULL DEFAULT 0,
  rodzina_oplat INT NOT NULL DEFAULT 0,
  znacznik_czasu TIMESTAMP NULL,
  strony TEXT,
  tresc TEXT,
  uwagi TEXT,
  komentarz TEXT,
  autor VARCHAR(100) NOT NULL DEFAULT '',
  dane_faktury VARCHAR(64) NOT NULL DEFAULT '',
  potwierdzenie_odbioru TEXT,
  KEY (numer_repertorium), KEY (data)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE oplata (
  id_oplaty BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_czynnosci BIGINT NOT NULL,
  wartosc_przedmiotu DECIMAL(15,2) NOT NULL DEFAULT 0,
  podatek_od_spadkow_i_darowizn DECIMAL(15,2) NOT NULL DEFAULT 0,
  podatek_od_czynnosci_cywilnoprawnych DECIMAL(15,2) NOT NULL DEFAULT 0,
  oplata_skarbowa DECIMAL(15,2) NOT NULL DEFAULT 0,
  oplata_sadowa DECIMAL(15,2) NOT NULL DEFAULT 0,
  oplata_za_druk_ksiegi_wieczystej DECIMAL(15,2) NOT NULL DEFAULT 0,
  wynagrodzenie_notariusza DECIMAL(15,2) NOT NULL DEFAULT 0,
  podatek_vat DECIMAL(15,2) NOT NULL DEFAULT 0,
  wplaty_na_rachunki_dysponentow DECIMAL(15,2) NOT NULL DEFAULT 0,
  grupa_podatkowa VARCHAR(10) NOT NULL DEFAULT '0',
  stawka_podatku DECIMAL(5,2) NOT NULL DEFAULT 0,
  id_stawki INT NOT NULL DEFAULT 0,
  procent_podatku DECIMAL(5,2) NOT NULL DEFAULT 0,
  id_klienta_do_sd BIGINT NOT NULL DEFAULT 0,
  id_klienta_do_pcc BIGINT NOT NULL DEFAULT 0,
  id_klienta_do_os BIGINT NOT NULL DEFAULT 0,
  id_klienta_pl_os BIGINT NOT NULL DEFAULT 0,
  id_klienta_do_odkw BIGINT NOT NULL DEFAULT 0,
  id_klienta_do_ug BIGINT NOT NULL DEFAULT 0,
  do_zestawienia_sd CHAR(1) NOT NULL DEFAULT 'N',
  do_zestawienia_pcc CHAR(1) NOT NULL DEFAULT 'N',
  do_zestawienia_os CHAR(1) NOT NULL DEFAULT 'N',
  do_zestawienia_ug CHAR(1) NOT NULL DEFAULT 'N',
  pcc_od_s_kap CHAR(1) NOT NULL DEFAULT 'N',
  KEY (id_czynnosci)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE rodzaj (
  id_rodzaju INT NOT NULL PRIMARY KEY,
  nazwa VARCHAR(255) NOT NULL DEFAULT '',
  numer INT NOT NULL DEFAULT 0,
  status CHAR(1) NOT NULL DEFAULT '1',
  aktywna_od DATE,
  aktywna_do DATE
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE powiazanie_czynnosc_rodzaj (
  id_czynnosci BIGINT NOT NULL,
  id_rodzaju INT NOT NULL,
  czy_nadrzedny TINYINT(1) NOT NULL DEFAULT 0,
  KEY (id_czynnosci)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE powiazanie_czynnosc_klient (
  id_czynnosci BIGINT NOT NULL,
  id_klienta BIGINT NOT NULL,
  KEY (id_czynnosci)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE powiazanie_czynnosc_wypis (
  id_czynnosci BIGINT NOT NULL,
  id_wypisu BIGINT NOT NULL,
  KEY (id_czynnosci)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE zalacznik (
  id_zalacznika BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_czynnosci BIGINT NOT NULL,
  nazwa VARCHAR(255) NOT NULL DEFAULT '',
  rozmiar BIGINT NOT NULL DEFAULT 0,
  komentarz TEXT,
  zawartosc LONGBLOB,
  KEY (id_czynnosci)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE stawka_podatku (
  id_stawki INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  lp INT NOT NULL DEFAULT 0,
  stawka DECIMAL(5,2) NOT NULL DEFAULT 0,
  nazwa_skrocona VARCHAR(20) NOT NULL DEFAULT '',
  nazwa VARCHAR(255) NOT NULL DEFAULT '',
  aktywna TINYINT(1) NOT NULL DEFAULT 1
) DEFAULT CHARSET=utf8mb4;

INSERT INTO stawka_podatku VALUES
  (1, 1, 23, '23%', 'VAT 23%', 1),
  (2, 2, 8, '8%', 'VAT 8%', 1),
  (3, 3, 5, '5%', 'VAT 5%', 1),
  (4, 4, 0, '0%', 'VAT 0%', 1),
  (5, 5, 0, 'zw.', 'Zwolniona', 1);

INSERT INTO rodzaj VALUES
  (1, 'Umowy sprzedaży', 102, '1', '1990-01-01', '9999-12-31'),
  (2, 'Umowy darowizny', 105, '1', '1990-01-01', '9999-12-31'),
  (3, 'Testamenty', 112, '1', '1990-01-01', '9999-12-31'),
  (56, 'Protesty weksli', 301, '1', '1990-01-01', '9999-12-31'),
  (57, 'Poświadczenia', 201, '1', '1990-01-01', '9999-12-31'),
  (58, 'Czynności wyjazdowe', 401, '1', '1990-01-01', '9999-12-31');

-- Parties and office

CREATE TABLE klient (
  id_klienta BIGINT NOT NULL PRIMARY KEY,
  typ VARCHAR(10) NOT NULL DEFAULT '',
  imie VARCHAR(100) NOT NULL DEFAULT '',
  nazwisko VARCHAR(100) NOT NULL DEFAULT '',
  nazwa VARCHAR(255) NOT NULL DEFAULT '',
  ulica VARCHAR(100) NOT NULL DEFAULT '',
  numer_domu VARCHAR(10) NOT NULL DEFAULT '',
  numer_lokalu VARCHAR(10) NOT NULL DEFAULT '',
  kod_pocztowy VARCHAR(10) NOT NULL DEFAULT '',
  miejscowosc VARCHAR(100) NOT NULL DEFAULT '',
  kraj VARCHAR(100) NOT NULL DEFAULT '',
  obywatelstwo VARCHAR(100) NOT NULL DEFAULT '',
  mail VARCHAR(100) NOT NULL DEFAULT '',
  rodzaj INT NOT NULL DEFAULT 0,
  tel VARCHAR(30) NOT NULL DEFAULT '',
  fax VARCHAR(30) NOT NULL DEFAULT '',
  nip VARCHAR(13) NOT NULL DEFAULT '',
  pesel VARCHAR(11) NOT NULL DEFAULT '',
  regon VARCHAR(14) NOT NULL DEFAULT '',
  rodzaj_dokumentu_tozsamosci VARCHAR(50) NOT NULL DEFAULT '',
  numer_dokumentu_tozsamosci VARCHAR(50) NOT NULL DEFAULT '',
  numer_konta VARCHAR(34) NOT NULL DEFAULT '',
  numer_rejestru_sadowego VARCHAR(50) NOT NULL DEFAULT '',
  numer_swift VARCHAR(11) NOT NULL DEFAULT '',
  opis TEXT,
  dodatkowe_informacje TEXT,
  komentarz TEXT,
  walidacja CHAR(1) NOT NULL DEFAULT ''
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE klient_archiwum LIKE klient;

CREATE TABLE rodzaj_klienta (
  id_rodzaju INT NOT NULL PRIMARY KEY,
  nazwa VARCHAR(100) NOT NULL DEFAULT ''
) DEFAULT CHARSET=utf8mb4;

INSERT INTO rodzaj_klienta VALUES
  (1, 'Osoby fizyczne'),
  (2, 'Firmy'),
  (3, 'Sąd'),
  (4, 'Urząd skarbowy'),
  (5, 'Urząd gminy');

CREATE TABLE uslugodawca (
  id_uslugodawcy BIGINT NOT NULL PRIMARY KEY,
  imie VARCHAR(100) NOT NULL DEFAULT '',
  nazwisko VARCHAR(100) NOT NULL DEFAULT '',
  nazwa VARCHAR(255) NOT NULL DEFAULT '',
  adres VARCHAR(255) NOT NULL DEFAULT '',
  NIP VARCHAR(13) NOT NULL DEFAULT '',
  numer_konta VARCHAR(34) NOT NULL DEFAULT '',
  telefon VARCHAR(30) NOT NULL DEFAULT '',
  email VARCHAR(100) NOT NULL DEFAULT '',
  ulica VARCHAR(100) NOT NULL DEFAULT '',
  numer_lokalu VARCHAR(10) NOT NULL DEFAULT '',
  kod_pocztowy VARCHAR(10) NOT NULL DEFAULT '',
  miejscowosc VARCHAR(100) NOT NULL DEFAULT '',
  gmina VARCHAR(100) NOT NULL DEFAULT '',
  regon VARCHAR(14) NOT NULL DEFAULT '',
  numer_jednostki VARCHAR(8) NOT NULL DEFAULT '',
  miejscowosc_karty VARCHAR(100) NOT NULL DEFAULT '',
  jednostka_karty CHAR(3) NOT NULL DEFAULT 'PLN',
  sciezka_zapisu VARCHAR(255) NOT NULL DEFAULT '',
  oznaczenie_io VARCHAR(10) NOT NULL DEFAULT '',
  giif_public_key_dir VARCHAR(255) NOT NULL DEFAULT '',
  private_key_serial VARCHAR(64) NOT NULL DEFAULT '',
  mail_zwrotny VARCHAR(100) NOT NULL DEFAULT '',
  przedrostek_numeru_dokumentu VARCHAR(12) NOT NULL DEFAULT '',
  sciezka_aplikacji VARCHAR(255) NOT NULL DEFAULT '',
  numer_domu VARCHAR(10) NOT NULL DEFAULT '',
  wojewodztwo VARCHAR(100) NOT NULL DEFAULT '',
  powiat VARCHAR(100) NOT NULL DEFAULT '',
  poczta VARCHAR(100) NOT NULL DEFAULT '',
  wojewodztwo_zamieszkania VARCHAR(100) NOT NULL DEFAULT '',
  powiat_zamieszkania VARCHAR(100) NOT NULL DEFAULT '',
  gmina_zamieszkania VARCHAR(100) NOT NULL DEFAULT '',
  ulica_zamieszkania VARCHAR(100) NOT NULL DEFAULT '',
  numer_domu_zamieszkania VARCHAR(10) NOT NULL DEFAULT '',
  numer_lokalu_zamieszkania VARCHAR(10) NOT NULL DEFAULT '',
  miejscowosc_zamieszkania VARCHAR(100) NOT NULL DEFAULT '',
  kod_pocztowy_zamieszkania VARCHAR(10) NOT NULL DEFAULT '',
  poczta_zamieszkania VARCHAR(100) NOT NULL DEFAULT '',
  pesel VARCHAR(11) NOT NULL DEFAULT '',
  imie_ojca VARCHAR(100) NOT NULL DEFAULT '',
  imie_matki VARCHAR(100) NOT NULL DEFAULT '',
  data_urodzenia DATE NOT NULL DEFAULT '1900-01-01'
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE osoba_giif (
  id_uslugodawcy BIGINT NOT NULL,
  imie VARCHAR(100) NOT NULL DEFAULT '',
  nazwisko VARCHAR(100) NOT NULL DEFAULT '',
  stanowisko VARCHAR(100) NOT NULL DEFAULT '',
  KEY (id_uslugodawcy)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE p_lorrorix_klient (
  id_klienta INT NOT NULL PRIMARY KEY,
  id_lorrorix BIGINT NOT NULL DEFAULT 0,
  rodzaj INT NOT NULL DEFAULT 0,
  nie_kasoj CHAR(1) NOT NULL DEFAULT '',
  nazwa VARCHAR(255) NOT NULL DEFAULT '',
  nazwisko VARCHAR(100) NOT NULL DEFAULT '',
  imie VARCHAR(100) NOT NULL DEFAULT '',
  nip VARCHAR(13) NOT NULL DEFAULT '',
  pesel VARCHAR(11) NOT NULL DEFAULT '',
  regon VARCHAR(14) NOT NULL DEFAULT '',
  rodzaj_dokumentu_tozsamosci VARCHAR(50) NOT NULL DEFAULT '',
  numer_dokumentu_tozsamosci VARCHAR(50) NOT NULL DEFAULT '',
  numer_konta VARCHAR(34) NOT NULL DEFAULT '',
  numer_rejestru_sadowego VARCHAR(50) NOT NULL DEFAULT '',
  numer_swift VARCHAR(11) NOT NULL DEFAULT '',
  walidacja CHAR(1) NOT NULL DEFAULT '',
  auth_person VARCHAR(255) NOT NULL DEFAULT '',
  opis TEXT,
  aml VARCHAR(10) NOT NULL DEFAULT ''
) DEFAULT CHARSET=utf8mb4;

-- Invoices and cash

CREATE TABLE faktura (
  id_faktury INT NOT NULL PRIMARY KEY,
  numer_faktury VARCHAR(20) NOT NULL DEFAULT '',
  id_uslugodawcy BIGINT NOT NULL DEFAULT 0,
  id_klienta BIGINT NOT NULL DEFAULT 0,
  data_czynnosci DATE,
  data_faktury DATE,
  data_platnosci DATE,
  forma_zaplaty VARCHAR(50) NOT NULL DEFAULT '',
  oplata_sadowa DECIMAL(15,2) NOT NULL DEFAULT 0,
  oplata_skarbowa DECIMAL(15,2) NOT NULL DEFAULT 0,
  oplata_sd DECIMAL(15,2) NOT NULL DEFAULT 0,
  oplata_pcc DECIMAL(15,2) NOT NULL DEFAULT 0,
  oplata_za_ksiege DECIMAL(15,2) NOT NULL DEFAULT 0,
  id_notariusza BIGINT NOT NULL DEFAULT 0,
  id_korygujacej INT NOT NULL DEFAULT 0,
  id_korygowanej INT NOT NULL DEFAULT 0,
  gotowka DECIMAL(15,2) NOT NULL DEFAULT 0,
  nip_pesel CHAR(1) NOT NULL DEFAULT 'N'
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE powiazanie_czynnosc_faktura (
  id_powiazania INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_czynnosci BIGINT NOT NULL,
  id_faktury INT NOT NULL,
  netto DECIMAL(15,2) NOT NULL DEFAULT 0,
  ilosc DECIMAL(10,2) NOT NULL DEFAULT 0,
  id_stawki INT NOT NULL DEFAULT 0,
  procent_podatku DECIMAL(5,2) NOT NULL DEFAULT 0,
  tytul VARCHAR(255) NOT NULL DEFAULT '',
  KEY (id_faktury)
) DEFAULT CHARSET=utf8mb4;

-- The old cash book: receipts (KP) and payouts (KW); id_klienta is the party in klient_archiwum.
CREATE TABLE kp (
  id_kp BIGINT NOT NULL PRIMARY KEY,
  data DATE NOT NULL,
  numer_dokumentu BIGINT NOT NULL DEFAULT 0,
  id_raportu BIGINT NOT NULL DEFAULT 0,
  id_klienta BIGINT NOT NULL DEFAULT 0,
  uwagi TEXT
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE kw (
  id_kw BIGINT NOT NULL PRIMARY KEY,
  data DATE NOT NULL,
  numer_dokumentu BIGINT NOT NULL DEFAULT 0,
  id_klienta BIGINT NOT NULL DEFAULT 0,
  tytul_wyplaty VARCHAR(255) NOT NULL DEFAULT '',
  wartosc DECIMAL(15,2) NOT NULL DEFAULT 0,
  uwagi TEXT
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE przelew (
  id_przelewu BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nazwa VARCHAR(100) NOT NULL DEFAULT '',
  typ VARCHAR(20) NOT NULL DEFAULT '',
  k00 TEXT, k01 TEXT, k02 TEXT, k03 TEXT, k04 TEXT, k05 TEXT, k06 TEXT, k07 TEXT,
  k08 TEXT, k09 TEXT, k10 TEXT, k11 TEXT, k12 TEXT, k13 TEXT, k14 TEXT,
  k20 VARCHAR(10) NOT NULL DEFAULT ''
) DEFAULT CHARSET=utf8mb4;

-- AML (GIIF) transaction cards and rates

CREATE TABLE karta_transakcji (
  id_karty BIGINT NOT NULL PRIMARY KEY,
  id_czynnosci BIGINT NOT NULL DEFAULT 0,
  id_osoby INT NOT NULL DEFAULT 0,
  numer_karty INT NOT NULL DEFAULT 0,
  numer_ewidencyjny_transakcji VARCHAR(25) NOT NULL DEFAULT '',
  numer_rejestracji_transakcji VARCHAR(12) NOT NULL DEFAULT '',
  data_rejestracji_transakcji DATE,
  status TINYINT NOT NULL DEFAULT 1,
  kod_powiazania_transakcji CHAR(1) NOT NULL DEFAULT '0',
  kod_transakcji_podejrzanej CHAR(4) NULL,
  kod_rodzaju_transakcji CHAR(4) NOT NULL DEFAULT '',
  kwota_transakcji DECIMAL(15,2) NOT NULL DEFAULT 0,
  jednostka_transakcji CHAR(3) NOT NULL DEFAULT '',
  uwagi TEXT,
  blok CHAR(1) NOT NULL DEFAULT '',
  transmisja VARCHAR(255) NOT NULL DEFAULT '',
  wydruk CHAR(1) NOT NULL DEFAULT '',
  typ_xml VARCHAR(20) NOT NULL DEFAULT '',
  sposob_wydania_dyspozycji TINYINT NOT NULL DEFAULT 0,
  numer_dokumentu_transakcji VARCHAR(12) NOT NULL DEFAULT '',
  data_realizacji_transakcji DATE,
  miejsce_transakcji VARCHAR(100) NOT NULL DEFAULT '',
  kwota_po_zamianie DECIMAL(15,2) NOT NULL DEFAULT 0,
  jednostka_po_zamianie CHAR(3) NOT NULL DEFAULT '',
  numer_jednostki_organizacyjnej VARCHAR(8) NOT NULL DEFAULT '',
  numer_rachunku_zrodlowego VARCHAR(34) NOT NULL DEFAULT '',
  numer_rachunku_docelowego VARCHAR(34) NOT NULL DEFAULT '',
  KEY (id_czynnosci)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE powiazanie_kt_ka (
  id_karty BIGINT NOT NULL,
  id_klienta BIGINT NOT NULL,
  rodzaj_podmiotu CHAR(1) NOT NULL DEFAULT '0',
  KEY (id_karty)
) DEFAULT CHARSET=utf8mb4;

-- A notary's card counters: the next registration and file number of a day, and the next
-- sheet number (the highest of the notary's rows).
CREATE TABLE dane_karty_notariusza (
  id_uslugodawcy BIGINT NOT NULL,
  data DATE NOT NULL,
  numer_rejestracji BIGINT NOT NULL DEFAULT 1,
  numer_pliku INT NOT NULL DEFAULT 1,
  numer_karty INT NOT NULL DEFAULT 1,
  PRIMARY KEY (id_uslugodawcy, data)
) DEFAULT CHARSET=utf8mb4;

-- The GIIF files written and their state (TypPlikuGiiF).
CREATE TABLE giif_plik (
  plik VARCHAR(255) NOT NULL PRIMARY KEY,
  typ VARCHAR(20) NOT NULL DEFAULT '',
  data_podpisania DATETIME NULL,
  data_wyslania DATETIME NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE kurs_euro (
  data DATE NOT NULL PRIMARY KEY,
  nr_tabeli INT NOT NULL DEFAULT 0,
  wartosc DECIMAL(10,4) NULL
) DEFAULT CHARSET=utf8mb4;

-- Administration

CREATE TABLE Informacja (
  id_informacji INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  czas VARCHAR(30) NOT NULL DEFAULT '',
  wersja VARCHAR(20) NOT NULL DEFAULT '',
  opis TEXT,
  osoba VARCHAR(100) NOT NULL DEFAULT '',
  szczegoly TEXT
) DEFAULT CHARSET=utf8mb4;

-- The register's counters: one row with the register day, the next numbers and the next ids.
CREATE TABLE ostatnie_id (
  numer_repertorium BIGINT NOT NULL,
  numer_aktu BIGINT NOT NULL,
  numer_faktury BIGINT NOT NULL,
  data_repertorium DATE NOT NULL,
  id_czynnosci BIGINT NOT NULL,
  id_klienta BIGINT NOT NULL,
  id_karty BIGINT NOT NULL DEFAULT 1
) DEFAULT CHARSET=utf8mb4;

INSERT INTO ostatnie_id VALUES (1, 1, 1, CURDATE(), 1, 1, 1);
