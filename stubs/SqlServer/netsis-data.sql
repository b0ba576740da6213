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

-- Documents of March 2024 and a few just outside it (2024-02-29, 2024-04-01). Sales ('1'): e-invoices of
-- series ABC (branch 0) and DEF (branch 1, in dollars), e-archive invoices of series ARS at both branches, a
-- VAT-free GHI invoice at branch 2, a purchase return (TIPI 4). Purchases ('2'): invoices at both branches,
-- a sales return (TIPI 5). Waybills: sales ('3') and purchase ('4').
INSERT INTO dbo.TBLFATUIRS (SUBE_KODU, FTIRSIP, FATIRS_NO, TARIH, GIB_FATIRS_NO, TIPI, CARI_KODU, GENELTOPLAM, KDV,
    BRUTTUTAR, SAT_ISKT, FAT_ALTM1, FAT_ALTM2, DOVIZTIP, FATKALEM_ADEDI, KAPATILMIS) VALUES
    (0, '1', 'ABC202400000001', '2024-03-05', 'ABC2024000000001', 1, '120.01.001', 1224, 204, 1020, 0, 0, 0, 0, 3, 'E'),
    (0, '1', 'ARS202400000001', '2024-03-06', 'ARS2024000000001', 1, '120.01.002', 120, 20, 100, 0, 0, 0, 0, 1, 'E'),
    (1, '1', 'DEF202400000001', '2024-03-31', 'DEF2024000000001', 1, '120.01.001', 275, 25, 250, 0, 0, 0, 1, 2, 'E'),
    (1, '1', 'ARS202400000002', '2024-03-31', 'ARS2024000000002', 1, '120.01.002', 240, 40, 200, 0, 0, 0, 0, 1, 'E'),
    (2, '1', 'GHI202400000001', '2024-03-20', 'GHI2024000000001', 1, '120.01.001', 100, 0, 100, 0, 0, 0, 0, 0, 'E'),
    (0, '1', 'ABC202400000002', '2024-04-01', 'ABC2024000000002', 1, '120.01.001', 1200, 200, 1000, 0, 0, 0, 0, 1, 'E'),
    (0, '1', 'IAD202400000001', '2024-03-25', 'IAD2024000000001', 4, '320.01.001', 126.5, 11.5, 115, 0, 0, 0, 0, 2, 'E'),
    (0, '2', 'ALS202400000001', '2024-03-10', 'XYZ2024000000007', 1, '320.01.001', 688, 108, 580, 0, 0, 0, 0, 2, 'E'),
    (1, '2', 'ALS202400000002', '2024-03-12', 'XYZ2024000000008', 1, '320.01.001', 240, 40, 200, 0, 0, 0, 0, 1, 'E'),
    (0, '2', 'SIA202400000001', '2024-03-01', 'SIA2024000000001', 5, '120.01.001', 336, 56, 280, 0, 0, 0, 0, 2, 'E'),
    (0, '2', 'ALS202400000003', '2024-02-29', 'XYZ2024000000006', 1, '320.01.001', 118, 18, 100, 0, 0, 0, 0, 0, 'E'),
    (0, '3', 'IRS202400000001', '2024-03-08', NULL, 1, '120.01.001', 120, 20, 100, 0, 0, 0, 0, 1, 'E'),
    (0, '4', 'IRA202400000001', '2024-03-09', NULL, 1, '320.01.001', 120, 20, 100, 0, 0, 0, 0, 1, 'E');

-- Invoice lines. Special ones: an 'E' row with zero quantity (ABC..01, IAD..01), a dollar line (DEF..01, its
-- TL net price counts), a discount line with a signed net price and no gross price (DEF..01), a line whose
-- DOVFIAT counts (ALS..01: net = gross, DOVTIP 0, DOVFIAT > 0), a return line on another branch (SIA..01).
INSERT INTO dbo.TBLSTHAR (FISNO, STHAR_TARIH, STOK_KODU, STHAR_GCMIK, STHAR_NF, STHAR_BF, STHAR_KDV, STHAR_DOVFIAT,
    STHAR_MALFISK, STHAR_SATISK, STHAR_HTUR, STHAR_GCKOD, STHAR_BGTIP, STHAR_FTIRSIP, STHAR_DOVTIP, STHAR_CARIKOD,
    STHAR_ACIKLAMA, SUBE_KODU) VALUES
    ('ABC202400000001', '2024-03-05', 'STK001', 10, 60, 60, 20, 0, 0, 0, 'A', 'C', 'F', '1', 0, '120.01.001', '120.01.001', 0),
    ('ABC202400000001', '2024-03-05', 'STK002', 4, 100, 100, 20, 0, 0, 0, 'A', 'C', 'F', '1', 0, '120.01.001', '120.01.001', 0),
    ('ABC202400000001', '2024-03-05', 'STK002', 0, -20, -20, 20, 0, 0, 0, 'E', 'G', 'F', '1', 0, '120.01.001', '120.01.001', 0),
    ('ARS202400000001', '2024-03-06', 'STK001', 1, 100, 100, 20, 0, 0, 0, 'A', 'C', 'F', '1', 0, '120.01.002', '120.01.002', 0),
    ('DEF202400000001', '2024-03-31', 'STK001', 1, 300, 300, 10, 10, 0, 0, 'A', 'C', 'F', '1', 1, '120.01.001', '120.01.001', 1),
    ('DEF202400000001', '2024-03-31', 'STK002', 1, -50, 0, 10, 0, 0, 0, 'A', 'C', 'F', '1', 0, '120.01.001', '120.01.001', 1),
    ('ARS202400000002', '2024-03-31', 'STK001', 1, 200, 200, 20, 0, 0, 0, 'A', 'C', 'F', '1', 0, '120.01.002', '120.01.002', 1),
    ('ABC202400000002', '2024-04-01', 'STK001', 1, 1000, 1000, 20, 0, 0, 0, 'A', 'C', 'F', '1', 0, '120.01.001', '120.01.001', 0),
    ('IAD202400000001', '2024-03-25', 'STK001', 2, 50, 50, 10, 0, 0, 0, 'A', 'C', 'F', '1', 0, '320.01.001', '320.01.001', 0),
    ('IAD202400000001', '2024-03-25', 'STK002', 0, -15, -15, 10, 0, 0, 0, 'E', 'G', 'F', '1', 0, '320.01.001', '320.01.001', 0),
    ('ALS202400000001', '2024-03-10', 'STK002', 5, 100, 100, 20, 0, 0, 0, 'A', 'G', 'F', '2', 0, '320.01.001', '320.01.001', 0),
    ('ALS202400000001', '2024-03-10', 'STK001', 2, 40, 40, 10, 45, 0, 0, 'A', 'G', 'F', '2', 0, '320.01.001', '320.01.001', 0),
    ('ALS202400000002', '2024-03-12', 'STK001', 2, 100, 100, 20, 0, 0, 0, 'A', 'G', 'F', '2', 0, '320.01.001', '320.01.001', 1),
    ('SIA202400000001', '2024-03-01', 'STK001', 3, 60, 60, 20, 0, 0, 0, 'A', 'G', 'F', '2', 0, '120.01.001', '120.01.001', 0),
    ('SIA202400000001', '2024-03-01', 'STK002', 1, 100, 100, 20, 0, 0, 0, 'A', 'G', 'F', '2', 0, '120.01.001', '120.01.001', 1);

-- Receipts: 16-character numbers are purchase documents; 503 has 15 characters, 504 is after the period.
INSERT INTO dbo.TBLDEKOTRA (SUBE_KODU, TARIH, DEKONT_NO, FISNO, KOD, TUTAR, YEDEK3, DOVTIP) VALUES
    (0, '2024-03-15', 501, 'DKT2024000000001', '320.01.001', 118, 18, 0),
    (1, '2024-03-31', 502, 'DKT2024000000002', '320.01.001', 236, 36, 0),
    (0, '2024-03-16', 503, 'DKT202400000003', '320.01.001', 59, 9, 0),
    (0, '2024-04-01', 504, 'DKT2024000000004', '320.01.001', 118, 18, 0);

-- Cash slips: type F at both branches; the type T slip is left out.
INSERT INTO dbo.TBLKASA (SUBE_KODU, TARIH, FISNO, KOD, TUTAR, YEDEK5, TIP) VALUES
    (0, '2024-03-20', 'KSA2024000000001', '320.01.001', 59, 9, 'F'),
    (0, '2024-03-21', 'KSA2024000000002', '320.01.001', 30, 0, 'T'),
    (1, '2024-03-22', 'KSA2024000000003', '320.01.001', 118, 18, 'F');

-- Accounting vouchers of ABC..01 and ALS..01, a payment that belongs to no invoice, and the voucher of ABC..02.
INSERT INTO dbo.TBLMUHFIS (FISNO, TARIH, HES_KOD, BA, TUTAR, ACIKLAMA, EVRAKNO) VALUES
    ('MF0001', '2024-03-05', '120.01.001', 'B', 1224, N'Satış faturası', 'ABC202400000001'),
    ('MF0001', '2024-03-05', '600.01.001', 'A', 1020, N'Satış faturası', 'ABC202400000001'),
    ('MF0001', '2024-03-05', '391.01.001', 'A', 204, N'Satış faturası', 'ABC202400000001'),
    ('MF0002', '2024-03-10', '153.01.001', 'B', 580, N'Alış faturası', 'ALS202400000001'),
    ('MF0002', '2024-03-10', '191.01.001', 'B', 108, N'Alış faturası', 'ALS202400000001'),
    ('MF0002', '2024-03-10', '320.01.001', 'A', 688, N'Alış faturası', 'ALS202400000001'),
    ('MF0003', '2024-03-15', '320.01.001', 'B', 118, N'Ödeme', NULL),
    ('MF0003', '2024-03-15', '102.01.001', 'A', 118, N'Ödeme', NULL),
    ('MF0004', '2024-04-01', '120.01.001', 'B', 1200, N'Satış faturası', 'ABC202400000002'),
    ('MF0004', '2024-04-01', '600.01.001', 'A', 1200, N'Satış faturası', 'ABC202400000002');
