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
    idmr_kiedys timestamp,
    idmr_kto varchar(30),
    status_dok varchar(1),
    dostawca varchar(20),
    PRIMARY KEY (idusc, dz, rk, nr)
);

CREATE TABLE gus_m (
    idusc varchar(7) NOT NULL,
    dz varchar(30) NOT NULL,
    rk integer NOT NULL,
    nr integer NOT NULL,
    dzpl varchar(30),
    data_rej varchar(10),
    idmr_kiedys timestamp,
    idmr_kto varchar(30),
    status_dok varchar(1),
    dostawca varchar(20),
    PRIMARY KEY (idusc, dz, rk, nr)
);

CREATE TABLE gus_z (
    idusc varchar(7) NOT NULL,
    dz varchar(30) NOT NULL,
    rk integer NOT NULL,
    nr integer NOT NULL,
    dzpl varchar(30),
    data_rej varchar(10),
    idmr_kiedys timestamp,
    idmr_kto varchar(30),
    status_dok varchar(1),
    dostawca varchar(20),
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
    idmr_kiedys timestamp,
    idmr_kto varchar(30),
    idout_kiedys varchar(19),
    opis text,
    status varchar(10)
);
