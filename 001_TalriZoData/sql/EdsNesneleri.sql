-- The program's own objects in the Netsis database (not Netsis's): run once on the company's database.

-- Closed invoices: FaturayiKapat adds a row with Durum 1, FaturayiAc sets Durum 0, FaturaKapatilmismi
-- looks for Durum 1.
CREATE TABLE dbo._Brk_Eds_KapatilanFaturalar (
    IslemTarihi DATETIME NOT NULL,
    FaturaTarihi DATETIME NOT NULL,
    Vkn VARCHAR(11) NOT NULL,
    FaturaNo VARCHAR(16) NOT NULL,
    GibFaturaNo VARCHAR(16) NOT NULL,
    Aciklama VARCHAR(50),
    Durum INT NOT NULL);
GO

-- Subsidiary ledger of a period: one row per accounting voucher of an invoice (TBLMUHFIS lines with an
-- EVRAKNO). The account's line is the 120 (customer) or 320 (supplier) account, the VAT line the 191 or
-- 391 account, the other line any other account. Amounts are signed: debit plus, credit minus, so the
-- three amounts of a row add up to zero.
CREATE FUNCTION dbo._Brk_Eds_Muavin(@bas DATETIME, @bit DATETIME)
RETURNS TABLE
AS
RETURN
(
    SELECT f.TARIH AS Tarih, f.EVRAKNO AS Fatno, f.FISNO AS Fisno, MAX(f.ACIKLAMA) AS Aciklama,
           MAX(CASE WHEN f.Tur = 'C' THEN f.HES_KOD END) AS Carikod,
           CAST(SUM(CASE WHEN f.Tur = 'C' THEN f.Tutar ELSE 0 END) AS FLOAT) AS Caritutar,
           MAX(CASE WHEN f.Tur = 'D' THEN f.HES_KOD END) AS Digerkod,
           CAST(SUM(CASE WHEN f.Tur = 'D' THEN f.Tutar ELSE 0 END) AS FLOAT) AS Digertutar,
           MAX(CASE WHEN f.Tur = 'K' THEN f.HES_KOD END) AS Kdvkod,
           CAST(SUM(CASE WHEN f.Tur = 'K' THEN f.Tutar ELSE 0 END) AS FLOAT) AS Kdvtutar
    FROM (SELECT TARIH, EVRAKNO, FISNO, ACIKLAMA, HES_KOD,
                 CASE WHEN LEFT(HES_KOD, 3) IN ('120', '320') THEN 'C'
                      WHEN LEFT(HES_KOD, 3) IN ('191', '391') THEN 'K'
                      ELSE 'D' END AS Tur,
                 CASE WHEN BA = 'B' THEN TUTAR ELSE -TUTAR END AS Tutar
          FROM dbo.TBLMUHFIS
          WHERE TARIH BETWEEN @bas AND @bit AND EVRAKNO <> '') f
    GROUP BY f.TARIH, f.EVRAKNO, f.FISNO
);
GO
