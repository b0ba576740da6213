-- Sample Netsis data for the SQL Server stand-in (tests and examples only, not part of the product).
-- T-SQL, loaded through the stand-in after netsis-schema.sql.
INSERT INTO dbo.SIRKETLER30 (SIRKET) VALUES (N'NETSIS2024'), (N'NETSIS2025'), (N'DENEME');

-- Business 0 (general) and the inactive business 2 are left out of the business list.
INSERT INTO dbo.TBLISLETMELER (ISLETME_KODU, ADI, AKTIF) VALUES
    (0, N'Genel', 'E'),
    (1, N'Merkez İşletmesi', 'E'),
    (2, N'Kapanan İşletme', 'H');

-- Branches 0 and 1 of business 1 are active; branch 2 is not; branch 3 belongs to business 2.
INSERT INTO dbo.TBLSUBELER (SUBE_KODU, ISLETME_KODU, UNVAN, AKTIF) VALUES
    (0, 1, N'Merkez Şube', 'E'),
    (1, 1, N'Çankaya Şubesi', 'E'),
    (2, 1, N'Kapalı Şube', 'H'),
    (3, 2, N'Eski Şube', 'E');

-- A company with a tax number, a person with only a national ID number, and a supplier.
INSERT INTO dbo.TBLCASABIT (CARI_KOD, CARI_ISIM, VERGI_NUMARASI) VALUES
    ('120.01.001', N'Ağaç Ürünleri Ltd. Şti.', '1234567890'),
    ('120.01.002', N'Gülşen Öztürk', NULL),
    ('320.01.001', N'Işık Tedarik A.Ş.', '9876543210');
INSERT INTO dbo.TBLCASABITEK (CARI_KOD, TCKIMLIKNO) VALUES
    ('120.01.001', NULL),
    ('120.01.002', '12345678901'),
    ('320.01.001', NULL);

-- E-invoice registrations: 1234567890 from 2024-03-01, 9876543210 from 2020-01-15.
INSERT INTO dbo.EFATCARIEKR (EFATVERGI, EFATTARIH) VALUES
    ('1234567890', '2024-03-01'),
    ('9876543210', '2020-01-15');

INSERT INTO dbo.TBLSTSABIT (STOK_KODU, STOK_ADI) VALUES
    ('STK001', N'Çam Kereste'),
    ('STK002', N'Meşe Parke');

-- Documents of March 2024: a sales e-invoice (series ABC), a sales e-archive invoice (series ARS) and a
-- purchase invoice at branch 0, a purchase invoice at branch 1, a 16-character receipt and a cash slip.
INSERT INTO dbo.TBLFATUIRS (SUBE_KODU, FTIRSIP, FATIRS_NO, TARIH, GIB_FATIRS_NO, TIPI, CARI_KODU, GENELTOPLAM, KDV,
    BRUTTUTAR, SAT_ISKT, FAT_ALTM1, FAT_ALTM2, DOVIZTIP, FATKALEM_ADEDI, KAPATILMIS) VALUES
    (0, '1', 'ABC202400000001', '2024-03-05', 'ABC2024000000001', 1, '120.01.001', 1200, 200, 1000, 0, 0, 0, 0, 2, 'E'),
    (0, '1', 'ARS202400000001', '2024-03-06', 'ARS2024000000001', 1, '120.01.002', 120, 20, 100, 0, 0, 0, 0, 1, 'E'),
    (0, '2', 'ALS202400000001', '2024-03-10', 'XYZ2024000000007', 1, '320.01.001', 590, 90, 500, 0, 0, 0, 0, 1, 'E'),
    (1, '2', 'ALS202400000002', '2024-03-12', 'XYZ2024000000008', 1, '320.01.001', 236, 36, 200, 0, 0, 0, 0, 1, 'E');

INSERT INTO dbo.TBLSTHAR (FISNO, STHAR_TARIH, STOK_KODU, STHAR_GCMIK, STHAR_NF, STHAR_BF, STHAR_KDV, STHAR_DOVFIAT,
    STHAR_MALFISK, STHAR_SATISK, STHAR_HTUR, STHAR_GCKOD, STHAR_BGTIP, STHAR_FTIRSIP, STHAR_DOVTIP, STHAR_CARIKOD,
    STHAR_ACIKLAMA, SUBE_KODU) VALUES
    ('ABC202400000001', '2024-03-05', 'STK001', 10, 60, 60, 20, 0, 0, 0, 'A', 'C', 'F', '1', 0, '120.01.001', '120.01.001', 0),
    ('ABC202400000001', '2024-03-05', 'STK002', 4, 100, 100, 20, 0, 0, 0, 'A', 'C', 'F', '1', 0, '120.01.001', '120.01.001', 0),
    ('ARS202400000001', '2024-03-06', 'STK001', 1, 100, 100, 20, 0, 0, 0, 'A', 'C', 'F', '1', 0, '120.01.002', '120.01.002', 0),
    ('ALS202400000001', '2024-03-10', 'STK002', 5, 100, 100, 18, 0, 0, 0, 'A', 'G', 'F', '2', 0, '320.01.001', '320.01.001', 0),
    ('ALS202400000002', '2024-03-12', 'STK001', 2, 100, 100, 18, 0, 0, 0, 'A', 'G', 'F', '2', 0, '320.01.001', '320.01.001', 1);

INSERT INTO dbo.TBLDEKOTRA (SUBE_KODU, TARIH, DEKONT_NO, FISNO, KOD, TUTAR, YEDEK3, DOVTIP) VALUES
    (0, '2024-03-15', 501, 'DKT2024000000001', '320.01.001', 118, 18, 0);

INSERT INTO dbo.TBLKASA (SUBE_KODU, TARIH, FISNO, KOD, TUTAR, YEDEK5, TIP) VALUES
    (0, '2024-03-20', 'KSA2024000000001', '320.01.001', 59, 9, 'F');
