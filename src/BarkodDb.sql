CREATE TABLE IslemOzet (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    IslemNo int NOT NULL,
    Iade bit NOT NULL,
    Nakit float NOT NULL,
    Kart float NOT NULL,
    AlisFiyatToplam float NULL,
    Gelir bit NOT NULL,
    Gider bit NOT NULL,
    CariID int NOT NULL,
    CariAdSoyad nvarchar NULL,
    Aciklama nvarchar NULL,
    Kullanici nvarchar NULL,
    Tarih datetime NOT NULL
);

CREATE TABLE Satis (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    IslemNo int NOT NULL,
    UrunAd nvarchar NULL,
    Birim nvarchar NULL,
    Miktar float NOT NULL,
    SatisFiyat float NOT NULL,
    IskontoTutar float NOT NULL,
    Toplam float NOT NULL,
    KdvTutari float NOT NULL,
    Iade bit NOT NULL,
    Tarih datetime NOT NULL,
    CariAdSoyad nvarchar NULL
);

CREATE TABLE Cari (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AdSoyad nvarchar NULL,
    ALACAK float NOT NULL,
    BORC float NOT NULL
);

CREATE TABLE Sabit (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Unvan nvarchar NULL,
    Adres nvarchar NULL,
    Telefon nvarchar NULL,
    KartKomisyon float NOT NULL
);

CREATE TABLE IndirimOzet (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    IslemNo int NOT NULL
);

INSERT INTO Cari (Id, AdSoyad, ALACAK, BORC) VALUES (1, 'GENEL MÜŞTERİ', 0, 0);
