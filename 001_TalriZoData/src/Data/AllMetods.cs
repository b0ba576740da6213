/*
 * Reads documents, stock lines, account details and tax bases from SQL Server through Entity
 * Framework raw SQL, and records whether an invoice is closed in _Brk_Eds_KapatilanFaturalar. Each
 * public query method opens and disposes its own context, builds a SQL string, and maps the result
 * columns by name onto a result type. The methods share no state with each other, but several read
 * StaticClass at call time: MerkezMi decides whether rows are limited to StaticClass.NetsisSube,
 * FaturaSeri and ArsivSeri pick invoice prefixes, and DosyaYolu is the log file. Each query method
 * catches its own exceptions and returns an empty or default result; many of them first log the
 * error through DosyayaYaz. FaturayiKapat, FaturaKapatilmismi and FaturayiAc work together on one
 * table: closing adds a row with Durum 1, the check counts such rows, and reopening sets Durum to
 * 0.
 */
using TalriZoData.Data;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;
using System.IO;
using System.IO.Compression;
using System.Data.SqlClient;

namespace TalriZoData.Data
{
	public static class AllMetods
	{
		/// <summary>
		/// Turns any value into its string form before wrapping it, so the SqlParameter infers a
		/// string type and SQL Server converts the value where it is compared with a non-text
		/// column.
		/// </summary>
		private static SqlParameter SqlParam(string ad, object deger)
		{
			return new SqlParameter(ad, Convert.ToString(deger));
		}

		/// <summary>
		/// Gathers three kinds of rows for the date range into one list: TBLFATUIRS rows with
		/// FTIRSIP '2', TBLDEKOTRA rows, and TBLKASA rows of TIP 'F'. Each part tags its rows with
		/// NetsisBelgeTip 1, 2 or 3, so a caller can tell which table a row came from. All three
		/// parts set BelgeTipi to the same TINYINT 2.
		/// </summary>
		public static List<NetsisFaturalari> NetsisAlisFaturalari(DateTime dataBas,DateTime dateBit)
		{
			try
			{
				// Only the date part of each argument survives, and it is pasted into the SQL as a
				// quoted literal. BETWEEN includes both ends, so equal arguments select that one
				// day, and a start after the end selects nothing.
				var bastarih = dataBas.ToString("yyyy-MM-dd");
				var bittarih = dateBit.ToString("yyyy-MM-dd");

				using (var context = new NetsisDb())
				{
                    // AraToplam is derived in SQL as GENELTOPLAM minus KDV, so a document with
                    // GENELTOPLAM 118 and KDV 18 gets AraToplam 100.
                    string query = @"SELECT dbo.TRK(s.UNVAN) AS Sube,
       [TARIH] AS BelgeTarih,
       [FATIRS_NO] AS NetsisBelgeNo,
       [GIB_FATIRS_NO] AS GibBelgeNo,
       CAST(2 AS TINYINT) AS BelgeTipi,
       [CARI_KODU] AS CariKod,
       ([GENELTOPLAM] - [KDV]) AS AraToplam,
       [GENELTOPLAM] AS GenelToplam,
       [BRUTTUTAR] AS BrutToplam,
       [KDV] AS KdvToplam,
       [SAT_ISKT] AS SatirIskToplam,
       [DOVIZTIP] AS DovizTipi,
       CAST([FATKALEM_ADEDI] AS INT) AS KalemAdedi,
	   1 AS NetsisBelgeTip
FROM [dbo].TBLFATUIRS WITH (NOLOCK)
    JOIN dbo.TBLSUBELER s WITH (NOLOCK)
        ON s.SUBE_KODU = TBLFATUIRS.SUBE_KODU";

                    // This WHERE belongs to the first SELECT alone; each part gets its own date
                    // and SUBE_KODU filter before the parts are joined.
                    query += " where FTIRSIP='2' and TARIH BETWEEN '" + bastarih + "' and '"+ bittarih + "'";

                    // When MerkezMi is false, the part keeps only rows of the SUBE_KODU held in
                    // StaticClass.NetsisSube. The one @sube parameter passed below serves all
                    // three parts.
                    if (!StaticClass.MerkezMi)  
                    {
                        query += " AND TBLFATUIRS.SUBE_KODU=@sube "; 
                    }

                    // The parts of a UNION ALL must return the same number of columns in
                    // compatible types. This part therefore fills the columns it lacks with
                    // constants such as 0, and converts DEKONT_NO to text so that it can share the
                    // NetsisBelgeNo column.
                    string query2 = @"SELECT dbo.TRK(s.UNVAN) AS Sube,
       [TARIH] AS BelgeTarih,
       CONVERT(VARCHAR(16),[DEKONT_NO]) AS NetsisBelgeNo,
       [FISNO] AS GibBelgeNo,
       CAST(2 AS TINYINT) AS BelgeTipi,
       [KOD] AS CariKod,
       ([TUTAR] - [YEDEK3]) AS AraToplam,
       [TUTAR] AS GenelToplam,
       [TUTAR] AS BrutToplam,
       [YEDEK3] AS KdvToplam,
       0 AS SatirIskToplam,
       [DOVTIP] AS DovizTipi,
       0 AS KalemAdedi,
	   2 AS NetsisBelgeTip
FROM [dbo].TBLDEKOTRA WITH (NOLOCK)
    JOIN dbo.TBLSUBELER s WITH (NOLOCK)
        ON s.SUBE_KODU = TBLDEKOTRA.SUBE_KODU";

                    // Keeps only rows whose FISNO is exactly 16 characters long. In this part
                    // KdvToplam comes from YEDEK3, so TUTAR 118 with YEDEK3 18 gives AraToplam
                    // 100.
                    query2 += " where LEN([FISNO]) = 16 AND TARIH BETWEEN '" + bastarih + "' and '" + bittarih + "'";

                    if (!StaticClass.MerkezMi)  
                    {
                        query2 += " AND TBLDEKOTRA.SUBE_KODU=@sube "; 
                    }

                    // FISNO fills both number columns here, DovizTipi is fixed at TINYINT 0, and
                    // the tax amount is read from YEDEK5.
                    string query3 = @"SELECT dbo.TRK(s.UNVAN) AS Sube,
       [TARIH] AS BelgeTarih,
       [FISNO] AS NetsisBelgeNo,
       [FISNO] AS GibBelgeNo,
       CAST(2 AS TINYINT) AS BelgeTipi,
       [KOD] AS CariKod,
       ([TUTAR] - [YEDEK5]) AS AraToplam,
       [TUTAR] AS GenelToplam,
       [TUTAR] AS BrutToplam,
       [YEDEK5] AS KdvToplam,
       0 AS SatirIskToplam,
       CAST(0 AS TINYINT) AS DovizTipi,
       0 AS KalemAdedi,
	   3 AS NetsisBelgeTip
FROM [dbo].TBLKASA WITH (NOLOCK)
    JOIN dbo.TBLSUBELER s WITH (NOLOCK)
        ON s.SUBE_KODU = TBLKASA.SUBE_KODU";

                    // Like the TBLDEKOTRA part, this requires a 16-character FISNO, and it also
                    // requires TIP 'F'.
                    query3 += " where LEN([FISNO]) = 16 AND TIP = 'F' AND TARIH BETWEEN '" + bastarih + "' and '" + bittarih + "'";

                    if (!StaticClass.MerkezMi)  
                    {
                        query3 += " AND TBLKASA.SUBE_KODU=@sube "; 
                    }

                    // UNION ALL keeps duplicate rows and adds no ORDER BY, so rows come in
                    // whatever order the server returns them. The "\n" separators stop the end of
                    // one part from running into the next SELECT.
                    string queryAll = query + "\n UNION ALL \n" + query2 + "\n UNION ALL \n" + query3;

					// ToList runs the query while the context is still open; a lazy query returned
					// from here would be read only after the using block had disposed the context.
					return (from e in context.Database.SqlQuery<NetsisFaturalari>(queryAll, SqlParam("@sube", StaticClass.NetsisSube))
                       select e).ToList();
				}
			}
			catch (Exception ex)
			{
				// Any failure, from the connection to column mapping, is logged with the method
				// name and the time. The caller then gets an empty list, which looks the same as a
				// range with no documents.
				DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> NetsisAlisFaturalari() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex.ToString());
				return new List<NetsisFaturalari>();
			}
			
		}
		
		/// <summary>
		/// Returns TBLFATUIRS rows with FTIRSIP '1' in the range whose number starts with a prefix
		/// found in StaticClass.FaturaSeri. Sube is the UNVAN joined from TBLSUBELER and passed
		/// through dbo.trk, and BelgeTipi keeps the stored TIPI.
		/// </summary>
		public static  List<NetsisFaturalari> NetsisSatisFaturalari(DateTime dataBas,DateTime dateBit)
		{
			try
			{
				var bastarih = dataBas.ToString("yyyy-MM-dd");
				var bittarih = dateBit.ToString("yyyy-MM-dd");

				using (var context = new NetsisDb())
				{
					string query = @"SELECT dbo.trk(s.UNVAN) AS Sube, [TARIH] as BelgeTarih 
      ,[FATIRS_NO] as NetsisBelgeNo
	  ,[GIB_FATIRS_NO] as GibBelgeNo
      ,[TIPI] as BelgeTipi
	  ,[CARI_KODU] as CariKod
	  ,([GENELTOPLAM] - [KDV]) as AraToplam
	  ,[GENELTOPLAM] as GenelToplam
	  ,[BRUTTUTAR] as BrutToplam
	  ,[KDV] as KdvToplam      
      ,[SAT_ISKT] as SatirIskToplam
	  ,[DOVIZTIP] as DovizTipi
      ,CAST([FATKALEM_ADEDI] as int) as KalemAdedi FROM [dbo].[TBLFATUIRS]  WITH (NOLOCK) 
        JOIN dbo.TBLSUBELER s  WITH (NOLOCK) ON s.SUBE_KODU = TBLFATUIRS.SUBE_KODU ";
                    if (!StaticClass.MerkezMi)       //TBLFATUIRS
                    {
                        // The LIKE runs in reverse: the pattern is built from each row, and @seri
                        // is the text that is searched. A row matches when the first three
                        // characters of FATIRS_NO appear anywhere inside the series setting. For
                        // example, with @seri "ABCXYZ" a number starting "XYZ" matches and one
                        // starting "QQQ" does not.
                        query += " where FTIRSIP='1' and TBLFATUIRS.SUBE_KODU=@sube  and @seri LIKE '%' + LEFT(FATIRS_NO, 3) + '%'  and TARIH BETWEEN '" + bastarih + "' and '" + bittarih +"' ";
                    }
                    else
                    {
                        query += "where FTIRSIP='1'  and @seri LIKE '%' + LEFT(FATIRS_NO, 3) + '%'  and TARIH BETWEEN '" + bastarih + "' and '" + bittarih +"' ";
                    }


					// Both parameters are passed in either branch. In the MerkezMi branch the SQL
					// simply has no reference to @sube, and SQL Server accepts a parameter that is
					// not referenced.
					return (from e in context.Database.SqlQuery<NetsisFaturalari>(query, SqlParam("@sube", StaticClass.NetsisSube), SqlParam("@seri", StaticClass.FaturaSeri))
					        select e).ToList();
				}
			}
			catch (Exception ex)
			{
				DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> NetsisSatisFaturalari() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex.ToString());
				return new List<NetsisFaturalari>();
			}
		}
		
		/// <summary>
		/// Uses the same selection as NetsisSatisFaturalari, but matches prefixes against
		/// StaticClass.ArsivSeri. Sube is not joined per row: every row gets the UNVAN of the
		/// TBLSUBELER row with SUBE_KODU 0, without dbo.trk.
		/// </summary>
		public static  List<NetsisFaturalari> NetsisSatisArsivFaturalari(DateTime dataBas,DateTime dateBit)
		{
			try
			{
				var bastarih = dataBas.ToString("yyyy-MM-dd");
				var bittarih = dateBit.ToString("yyyy-MM-dd");

				using (var context = new NetsisDb())
				{
					string query = @"SELECT Sube = (SELECT s.UNVAN FROM TBLSUBELER s WITH (NOLOCK)  WHERE s.SUBE_KODU=0), [TARIH] as BelgeTarih
      ,[FATIRS_NO] as NetsisBelgeNo
	  ,[GIB_FATIRS_NO] as GibBelgeNo
      ,[TIPI] as BelgeTipi
	  ,[CARI_KODU] as CariKod
	  ,([GENELTOPLAM] - [KDV]) as AraToplam
	  ,[GENELTOPLAM] as GenelToplam
	  ,[BRUTTUTAR] as BrutToplam
	  ,[KDV] as KdvToplam      
      ,[SAT_ISKT] as SatirIskToplam
	  ,[DOVIZTIP] as DovizTipi
      ,CAST([FATKALEM_ADEDI] as int) as KalemAdedi FROM[dbo].[TBLFATUIRS]  WITH (NOLOCK) ";
                    
                    if (!StaticClass.MerkezMi)      //TBLFATUIRS
                    {
                        query += "where FTIRSIP='1' and SUBE_KODU=@sube and @seri LIKE '%' + LEFT(FATIRS_NO, 3) + '%'  and TARIH BETWEEN '" + bastarih + "' and'" + bittarih + "'";  
                    }
                    else
                    {
                        query += "where FTIRSIP='1'  and @seri LIKE '%' + LEFT(FATIRS_NO, 3) + '%'  and TARIH BETWEEN '" + bastarih + "' and'" + bittarih + "'";
                    }

					return (from e in context.Database.SqlQuery<NetsisFaturalari>(query, SqlParam("@sube", StaticClass.NetsisSube), SqlParam("@seri", StaticClass.ArsivSeri))
					        select e).ToList();
				}
			}
			catch (Exception ex)
			{
				DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> NetsisSatisArsivFaturalari() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex.ToString());
				return new List<NetsisFaturalari>();
			}
			
		}

        /// <summary>
        /// Returns TBLFATUIRS rows with FTIRSIP '4' in the range, limited to StaticClass.NetsisSube
        /// unless MerkezMi is true. Unlike the invoice queries, Sube holds the raw SUBE_KODU rather
        /// than a name, and there is no series filter.
        /// </summary>
        public static List<NetsisFaturalari> NetsisAlisIrsaliye(DateTime dataBas, DateTime dateBit)
        {
            try
            {
                var bastarih = dataBas.ToString("yyyy-MM-dd");
                var bittarih = dateBit.ToString("yyyy-MM-dd");

                using (var context = new NetsisDb())
                {
                    string query = @"SELECT SUBE_KODU as Sube, [TARIH] as BelgeTarih
      ,[FATIRS_NO] as NetsisBelgeNo
	  ,[GIB_FATIRS_NO] as GibBelgeNo
      ,[TIPI] as BelgeTipi
	  ,[CARI_KODU] as CariKod
	  ,([GENELTOPLAM] - [KDV]) as AraToplam
	  ,[GENELTOPLAM] as GenelToplam
	  ,[BRUTTUTAR] as BrutToplam
	  ,[KDV] as KdvToplam      
      ,[SAT_ISKT] as SatirIskToplam
	  ,[DOVIZTIP] as DovizTipi
      ,CAST([FATKALEM_ADEDI] as int) as KalemAdedi FROM[dbo].[TBLFATUIRS]  WITH (NOLOCK) ";

                    if (!StaticClass.MerkezMi)      //TBLFATUIRS
                    {
                        query += "where FTIRSIP='4' and SUBE_KODU=@sube and TARIH BETWEEN '" + bastarih + "' and'" + bittarih + "'";
                    }
                    else
                    {
                        query += "where FTIRSIP='4' and TARIH BETWEEN '" + bastarih + "' and'" + bittarih + "'";
                    }

                    return (from e in context.Database.SqlQuery<NetsisFaturalari>(query, SqlParam("@sube", StaticClass.NetsisSube))
                            select e).ToList();
                }
            }
            catch (Exception ex)
            {
                DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> NetsisAlisIrsaliye() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex.ToString());
                return new List<NetsisFaturalari>();
            }
        }
        
        /// <summary>
        /// Works like NetsisAlisIrsaliye, except that rows must have FTIRSIP '3'.
        /// </summary>
        public static List<NetsisFaturalari> NetsisSatisIrsaliye(DateTime dataBas, DateTime dateBit)
        {
            try
            {
                var bastarih = dataBas.ToString("yyyy-MM-dd");
                var bittarih = dateBit.ToString("yyyy-MM-dd");

                using (var context = new NetsisDb())
                {
                    string query = @"SELECT SUBE_KODU as Sube, [TARIH] as BelgeTarih
      ,[FATIRS_NO] as NetsisBelgeNo
	  ,[GIB_FATIRS_NO] as GibBelgeNo
      ,[TIPI] as BelgeTipi
	  ,[CARI_KODU] as CariKod
	  ,([GENELTOPLAM] - [KDV]) as AraToplam
	  ,[GENELTOPLAM] as GenelToplam
	  ,[BRUTTUTAR] as BrutToplam
	  ,[KDV] as KdvToplam      
      ,[SAT_ISKT] as SatirIskToplam
	  ,[DOVIZTIP] as DovizTipi
      ,CAST([FATKALEM_ADEDI] as int) as KalemAdedi FROM[dbo].[TBLFATUIRS]  WITH (NOLOCK) ";
                    if (!StaticClass.MerkezMi)      //TBLFATUIRS
                    {
                        query += "where FTIRSIP='3' and SUBE_KODU=@sube and TARIH BETWEEN '" + bastarih + "' and'" + bittarih + "'";  
                    }
                    else
                    {
                        query += "where FTIRSIP='3' and TARIH BETWEEN '" + bastarih + "' and'" + bittarih + "'";
                    }

                    return (from e in context.Database.SqlQuery<NetsisFaturalari>(query, SqlParam("@sube", StaticClass.NetsisSube))
                            select e).ToList();
                }
            }
            catch (Exception ex)
            {
                DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> NetsisSatisIrsaliye() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex.ToString());
                return new List<NetsisFaturalari>();
            }

        }
        
        /// <summary>
        /// Returns the TBLSTHAR lines of one document by FISNO, each joined to TBLSTSABIT for its
        /// stock name. A line whose STOK_KODU has no TBLSTSABIT row is dropped by the inner join.
        /// FISNO is the only filter, so lines of every document kind that share the number all come
        /// back.
        /// </summary>
        public static List<NetsisFaturaKalemleri>  NetsisFaturaKalemleri(string FaturaNo)
		{
			try
			{
				using (var context = new NetsisDb())
				{
					string query = @"SELECT 
       [FISNO] as FaturaNo
	  ,[STHAR_TARIH] as Tarih
      ,stHar.[STOK_KODU] as StokKodu
	  ,dbo.trk(stSbt.STOK_ADI) as StokAdi
      ,[STHAR_GCMIK] as Adet
      ,[STHAR_NF] as NFiyat
      ,[STHAR_BF] as BFiyat
      ,[STHAR_KDV] as KdvOrani
      ,[STHAR_HTUR] as StokTip
      ,[STHAR_CARIKOD] as CariKod
  FROM TBLSTHAR stHar  WITH (NOLOCK)  inner join TBLSTSABIT stSbt  WITH (NOLOCK) on stHar.STOK_KODU=stSbt.STOK_KODU  where FISNO=@faturaNo";

					return (from e in context.Database.SqlQuery<NetsisFaturaKalemleri>(query, SqlParam("@faturaNo", FaturaNo))
					        select e).ToList();
				}
			}
			catch (Exception ex)
			{
				DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> NetsisFaturaKalemleri() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex.ToString());
				return new List<NetsisFaturaKalemleri>();
			}
			
		}
		
		/// <summary>
		/// Lists SIRKET values using a context built from the given server and SQL login instead of
		/// NetsisDb. The table is named in three parts as [NETSIS].[dbo].[SIRKETLER30], so the rows
		/// come from that database whatever catalog the connection string names, as long as the
		/// login can reach it.
		/// </summary>
		public static List<string> SirketListesi(string server,string userName,string pass)
		{
			try
			{
				
				string dbName = "deneme";
				// Integrated Security=false makes the connection log in with the given user ID and
				// password, which are inserted exactly as passed.
				using (var context = new DbContext($"Data Source={server};Initial Catalog={dbName};User ID={userName};Password={pass};Integrated Security=false;"))
				{
					string query = @"SELECT [SIRKET] FROM [NETSIS].[dbo].[SIRKETLER30] WITH (NOLOCK) ";

					var list=(from e in context.Database.SqlQuery<string>(query)
					          select e).ToList();
					if(list.Count>0)
					{
						return list;
					}
					else
					{
						return new List<string>();
					}
				}
			}
			catch (Exception)
			{
				// A failed login or query is not logged here; it returns an empty list, the same
				// as a table with no rows.
				return new List<string>();
			}
		}
        
		/// <summary>
		/// Lists ISLETME_KODU and ADI from TBLISLETMELER, keeping rows with AKTIF 'E' and a code
		/// above 0; the columns map onto IsletmeBilgi properties by name.
		/// </summary>
		public static List<IsletmeBilgi> IsletmeListesi()
		{
			try
			{
				using (var context = new NetsisDb())
				{
					string query = "SELECT [ISLETME_KODU],[ADI] FROM [TBLISLETMELER]  WITH (NOLOCK) where AKTIF='E' and ISLETME_KODU>0";

					var list=(from e in context.Database.SqlQuery<IsletmeBilgi>(query)
					          select e).ToList();
					// Both branches return a non-null list, so callers can enumerate the result
					// without a null check.
					if(list.Count>0)
					{
						return list;
					}
					else
					{
						return new List<IsletmeBilgi>();
					}
				}
			}
			catch (Exception)
			{
				return new List<IsletmeBilgi>();
			}
		}
		
		/// <summary>
		/// Lists the active TBLSUBELER rows of one ISLETME_KODU, with UNVAN passed through dbo.trk.
		/// </summary>
		public static List<SubeBilgileri> SubeListesi(int isletmeKodu)
		{
			try
			{
				using (var context = new NetsisDb())
				{
					// isletmeKodu is an int, so the literal holds only digits and an optional
					// minus sign; 3 becomes ISLETME_KODU='3'.
					string query = @"SELECT SUBE_KODU, dbo.trk(UNVAN) as UNVAN FROM TBLSUBELER  WITH (NOLOCK) where AKTIF='E' and ISLETME_KODU='"+isletmeKodu+"'";

					var list=(from e in context.Database.SqlQuery<SubeBilgileri>(query)
					          select e).ToList();
					if(list.Count>0)
					{
						return list;
					}
					else
					{
						return new List<SubeBilgileri>();
					}
				}
			}
			catch (Exception)
			{
				return new List<SubeBilgileri>();
			}
		}
        
		/// <summary>
		/// Looks up one account by CARI_KOD. Vkn is VERGI_NUMARASI, or TCKIMLIKNO from TBLCASABITEK
		/// when VERGI_NUMARASI is null. Because of the inner join, an account without a
		/// TBLCASABITEK row is not found.
		/// </summary>
		public static CariBilgi CariBilgiler(string CariKod)
		{
			try
			{
				using (var context = new NetsisDb())
				{
					string query = @"SELECT TBLCASABIT.CARI_KOD AS CariKod,
       dbo.TRK(CARI_ISIM) AS CariIsim,
       CASE
           WHEN VERGI_NUMARASI IS NULL THEN
               TBLCASABITEK.TCKIMLIKNO
           ELSE
               VERGI_NUMARASI
       END AS Vkn
FROM TBLCASABIT WITH (NOLOCK) 
    JOIN dbo.TBLCASABITEK WITH (NOLOCK) 
        ON TBLCASABITEK.CARI_KOD = TBLCASABIT.CARI_KOD
WHERE TBLCASABIT.CARI_KOD = @cariKod";

					var row=(from e in context.Database.SqlQuery<CariBilgi>(query, SqlParam("@cariKod", CariKod))
					         select e).FirstOrDefault();
					// A missing account and an error both return a new CariBilgi, never null, so
					// callers test its fields rather than compare it with null.
					if(row!=null)
					{
						return row;
					}
					else
					{
						return new CariBilgi();
					}
				}
			}
			catch (Exception)
			{
				return new CariBilgi();
			}
		}

        /// <summary>
        /// Searches in the other direction, using the same CASE in the WHERE as in the Vkn column.
        /// TCKIMLIKNO is compared only for accounts whose VERGI_NUMARASI is null. For example, an
        /// account with VERGI_NUMARASI "123" and TCKIMLIKNO "456" is found by "123" but not by
        /// "456".
        /// </summary>
        public static CariBilgi CariBilgiler2(string CariVkn)
		{
			try
			{
				using (var context = new NetsisDb())
				{
					string query = @"SELECT TBLCASABIT.CARI_KOD AS CariKod,
       dbo.TRK(CARI_ISIM) AS CariIsim,
       CASE
           WHEN VERGI_NUMARASI IS NULL THEN
               TBLCASABITEK.TCKIMLIKNO
           ELSE
               VERGI_NUMARASI
       END AS Vkn
FROM TBLCASABIT WITH (NOLOCK) 
    JOIN dbo.TBLCASABITEK WITH (NOLOCK) 
        ON TBLCASABITEK.CARI_KOD = TBLCASABIT.CARI_KOD
WHERE (CASE
           WHEN VERGI_NUMARASI IS NULL THEN
               TBLCASABITEK.TCKIMLIKNO
           ELSE
               VERGI_NUMARASI
       END
      ) = @cariVkn";

					// When several accounts match, FirstOrDefault takes the first one the server
					// returns; with no ORDER BY, which one that is is not fixed.
					var row=(from e in context.Database.SqlQuery<CariBilgi>(query, SqlParam("@cariVkn", CariVkn))
					         select e).FirstOrDefault();
					if(row!=null)
					{
						return row;
					}
					else
					{
						return new CariBilgi();
					}
				}
			}
			catch (Exception)
			{
				return new CariBilgi();
			}
		}
        
		/// <summary>
		/// Returns each SUBE_KODU that has TBLFATUIRS rows in the range with FTIRSIP between '1'
		/// and '2', non-zero KDV and TIPI 1 to 6.
		/// </summary>
		public static List<short> Subeler(DateTime dataBas,DateTime dateBit)
		{
			var bastarih = dataBas.ToString("yyyy-MM-dd");
			var bittarih = dateBit.ToString("yyyy-MM-dd");
			try
			{
				using (var context = new NetsisDb())
				{
					string query = @"SELECT SUBE_KODU,
       FTIRSIP, SUM(   CASE WHEN FAT_ALTM1 > 0 THEN  FAT_ALTM1 ELSE  0 END ) AS FATALTM1,
       SUM(CASE WHEN FAT_ALTM2 > 0 THEN FAT_ALTM2 ELSE 0 END) AS FATALTM2
       FROM tblFATUIRS WITH (NOLOCK) WHERE (TARIH BETWEEN '"+bastarih+"' and '"+bittarih+"') AND (FTIRSIP BETWEEN '1' AND '2') AND(KDV <> 0) AND(TIPI IN(1, 2, 3, 4, 5, 6)) GROUP BY SUBE_KODU, FTIRSIP ORDER BY SUBE_KODU, FTIRSIP; ";

					// The query groups by both SUBE_KODU and FTIRSIP, so one code can come back in
					// two rows. ToList loads the SubeBilgi rows first, and the projection and
					// Distinct then run in memory: code 5 with rows for FTIRSIP '1' and '2'
					// appears in the list once.
					return (from e in context.Database.SqlQuery<SubeBilgi>(query).ToList()
					        select e.SUBE_KODU).Distinct().ToList();
				}
			}
			catch (Exception ex)
			{
				DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> Subeler() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex.ToString());
				return new List<short>();
			}
		}

        /// <summary>
        /// Sums taxable amounts per STHAR_KDV rate for one SUBE_KODU. It uses documents with
        /// FTIRSIP '2' and TIPI 1, 2, 3 or 6, and lines with STHAR_GCKOD 'G'. Each result row is
        /// one rate, with its total in TOPLAM1.
        /// </summary>
        public static List<KdvBilgi> AlisMatrahi(DateTime dataBas, DateTime dateBit, short SubeKodu)
        {
            var bastarih = dataBas.ToString("yyyy-MM-dd");
            var bittarih = dateBit.ToString("yyyy-MM-dd");
            try
            {
                // The tables are joined in the WHERE: a line belongs to a document when FISNO
                // equals FATIRS_NO, the FTIRSIP values match and STHAR_ACIKLAMA equals CARI_KODU.
                // A line with a different SUBE_KODU still counts when the document has KAPATILMIS
                // 'X'.
                using (var context = new NetsisDb())
                {
                    // Each line adds unit value times quantity. The unit value is ABS(DOVFIAT)
                    // when NF equals BF and one of the three inner conditions holds. Otherwise it
                    // is the signed NF when HTUR is not 'E' and either BF is 0 with NF different,
                    // or NF is negative. Otherwise it is ABS(NF). The quantity is GCMIK, or 1 for
                    // an 'E' line with GCMIK 0. So NF = BF = 10, DOVTIP 0, DOVFIAT 12 and GCMIK 3
                    // give 36, while NF 8, BF 10 and GCMIK 2 give 16.
                    string query = @"
SELECT STHAR.STHAR_KDV,
       SUM(   (CASE
                   WHEN
                   (
                       (STHAR.STHAR_NF = STHAR.STHAR_BF)
                       AND
                       (
                           (
                               (STHAR.STHAR_DOVTIP = 0)
                               AND (STHAR.STHAR_DOVFIAT > 0)
                           )
                           OR
                           (
                               (STHAR.STHAR_DOVTIP = 0)
                               AND (STHAR.STHAR_MALFISK > 0)
                               AND (STHAR.STHAR_GCMIK = 0)
                           )
                           OR
                           (
                               (STHAR.STHAR_NF = STHAR.STHAR_BF)
                               AND (STHAR.STHAR_SATISK = STHAR.STHAR_BF)
                               AND (STHAR.STHAR_DOVFIAT = 0)
                           )
                       )
                   ) THEN
                       ABS(STHAR.STHAR_DOVFIAT)
                   WHEN (STHAR_HTUR <> 'E')
                        AND
                        (
                            (
                                (STHAR.STHAR_NF <> STHAR.STHAR_BF)
                                AND (STHAR.STHAR_BF = 0)
                            )
                            OR (STHAR.STHAR_NF < 0)
                        ) THEN
                       STHAR.STHAR_NF
                   ELSE
                       ABS(STHAR.STHAR_NF)
               END
              ) * (CASE
                       WHEN
                       (
                           (STHAR.STHAR_GCMIK) = 0
                           AND STHAR_HTUR = 'E'
                       ) THEN
                           1
                       ELSE
                           STHAR.STHAR_GCMIK
                   END
                  )
          ) AS TOPLAM1,
       SUM(0) AS TOPLAM2,
       SUM(0) AS TOPLAM4,
       SUM(0) AS TOPLAM3
FROM TBLSTHAR STHAR WITH (NOLOCK),
     TBLFATUIRS FATUIRS WITH (NOLOCK)
WHERE (FATUIRS.TARIH
      BETWEEN '" + bastarih + "' and '" + bittarih + @"' )
      AND (FATUIRS.FTIRSIP = '2')
      AND (FATUIRS.FTIRSIP = STHAR.STHAR_FTIRSIP)
      AND (STHAR.STHAR_ACIKLAMA = FATUIRS.CARI_KODU)
      AND (FATUIRS.KDV <> 0)
      AND (FATUIRS.TIPI IN ( 1, 2, 3, 6 ))
      AND (FATUIRS.SUBE_KODU = '" + SubeKodu + @"' ) AND
      (
          (FATUIRS.KAPATILMIS = 'X')
          OR (STHAR.SUBE_KODU = FATUIRS.SUBE_KODU)
      )
      AND (STHAR.STHAR_GCKOD = 'G')
      AND (STHAR.STHAR_ACIKLAMA = FATUIRS.CARI_KODU)
      AND (STHAR.STHAR_BGTIP = 'F')
      AND (STHAR.FISNO = FATUIRS.FATIRS_NO)
      AND (STHAR.STHAR_HTUR <> 'N')
      AND (STHAR.STHAR_KDV > 0)
GROUP BY STHAR.STHAR_KDV
ORDER BY STHAR.STHAR_KDV;
 ";

                    // TOPLAM2, TOPLAM3 and TOPLAM4 are SUM(0), so they are always zero. SqlQuery
                    // maps result columns by name, so their order in the SELECT does not matter.
                    return (from e in context.Database.SqlQuery<KdvBilgi>(query).ToList()
                            select e).ToList();
                }
            }
            catch (Exception ex)
            {
                DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> AlisMatrahi() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex.ToString());
                return new List<KdvBilgi>();
            }
        }

        /// <summary>
        /// Works like AlisMatrahi, but uses documents with FTIRSIP '1' and TIPI 4 or 5, and lines
        /// with GCKOD 'C' or with 'G' and HTUR 'E'. Each line must share the document's SUBE_KODU;
        /// there is no KAPATILMIS exception.
        /// </summary>
        public static List<KdvBilgi> AlisIadeMatrahi(DateTime dataBas, DateTime dateBit, short SubeKodu)
        {
            var bastarih = dataBas.ToString("yyyy-MM-dd");
            var bittarih = dateBit.ToString("yyyy-MM-dd");
            try
            {
                using (var context = new NetsisDb())
                {
                    // In the second branch, a negative NF on a non-'E' line keeps its sign and
                    // lowers the total: NF -4 with GCMIK 2 adds -8.
                    string query = @"
SELECT STHAR.STHAR_KDV,
       SUM(   (CASE
                   WHEN
                   (
                       (STHAR.STHAR_NF = STHAR.STHAR_BF)
                       AND
                       (
                           (
                               (STHAR.STHAR_DOVTIP = 0)
                               AND (STHAR.STHAR_DOVFIAT > 0)
                           )
                           OR
                           (
                               (STHAR.STHAR_DOVTIP = 0)
                               AND (STHAR.STHAR_MALFISK > 0)
                               AND (STHAR.STHAR_GCMIK = 0)
                           )
                           OR
                           (
                               (STHAR.STHAR_NF = STHAR.STHAR_BF)
                               AND (STHAR.STHAR_SATISK = STHAR.STHAR_BF)
                               AND (STHAR.STHAR_DOVFIAT = 0)
                           )
                       )
                   ) THEN
                       ABS(STHAR.STHAR_DOVFIAT)
                   WHEN
                   (
                       (STHAR_HTUR <> 'E')
                       AND (STHAR.STHAR_NF < 0)
                   ) THEN
                       STHAR.STHAR_NF
                   ELSE
					   ABS(STHAR.STHAR_NF)
               END
              ) * (CASE
                       WHEN
                       (
                           (STHAR.STHAR_GCMIK) = 0
                           AND STHAR_HTUR = 'E'
                       ) THEN
                           1
                       ELSE
			  (STHAR.STHAR_GCMIK)
                   END
                  )
          ) AS TOPLAM1,
       SUM(0) AS TOPLAM2,
       SUM(0) AS TOPLAM4,
       SUM(0) AS TOPLAM3
FROM TBLSTHAR STHAR WITH (NOLOCK),
     TBLFATUIRS FATUIRS WITH (NOLOCK)
WHERE (FATUIRS.TARIH
      BETWEEN '" + bastarih + "' AND '" + bittarih + @"')
      AND (FATUIRS.FTIRSIP = '1')
      AND (FATUIRS.FTIRSIP = STHAR.STHAR_FTIRSIP)
      AND (STHAR.STHAR_ACIKLAMA = FATUIRS.CARI_KODU)
      AND (FATUIRS.KDV <> 0)
      AND (FATUIRS.TIPI IN ( 4, 5 ))
      AND (FATUIRS.SUBE_KODU = '" + SubeKodu + @"') AND (STHAR.SUBE_KODU = FATUIRS.SUBE_KODU)
      AND
      (
          (STHAR.STHAR_GCKOD = 'C')
          OR
          (
              (STHAR.STHAR_GCKOD = 'G')
              AND (STHAR.STHAR_HTUR = 'E')
          )
      )
      AND (STHAR.STHAR_BGTIP = 'F')
      AND (STHAR.FISNO = FATUIRS.FATIRS_NO)
      AND (STHAR.STHAR_HTUR <> 'N')
      AND (STHAR.STHAR_KDV > 0)
GROUP BY STHAR.STHAR_KDV
ORDER BY STHAR.STHAR_KDV;

 ";

                    return (from e in context.Database.SqlQuery<KdvBilgi>(query).ToList()
                            select e).ToList();
                }
            }
            catch (Exception ex)
            {
                DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> AlisIadeMatrahi() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex.ToString());
                return new List<KdvBilgi>();
            }
        }

        /// <summary>
        /// Uses the AlisMatrahi expression on documents with FTIRSIP '1' and TIPI 1, 2, 3 or 6,
        /// with lines of GCKOD 'C' or 'G' with HTUR 'E'. It keeps the KAPATILMIS 'X' exception for
        /// a line from another SUBE_KODU.
        /// </summary>
        public static List<KdvBilgi> SatisMatrahi(DateTime dataBas, DateTime dateBit, short SubeKodu)
        {
            var bastarih = dataBas.ToString("yyyy-MM-dd");
            var bittarih = dateBit.ToString("yyyy-MM-dd");
            try
            {
                using (var context = new NetsisDb())
                {
                    // An 'E' line with GCMIK 0, NF 7 and BF 9 fails the first test and is barred
                    // from the signed branch, so it adds ABS(7) × 1 = 7.
                    string query = @"  
SELECT STHAR.STHAR_KDV,
       SUM(   (CASE
                   WHEN
                   (
                       (STHAR.STHAR_NF = STHAR.STHAR_BF)
                       AND
                       (
                           (
                               (STHAR.STHAR_DOVTIP = 0)
                               AND (STHAR.STHAR_DOVFIAT > 0)
                           )
                           OR
                           (
                               (STHAR.STHAR_DOVTIP = 0)
                               AND (STHAR.STHAR_MALFISK > 0)
                               AND (STHAR.STHAR_GCMIK = 0)
                           )
                           OR
                           (
                               (STHAR.STHAR_NF = STHAR.STHAR_BF)
                               AND (STHAR.STHAR_SATISK = STHAR.STHAR_BF)
                               AND (STHAR.STHAR_DOVFIAT = 0)
                           )
                       )
                   ) THEN
                       ABS(STHAR.STHAR_DOVFIAT)
                   WHEN (STHAR_HTUR <> 'E')
                        AND
                        (
                            (
                                (STHAR.STHAR_NF <> STHAR.STHAR_BF)
                                AND (STHAR.STHAR_BF = 0)
                            )
                            OR (STHAR.STHAR_NF < 0)
                        ) THEN
                       STHAR.STHAR_NF
                   ELSE
                       ABS(STHAR.STHAR_NF)
               END
              ) * (CASE
                       WHEN
                       (
                           (STHAR.STHAR_GCMIK) = 0
                           AND STHAR_HTUR = 'E'
                       ) THEN
                           1
                       ELSE
                           STHAR.STHAR_GCMIK
                   END
                  )
          ) AS TOPLAM1,
       SUM(0) AS TOPLAM2,
       SUM(0) AS TOPLAM4,
       SUM(0) AS TOPLAM3
FROM TBLSTHAR STHAR WITH (NOLOCK),
     TBLFATUIRS FATUIRS WITH (NOLOCK)
WHERE (FATUIRS.TARIH
        BETWEEN '" + bastarih + "' and '" + bittarih + @"'  )
      AND (FATUIRS.FTIRSIP = '1')
      AND (FATUIRS.FTIRSIP = STHAR.STHAR_FTIRSIP)
      AND (STHAR.STHAR_ACIKLAMA = FATUIRS.CARI_KODU)
      AND (FATUIRS.KDV <> 0)
      AND (FATUIRS.TIPI IN ( 1, 2, 3, 6 ))
      AND (FATUIRS.SUBE_KODU = '" + SubeKodu + @"')  AND
      (
          (FATUIRS.KAPATILMIS = 'X')
          OR (STHAR.SUBE_KODU = FATUIRS.SUBE_KODU)
      )
      AND
      (
          (STHAR.STHAR_GCKOD = 'C')
          OR
          (
              (STHAR.STHAR_GCKOD = 'G')
              AND (STHAR.STHAR_HTUR = 'E')
          )
      )
      AND (STHAR.STHAR_BGTIP = 'F')
      AND (STHAR.FISNO = FATUIRS.FATIRS_NO)
      AND (STHAR.STHAR_HTUR <> 'N')
      AND (STHAR.STHAR_KDV > 0)
GROUP BY STHAR.STHAR_KDV
ORDER BY STHAR.STHAR_KDV;

";

                    return (from e in context.Database.SqlQuery<KdvBilgi>(query).ToList()
                            select e).ToList();
                }
            }
            catch (Exception ex)
            {
                DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> SatisMatrahi() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex.ToString());
                return new List<KdvBilgi>();
            }
        }

        /// <summary>
        /// Uses the AlisIadeMatrahi expression on documents with FTIRSIP '2' and TIPI 4 or 5, with
        /// lines of GCKOD 'G' that share the document's SUBE_KODU.
        /// </summary>
        public static List<KdvBilgi> SatisIadeMAtrahi(DateTime dataBas, DateTime dateBit, short SubeKodu)
        {
            var bastarih = dataBas.ToString("yyyy-MM-dd");
            var bittarih = dateBit.ToString("yyyy-MM-dd");
            try
            {
                using (var context = new NetsisDb())
                {
                    // The third inner condition can make a line add nothing: NF = BF = SATISK = 20
                    // with DOVFIAT 0 takes the first branch and adds ABS(0) = 0, whatever the
                    // quantity.
                    string query = @" 
SELECT STHAR.STHAR_KDV,
       SUM(   (CASE
                   WHEN
                   (
                       (STHAR.STHAR_NF = STHAR.STHAR_BF)
                       AND
                       (
                           (
                               (STHAR.STHAR_DOVTIP = 0)
                               AND (STHAR.STHAR_DOVFIAT > 0)
                           )
                           OR
                           (
                               (STHAR.STHAR_DOVTIP = 0)
                               AND (STHAR.STHAR_MALFISK > 0)
                               AND (STHAR.STHAR_GCMIK = 0)
                           )
                           OR
                           (
                               (STHAR.STHAR_NF = STHAR.STHAR_BF)
                               AND (STHAR.STHAR_SATISK = STHAR.STHAR_BF)
                               AND (STHAR.STHAR_DOVFIAT = 0)
                           )
                       )
                   ) THEN
                       ABS(STHAR.STHAR_DOVFIAT)
                   WHEN
                   (
                       (STHAR_HTUR <> 'E')
                       AND (STHAR.STHAR_NF < 0)
                   ) THEN
                       STHAR.STHAR_NF
                   ELSE
                       ABS(STHAR.STHAR_NF)
               END
              ) * (CASE
                       WHEN
                       (
                           (STHAR.STHAR_GCMIK) = 0
                           AND STHAR_HTUR = 'E'
                       ) THEN
                           1
                       ELSE
			  (STHAR.STHAR_GCMIK)
                   END
                  )
          ) AS TOPLAM1,
       SUM(0) AS TOPLAM2,
       SUM(0) AS TOPLAM4,
       SUM(0) AS TOPLAM3
FROM TBLSTHAR STHAR WITH (NOLOCK),
     TBLFATUIRS FATUIRS WITH (NOLOCK)
WHERE (FATUIRS.TARIH
         BETWEEN '" + bastarih + "' and '" + bittarih + "'  )" + @"
      AND (FATUIRS.FTIRSIP = '2')
      AND (FATUIRS.FTIRSIP = STHAR.STHAR_FTIRSIP)
      AND (STHAR.STHAR_ACIKLAMA = FATUIRS.CARI_KODU)
      AND (FATUIRS.KDV <> 0)
      AND (FATUIRS.TIPI IN ( 4, 5 ))
      AND (FATUIRS.SUBE_KODU = '" + SubeKodu + @"')AND (STHAR.SUBE_KODU = FATUIRS.SUBE_KODU)
      AND (STHAR.STHAR_GCKOD = 'G')
      AND (STHAR.STHAR_ACIKLAMA = FATUIRS.CARI_KODU)
      AND (STHAR.STHAR_BGTIP = 'F')
      AND (STHAR.FISNO = FATUIRS.FATIRS_NO)
      AND (STHAR.STHAR_HTUR <> 'N')
      AND (STHAR.STHAR_KDV > 0)
GROUP BY STHAR.STHAR_KDV
ORDER BY STHAR.STHAR_KDV;

";

                    // STHAR_KDV > 0 and FATUIRS.KDV <> 0 keep zero-rate lines and untaxed
                    // documents out, so a rate with no qualifying lines has no row in the list.
                    return (from e in context.Database.SqlQuery<KdvBilgi>(query).ToList()
                            select e).ToList();
                }
            }
            catch (Exception ex)
            {
                DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> SatisIadeMAtrahi() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex.ToString());
                return new List<KdvBilgi>();
            }
        }
		
        /// <summary>
        /// Returns every column of the table-valued function _Brk_Eds_Muavin, called with the start
        /// and end dates as yyyy-MM-dd strings, with the columns mapped onto Muavin by name.
        /// </summary>
        public static List<Muavin>  Muavin(DateTime dataBas, DateTime dateBit, short SubeKodu)
        {
            var bastarih = dataBas.ToString("yyyy-MM-dd");
            var bittarih = dateBit.ToString("yyyy-MM-dd");
            try
            {
                using (var context = new NetsisDb())
                {
                    string query = @" SELECT * FROM [dbo].[_Brk_Eds_Muavin]('"+bastarih+"', '"+bittarih+"')";

                    return (from e in context.Database.SqlQuery<Muavin>(query).ToList()
                            select e).ToList();
                }
            }
            catch (Exception ex)
            {
                DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> Muavin() " + "\nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex.ToString());
                return new List<Muavin>();
            }
        }
		
        /// <summary>
        /// Returns true when EFATCARIEKR holds at least one row with EFATVERGI equal to the number
        /// and EFATTARIH on or before Tarih.
        /// </summary>
        public static Boolean MukellefMi(string CariVkn, DateTime Tarih)
		{
			try
			{
				var bastarih = Tarih.ToString("yyyy-MM-dd");
				
				using (var context = new NetsisDb())
				{
					string query = @"select COUNT(EFATVERGI) from EFATCARIEKR  WITH (NOLOCK) where EFATVERGI=@cariVkn and EFATTARIH<='"+bastarih+"'";

					// COUNT returns one row even when nothing matches, so FirstOrDefault reads the
					// count itself. A number whose only row is dated after Tarih counts 0 and
					// gives false.
					var row=(from e in context.Database.SqlQuery<int>(query, SqlParam("@cariVkn", CariVkn))
					         select e).FirstOrDefault();
					if(row!=0)
					{
						return true;
					}
					else
					{
						return false;
					}
				}
			}
			catch (Exception)
			{
				// An error also gives false, the same result as a count of 0.
				return false;
			}
		}
        
		/// <summary>
		/// Returns true when _Brk_Eds_KapatilanFaturalar holds a row with this FaturaTarihi, Vkn
		/// and GibFaturaNo and Durum 1. FaturayiKapat writes Durum 1 and FaturayiAc sets it to 0,
		/// so a reopened invoice stops counting. The match uses the GIB number and the date, not
		/// FaturaNo.
		/// </summary>
		public static bool FaturaKapatilmismi(DateTime belgeTarihi,string cariVkn,string gibBelgeNo) 
		{
			try
			{
				var bastarih = belgeTarihi.ToString("yyyy-MM-dd");
				
				using (var context = new NetsisDb())
				{
					string query = @"SELECT COUNT(*) FROM [_Brk_Eds_KapatilanFaturalar] WHERE FaturaTarihi = '" + bastarih + "' AND Vkn = @vkn AND GibFaturaNo = @gibFaturaNo AND Durum = 1";

					var row=(from e in context.Database.SqlQuery<int>(query, SqlParam("@vkn", cariVkn), SqlParam("@gibFaturaNo", gibBelgeNo))
					         select e).FirstOrDefault();
					if(row!=0)
					{
						return true;
					}
					else
					{
						return false;
					}
				}
			}
			catch (Exception)
			{
				// A failed query is not logged and reads as false, the same as an invoice that is
				// not closed.
				return false;
			}
		}
        
		/// <summary>
		/// Inserts a new row on each call, even if one already exists for the invoice, with
		/// Aciklama fixed at 'Eds' and both dates as yyyy-MM-dd literals. After close, reopen and
		/// close there are two rows, one with Durum 0 and one with Durum 1, and FaturaKapatilmismi
		/// reports true.
		/// </summary>
		public static  bool FaturayiKapat(DateTime islemTarihi, DateTime faturaTarihi, string faturaNo, string gibFaturaNo, string vkn)
		{
			try
			{
				var islemTarihi2 = islemTarihi.ToString("yyyy-MM-dd");
				var faturaTarihi2 = faturaTarihi.ToString("yyyy-MM-dd");

				using (var context = new NetsisDb())
				{
				string query = @"INSERT INTO [dbo].[_Brk_Eds_KapatilanFaturalar]
           ([IslemTarihi]
           ,[FaturaTarihi]
           ,[Vkn]
           ,[FaturaNo]
           ,[GibFaturaNo]
           ,[Aciklama]
           ,[Durum])
     VALUES ('"+islemTarihi2+"' ,'" + faturaTarihi2 + "' ,@vkn ,@faturaNo,@gibFaturaNo ,'Eds' ,1)";
					
					// The statement runs as a command with autocommit; the row count it returns is not used.
					// A failure is logged and returns false, so the caller knows the invoice is not closed.
					context.Database.ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction, query, SqlParam("@vkn", vkn), SqlParam("@faturaNo", faturaNo), SqlParam("@gibFaturaNo", gibFaturaNo));
					return true;
				}
			}
			catch (Exception ex)
			{
				DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> FaturayiKapat() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"\n"+ex.ToString());
				return false;
			}
		}
		
		/// <summary>
		/// Sets Durum to 0 on every row with this Vkn, FaturaNo and GibFaturaNo, whatever their
		/// dates, which takes the invoice out of FaturaKapatilmismi's count.
		/// </summary>
		public static  bool FaturayiAc(DateTime islemTarihi, DateTime faturaTarihi, string faturaNo, string gibFaturaNo, string vkn)
		{
			try
			{
				var islemTarihi2 = islemTarihi.ToString("yyyy-MM-dd");
				var faturaTarihi2 = faturaTarihi.ToString("yyyy-MM-dd");

				using (var context = new NetsisDb())
				{
                    string query = @"UPDATE [dbo].[_Brk_Eds_KapatilanFaturalar]
                                SET [Durum] = 0
                                WHERE [Vkn] = @vkn AND [FaturaNo] = @faturaNo AND [GibFaturaNo] = @gibFaturaNo";
					
					// The number of rows changed is not checked, so the method returns true even
					// when no row matched; only an exception gives false.
					context.Database.ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction, query, SqlParam("@vkn", vkn), SqlParam("@faturaNo", faturaNo), SqlParam("@gibFaturaNo", gibFaturaNo));
					return true;
				}
			}
			catch (Exception ex)
			{
				DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> FaturayiAc() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"\n"+ex.ToString());
				return false;
			}
		}
        
		/// <summary>
		/// Builds an e-invoice number from a Netsis number: the first three characters, the invoice's
		/// year (the four characters at index 3), a "0", then everything from index 7 on. Example:
		/// "ABC202300000123" gives "ABC" + "2023" + "0" + "00000123" = "ABC2023000000123". Input
		/// shorter than 7 characters makes Substring throw, so the result is an empty string.
		/// </summary>
		public static string ELogoFatNo(string NetsisFatNo) 
		{
			// A null argument also makes Substring throw and ends in "". Input of exactly 7
			// characters leaves sira empty: "ABC1234" gives "ABC12340".
			try
			{
				string yil;
				string seri, sira;
				yil = NetsisFatNo.Substring(3, 4);
				seri = NetsisFatNo.Substring(0,3);
				// Characters at indexes 3 to 6 are the year taken above.
				sira= NetsisFatNo.Substring(7);

				return seri+yil + "0" + sira;
			}
			catch (Exception)
			{
				return "";
			}
		}
		
		/// <summary>
		/// Appends the text to the file at StaticClass.DosyaYolu. FileMode.Append creates the file
		/// when it is missing and writes at the end, and the three leading newlines and space set
		/// each entry apart from the one before. Disposing the StreamWriter also closes the
		/// FileStream, so the file is released after each entry.
		/// </summary>
		public static void DosyayaYaz(string text)
        {
            // Every exception is swallowed. This method is called from catch blocks across the
            // class, and an exception thrown here would escape them instead of letting the method
            // return its empty result.
            try
            {
                using (StreamWriter dosya = new StreamWriter(new FileStream(StaticClass.DosyaYolu, FileMode.Append, FileAccess.Write)))
                {
                    text = "\n\n\n " + text;
                    dosya.WriteLine(text);
                }
            }
            catch (Exception)
            {

            }
        }
	}
}
