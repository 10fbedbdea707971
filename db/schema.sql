-- Schemat bazy danych DRADALIX (PostgreSQL).
DROP TABLE IF EXISTS kody, dzieln, kraje, usc_gs_gmi, usc_kody, usc_gs_msc, usc, gus_u, gus_m, gus_z, gus_dradalix2_log CASCADE;

-- Słowniki kart statystycznych (grupy 1000-1021).
CREATE TABLE kody (
    grupa integer NOT NULL,
    kod_nume integer NOT NULL,
    kod_znak varchar(10) NOT NULL,
    nazwa varchar(200) NOT NULL,
    PRIMARY KEY (grupa, kod_nume)
);

-- Dzielnice (oznaczenie w sygnaturze aktu i nazwa wyświetlana).
CREATE TABLE dzieln (
    dz varchar(30) NOT NULL,
    dzpl varchar(30) NOT NULL PRIMARY KEY
);

CREATE TABLE kraje (
    symbol varchar(3) NOT NULL PRIMARY KEY,
    nazwa varchar(100) NOT NULL
);

-- Wyciąg z rejestru TERYT: województwa, powiaty, gminy.
CREATE TABLE usc_gs_gmi (
    nr_woj integer NOT NULL,
    nr_pow integer NOT NULL,
    nr_gmi integer NOT NULL,
    typ_gmi integer NOT NULL,
    gminapl varchar(100) NOT NULL,
    aktualny integer
);

-- Słownik rodzajów gmin (grupa 13).
CREATE TABLE usc_kody (
    grupa integer NOT NULL,
    kod_nume integer NOT NULL,
    kod_znak varchar(60) NOT NULL
);

-- Miejscowości (SIMC).
CREATE TABLE usc_gs_msc (
    nr_woj integer NOT NULL,
    nr_pow integer NOT NULL,
    nr_gmi integer NOT NULL,
    typ_gmi integer NOT NULL,
    nr_zal integer NOT NULL,
    nr_stat integer NOT NULL,
    mscpl varchar(100) NOT NULL,
    aktualny integer
);

-- Urzędy stanu cywilnego.
CREATE TABLE usc (
    idusc varchar(7) NOT NULL PRIMARY KEY,
    nazwa varchar(100) NOT NULL
);

-- Karty statystyczne: urodzenia, małżeństwa, zgony.
CREATE TABLE gus_u (
    idusc varchar(7) NOT NULL,
    dz varchar(30) NOT NULL,
    rk integer NOT NULL,
    nr integer NOT NULL,
    dzpl varchar(30),
    data_rej varchar(10),
    idmr_kiedys varchar(19),
    idmr_kto varchar(30),
    status_dok varchar(1),
    dostawca varchar(20),
    przycz_zgl varchar(1),
    kraj_rej varchar(3),
    zyw varchar(1),
    wielorak varchar(1),
    czas_ciazy varchar(2),
    miejsce_ur varchar(1),
    kolej_ur varchar(2),
    kolej_ur_zyw varchar(2),
    kolej_ur_malz varchar(2),
    data_ost_ur varchar(10),
    zyw_ost_ur varchar(1),
    zgon_plodu varchar(1),
    waga varchar(4),
    dlugosc varchar(2),
    data_sl_rodz varchar(10),
    data_ur varchar(10),
    godz_ur varchar(5),
    plec varchar(1),
    pesel varchar(11),
    obyw varchar(3),
    pesel_m varchar(11),
    data_ur_m varchar(10),
    stan_m varchar(1),
    wyksz_m varchar(1),
    zrodlo_m varchar(2),
    kraj_m varchar(3),
    gmina_m varchar(7),
    msc_m varchar(7),
    symb_m varchar(1),
    pesel_o varchar(11),
    data_ur_o varchar(10),
    stan_o varchar(1),
    wyksz_o varchar(1),
    zrodlo_o varchar(2),
    kraj_o varchar(3),
    gmina_o varchar(7),
    msc_o varchar(7),
    symb_o varchar(1),
    PRIMARY KEY (idusc, dz, rk, nr)
);

CREATE TABLE gus_m (
    idusc varchar(7) NOT NULL,
    dz varchar(30) NOT NULL,
    rk integer NOT NULL,
    nr integer NOT NULL,
    dzpl varchar(30),
    data_rej varchar(10),
    idmr_kiedys varchar(19),
    idmr_kto varchar(30),
    status_dok varchar(1),
    dostawca varchar(20),
    przycz_zgl varchar(1),
    kraj_rej varchar(3),
    data_sl varchar(10),
    wyzn varchar(3),
    pesel_m varchar(11),
    data_ur_m varchar(10),
    stan_m varchar(1),
    rok_ust_m varchar(4),
    ktore_m varchar(2),
    wyksz_m varchar(1),
    zrodlo_m varchar(2),
    kraj_m varchar(3),
    gmina_m varchar(7),
    msc_m varchar(7),
    symb_m varchar(1),
    obyw_m varchar(3),
    pesel_k varchar(11),
    data_ur_k varchar(10),
    stan_k varchar(1),
    rok_ust_k varchar(4),
    ktore_k varchar(2),
    wyksz_k varchar(1),
    zrodlo_k varchar(2),
    kraj_k varchar(3),
    gmina_k varchar(7),
    msc_k varchar(7),
    symb_k varchar(1),
    obyw_k varchar(3),
    PRIMARY KEY (idusc, dz, rk, nr)
);

CREATE TABLE gus_z (
    idusc varchar(7) NOT NULL,
    dz varchar(30) NOT NULL,
    rk integer NOT NULL,
    nr integer NOT NULL,
    dzpl varchar(30),
    data_rej varchar(10),
    idmr_kiedys varchar(19),
    idmr_kto varchar(30),
    status_dok varchar(1),
    dostawca varchar(20),
    przycz_zgl varchar(1),
    kraj_rej varchar(3),
    rodz_karty varchar(1),
    data_zg varchar(10),
    godz_zg varchar(5),
    data_ur varchar(10),
    godz_ur varchar(5),
    plec varchar(1),
    pesel varchar(11),
    przycz_zg varchar(5),
    przycz_wyj varchar(200),
    przycz_wt varchar(200),
    przycz_bezp varchar(200),
    miejsce_zg varchar(1),
    stwierdzil varchar(1),
    wielorak varchar(1),
    kolej_ur varchar(2),
    waga varchar(4),
    dlugosc varchar(2),
    czas_ciazy varchar(2),
    idusc_ur varchar(7),
    dz_ur varchar(30),
    rk_ur varchar(4),
    nr_ur varchar(5),
    stan_cyw varchar(2),
    wykszt varchar(1),
    zrodlo_utrz varchar(2),
    kraj_pob varchar(3),
    gmi_pob varchar(7),
    msc_pob varchar(7),
    data_ur_malz varchar(10),
    rok_sl varchar(4),
    rok_sl_rodz varchar(4),
    data_ur_matki varchar(10),
    PRIMARY KEY (idusc, dz, rk, nr)
);

-- Dziennik wysyłek: jeden wiersz na każdą wysłaną kartę.
CREATE TABLE gus_dradalix2_log (
    id serial PRIMARY KEY,
    rodz_aktu varchar(1) NOT NULL,
    idusc varchar(7) NOT NULL,
    dz varchar(30) NOT NULL,
    rk integer NOT NULL,
    nr integer NOT NULL,
    dzpl varchar(30),
    data_rej varchar(10),
    idmr_kiedys varchar(19),
    idmr_kto varchar(30),
    idout_kiedys varchar(19),
    opis text,
    status varchar(10)
);
