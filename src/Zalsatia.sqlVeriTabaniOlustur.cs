/*
 * Static helpers on the partial Zalsatia class for database setup, form filling, currency-rate
 * lookup and ID lookups, with compiler warning CS1591 (missing XML documentation on visible
 * members) turned off for this file. sqlVeriTabaniOlustur only builds a T-SQL script and returns
 * it; running it is left to the caller. kurBulGetir reads up to three rate strings that share one
 * layout. birlestirIslemIdEkle and birlestirIslemIdBul share the static birlestirIslemId
 * collection, so only IDs added through Ekle, or placed there by other code, are found by Bul.
 * mesajServisiMesajOkundumu opens its own LocalDB connection on every call and checks one stored
 * settings value.
 */
#pragma warning disable 1591

namespace WeldaFen
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    internal partial class Zalsatia
    {
        /// <summary>
        /// Returns the whole schema script as one string: a USE switch, then each CREATE TABLE
        /// followed by that table's indexes, then a surum table seeded with one row. Statements are
        /// separated only by Environment.NewLine and no GO lines, so the text runs as one batch
        /// when sent through a single command. No foreign keys are declared, so link columns such
        /// as cariid, urunid, depoid and uretimid are plain INT values whose consistency the schema
        /// does not enforce.
        /// </summary>
        public static string sqlVeriTabaniOlustur(string veriTabaniAdi)
        {
            // Built by repeated concatenation starting from an empty string, so the returned text
            // always begins with the USE line.
            string result = "";
            // Must come first: every CREATE below has no database prefix, so the tables land in
            // whichever database this line selects. The name is only wrapped in square brackets,
            // so it has to be a valid bracketed identifier for the script to run.
            result = result + "USE [" + veriTabaniAdi + "]" + Environment.NewLine;
            result += "CREATE TABLE [aciklama] (" + Environment.NewLine;
            result = result + "[tur] VARCHAR(2), " + Environment.NewLine;
            result = result + "[adi] VARCHAR(255), " + Environment.NewLine;
            // Every table below except surum follows this pattern: an auto-numbered id column as
            // its primary key, filled by SQL Server on insert, so insert statements must not
            // supply id.
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            result += "CREATE TABLE [adresler] (" + Environment.NewLine;
            result = result + "[adres] VARCHAR(255), " + Environment.NewLine;
            result = result + "[cariid] INT DEFAULT 0, " + Environment.NewLine;
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            result += "CREATE TABLE [banka] (" + Environment.NewLine;
            result = result + "[kodno] VARCHAR(100), " + Environment.NewLine;
            result = result + "[adi] VARCHAR(255), " + Environment.NewLine;
            // Balance columns here and in cariler, kasa and personel use DECIMAL(18,2), so stored
            // amounts keep exactly two decimal places, and new rows start at 0 through the
            // DEFAULT.
            result = result + "[bakiye] DECIMAL(18,2) DEFAULT 0, " + Environment.NewLine;
            result = result + "[pt] VARCHAR(3), " + Environment.NewLine;
            result = result + "[tur] VARCHAR(1), " + Environment.NewLine;
            result = result + "[subekodu] VARCHAR(50), " + Environment.NewLine;
            result = result + "[subeadi] VARCHAR(100), " + Environment.NewLine;
            result = result + "[hesapno] VARCHAR(50), " + Environment.NewLine;
            result = result + "[iban] VARCHAR(50), " + Environment.NewLine;
            result = result + "[bilgi1] VARCHAR(255), " + Environment.NewLine;
            result = result + "[bilgi2] VARCHAR(255), " + Environment.NewLine;
            result = result + "[aktif] SMALLINT DEFAULT 0, " + Environment.NewLine;
            result = result + "[varsayilan] SMALLINT DEFAULT 0, " + Environment.NewLine;
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            // banka and urunler get a unique index on id in addition to the primary key. Index
            // names such as [id], [kodno] and [yerkod] repeat across tables, which SQL Server
            // accepts because index names only need to be unique within one table.
            result += "CREATE UNIQUE INDEX [id] ON [banka] ([id])" + Environment.NewLine;
            result += "CREATE INDEX [kodno] ON [banka] ([kodno])" + Environment.NewLine;
            result += "CREATE TABLE [cariler] (" + Environment.NewLine;
            result = result + "[kodno] VARCHAR(100), " + Environment.NewLine;
            result = result + "[adi] VARCHAR(255), " + Environment.NewLine;
            result = result + "[bakiye] DECIMAL(18,2) DEFAULT 0, " + Environment.NewLine;
            result = result + "[ht] VARCHAR(1), " + Environment.NewLine;
            result = result + "[pt] VARCHAR(3), " + Environment.NewLine;
            result = result + "[sfg] VARCHAR(1), " + Environment.NewLine;
            result = result + "[limit] FLOAT, " + Environment.NewLine;
            result = result + "[tel1] VARCHAR(100), " + Environment.NewLine;
            result = result + "[tel2] VARCHAR(100), " + Environment.NewLine;
            result = result + "[mail] VARCHAR(100), " + Environment.NewLine;
            result = result + "[web] VARCHAR(100), " + Environment.NewLine;
            result = result + "[fatunvan] VARCHAR(255), " + Environment.NewLine;
            result = result + "[fatadres] VARCHAR(255), " + Environment.NewLine;
            result = result + "[fatilce] VARCHAR(50), " + Environment.NewLine;
            result = result + "[fatsehir] VARCHAR(50), " + Environment.NewLine;
            result = result + "[fatpk] VARCHAR(10), " + Environment.NewLine;
            result = result + "[fatvd] VARCHAR(50), " + Environment.NewLine;
            result = result + "[fatvn] VARCHAR(50), " + Environment.NewLine;
            result = result + "[bilgi1] VARCHAR(255), " + Environment.NewLine;
            result = result + "[bilgi2] VARCHAR(255), " + Environment.NewLine;
            result = result + "[bilgi3] VARCHAR(255), " + Environment.NewLine;
            result = result + "[bilgi4] VARCHAR(255), " + Environment.NewLine;
            result = result + "[bilgi5] VARCHAR(255), " + Environment.NewLine;
            result = result + "[resim1] VARCHAR(255), " + Environment.NewLine;
            result = result + "[resim2] VARCHAR(255), " + Environment.NewLine;
            result = result + "[resim3] VARCHAR(255), " + Environment.NewLine;
            result = result + "[resim4] VARCHAR(255), " + Environment.NewLine;
            result = result + "[resim5] VARCHAR(255), " + Environment.NewLine;
            result = result + "[isaret] VARCHAR(1), " + Environment.NewLine;
            result = result + "[cknot] VARCHAR(MAX), " + Environment.NewLine;
            result = result + "[aktif] SMALLINT DEFAULT 0, " + Environment.NewLine;
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            // kodno is indexed but not unique, so the schema allows two rows with the same kodno
            // in the same table.
            result += "CREATE INDEX [kodno] ON [cariler] ([kodno])" + Environment.NewLine;
            result += "CREATE TABLE [depolar] (" + Environment.NewLine;
            result = result + "[adi] VARCHAR(50), " + Environment.NewLine;
            result = result + "[aktif] SMALLINT DEFAULT 0, " + Environment.NewLine;
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            // hareket and siptek share most of their header columns (yer/yerkod/yeradi/yerid, kur,
            // kurislem, tutar, pt, faiskonto, yuvarlama, kur1 to kur3). The kur1 to kur3
            // VARCHAR(30) columns hold text of the kind kurBulGetir parses.
            result += "CREATE TABLE [hareket] (" + Environment.NewLine;
            result = result + "[islem] SMALLINT DEFAULT 0, " + Environment.NewLine;
            result = result + "[tarih] DATETIME, " + Environment.NewLine;
            result = result + "[saat] DATETIME, " + Environment.NewLine;
            result = result + "[yer] VARCHAR(1), " + Environment.NewLine;
            result = result + "[yerkod] VARCHAR(100), " + Environment.NewLine;
            result = result + "[yeradi] VARCHAR(255), " + Environment.NewLine;
            result = result + "[yerid] INT DEFAULT 0, " + Environment.NewLine;
            result = result + "[belge] VARCHAR(2), " + Environment.NewLine;
            result = result + "[ebelge] VARCHAR(2), " + Environment.NewLine;
            result = result + "[irsaliyeno] VARCHAR(MAX), " + Environment.NewLine;
            result = result + "[faturano] VARCHAR(50), " + Environment.NewLine;
            result = result + "[aciklama] VARCHAR(255), " + Environment.NewLine;
            result = result + "[aciklama2] VARCHAR(255), " + Environment.NewLine;
            result = result + "[kur] FLOAT, " + Environment.NewLine;
            result = result + "[kurislem] VARCHAR(1), " + Environment.NewLine;
            result = result + "[tutar] DECIMAL(18,2) DEFAULT 0, " + Environment.NewLine;
            result = result + "[pt] VARCHAR(3), " + Environment.NewLine;
            result = result + "[faiskonto] FLOAT, " + Environment.NewLine;
            result = result + "[yuvarlama] FLOAT, " + Environment.NewLine;
            result = result + "[yer2] VARCHAR(1), " + Environment.NewLine;
            result = result + "[yerkod2] VARCHAR(100), " + Environment.NewLine;
            result = result + "[yeradi2] VARCHAR(255), " + Environment.NewLine;
            result = result + "[yerid2] INT DEFAULT 0, " + Environment.NewLine;
            result = result + "[kur1] VARCHAR(30), " + Environment.NewLine;
            result = result + "[kur2] VARCHAR(30), " + Environment.NewLine;
            result = result + "[kur3] VARCHAR(30), " + Environment.NewLine;
            result = result + "[cs_alver] VARCHAR(1), " + Environment.NewLine;
            result = result + "[cs_tah] VARCHAR(1), " + Environment.NewLine;
            result = result + "[cs_tarih] DATETIME, " + Environment.NewLine;
            result = result + "[cs_no] VARCHAR(100), " + Environment.NewLine;
            result = result + "[cs_banka] VARCHAR(100), " + Environment.NewLine;
            result = result + "[cs_devir] VARCHAR(1), " + Environment.NewLine;
            result = result + "[ebelgeno] VARCHAR(50), " + Environment.NewLine;
            result = result + "[avtakvimtur] VARCHAR(50), " + Environment.NewLine;
            result = result + "[ebonay] VARCHAR(1), " + Environment.NewLine;
            result = result + "[kadi] VARCHAR(100), " + Environment.NewLine;
            result = result + "[id2] INT DEFAULT 0, " + Environment.NewLine;
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            result += "CREATE INDEX [yerkod] ON [hareket] ([yerkod])" + Environment.NewLine;
            // hareketdetay and siptekdetay are line-level tables with matching price and tax
            // columns. Their anaislemid column is a plain INT, so nothing in the schema ties a
            // line to its header row.
            result += "CREATE TABLE [hareketdetay] (" + Environment.NewLine;
            result = result + "[islem] SMALLINT, " + Environment.NewLine;
            result = result + "[tarih] DATETIME, " + Environment.NewLine;
            result = result + "[urunid] INT, " + Environment.NewLine;
            result = result + "[depoid] INT, " + Environment.NewLine;
            result = result + "[miktar] FLOAT, " + Environment.NewLine;
            result = result + "[iskonto] VARCHAR(255), " + Environment.NewLine;
            result = result + "[otv] FLOAT, " + Environment.NewLine;
            result = result + "[oiv] FLOAT, " + Environment.NewLine;
            result = result + "[kdv] FLOAT, " + Environment.NewLine;
            result = result + "[tevkifat] VARCHAR(10), " + Environment.NewLine;
            result = result + "[aciklama] VARCHAR(255), " + Environment.NewLine;
            result = result + "[birimfiyat1] FLOAT, " + Environment.NewLine;
            result = result + "[birimfiyat2] FLOAT, " + Environment.NewLine;
            result = result + "[birimfiyat3] FLOAT, " + Environment.NewLine;
            result = result + "[birimfiyatkz] FLOAT, " + Environment.NewLine;
            result = result + "[toplamtutar] DECIMAL(18,2) DEFAULT 0, " + Environment.NewLine;
            result = result + "[pt] VARCHAR(3), " + Environment.NewLine;
            result = result + "[hambirimfiyat] FLOAT, " + Environment.NewLine;
            result = result + "[hesapyontem] SMALLINT, " + Environment.NewLine;
            result = result + "[kurfiyat] FLOAT, " + Environment.NewLine;
            result = result + "[kurpt] VARCHAR(3), " + Environment.NewLine;
            result = result + "[kur] FLOAT, " + Environment.NewLine;
            result = result + "[anaislemid] INT, " + Environment.NewLine;
            result = result + "[uretimislemid] INT, " + Environment.NewLine;
            result = result + "[uretimsatisid] INT, " + Environment.NewLine;
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            result += "CREATE TABLE [hizlisatis] (" + Environment.NewLine;
            result = result + "[urunid] INT DEFAULT 0, " + Environment.NewLine;
            result = result + "[resim] SMALLINT DEFAULT 0, " + Environment.NewLine;
            result = result + "[sira] INT DEFAULT 0, " + Environment.NewLine;
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            result += "CREATE TABLE [kasa] (" + Environment.NewLine;
            result = result + "[kodno] VARCHAR(100), " + Environment.NewLine;
            result = result + "[adi] VARCHAR(255), " + Environment.NewLine;
            result = result + "[bakiye] DECIMAL(18,2) DEFAULT 0, " + Environment.NewLine;
            result = result + "[pt] VARCHAR(3), " + Environment.NewLine;
            result = result + "[bilgi1] VARCHAR(255), " + Environment.NewLine;
            result = result + "[bilgi2] VARCHAR(255), " + Environment.NewLine;
            result = result + "[aktif] SMALLINT DEFAULT 0, " + Environment.NewLine;
            result = result + "[varsayilan] SMALLINT DEFAULT 0, " + Environment.NewLine;
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            result += "CREATE INDEX [kodno] ON [kasa] ([kodno])" + Environment.NewLine;
            result += "CREATE TABLE [personel] (" + Environment.NewLine;
            result = result + "[kodno] VARCHAR(100), " + Environment.NewLine;
            result = result + "[adi] VARCHAR(255), " + Environment.NewLine;
            result = result + "[ibtarih] DATETIME, " + Environment.NewLine;
            result = result + "[gorevi] VARCHAR(100), " + Environment.NewLine;
            result = result + "[maas] FLOAT, " + Environment.NewLine;
            result = result + "[pt] VARCHAR(3), " + Environment.NewLine;
            result = result + "[adres] VARCHAR(255), " + Environment.NewLine;
            result = result + "[tel1] VARCHAR(50), " + Environment.NewLine;
            result = result + "[tel2] VARCHAR(50), " + Environment.NewLine;
            result = result + "[bilgi1] VARCHAR(255), " + Environment.NewLine;
            result = result + "[bilgi2] VARCHAR(255), " + Environment.NewLine;
            result = result + "[bakiye] DECIMAL(18,2) DEFAULT 0, " + Environment.NewLine;
            result = result + "[resim1] VARCHAR(255), " + Environment.NewLine;
            result = result + "[resim2] VARCHAR(255), " + Environment.NewLine;
            result = result + "[resim3] VARCHAR(255), " + Environment.NewLine;
            result = result + "[resim4] VARCHAR(255), " + Environment.NewLine;
            result = result + "[resim5] VARCHAR(255), " + Environment.NewLine;
            result = result + "[aktif] SMALLINT DEFAULT 0, " + Environment.NewLine;
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            result += "CREATE INDEX [kodno] ON [personel] ([kodno])" + Environment.NewLine;
            result += "CREATE TABLE [sevkiyat] (" + Environment.NewLine;
            result = result + "[cikisdepoid] INT DEFAULT 0, " + Environment.NewLine;
            result = result + "[girisdepoid] INT DEFAULT 0, " + Environment.NewLine;
            result = result + "[tarih] DATETIME, " + Environment.NewLine;
            result = result + "[aciklama] VARCHAR(255), " + Environment.NewLine;
            result = result + "[kadi] VARCHAR(100), " + Environment.NewLine;
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            result += "CREATE TABLE [siptek] (" + Environment.NewLine;
            result = result + "[tur] VARCHAR(1), " + Environment.NewLine;
            result = result + "[durum] SMALLINT DEFAULT 0, " + Environment.NewLine;
            result = result + "[tarih] DATETIME, " + Environment.NewLine;
            result = result + "[saat] DATETIME, " + Environment.NewLine;
            result = result + "[yer] VARCHAR(1), " + Environment.NewLine;
            result = result + "[yerkod] VARCHAR(100), " + Environment.NewLine;
            result = result + "[yeradi] VARCHAR(255), " + Environment.NewLine;
            result = result + "[yerid] INT DEFAULT 0, " + Environment.NewLine;
            result = result + "[aciklama] VARCHAR(255), " + Environment.NewLine;
            result = result + "[aciklama2] VARCHAR(255), " + Environment.NewLine;
            result = result + "[gectarih] DATETIME, " + Environment.NewLine;
            result = result + "[kur] FLOAT, " + Environment.NewLine;
            result = result + "[kurislem] VARCHAR(1), " + Environment.NewLine;
            result = result + "[tutar] DECIMAL(18,2) DEFAULT 0, " + Environment.NewLine;
            result = result + "[pt] VARCHAR(3), " + Environment.NewLine;
            result = result + "[faiskonto] FLOAT, " + Environment.NewLine;
            result = result + "[yuvarlama] FLOAT, " + Environment.NewLine;
            result = result + "[kur1] VARCHAR(30), " + Environment.NewLine;
            result = result + "[kur2] VARCHAR(30), " + Environment.NewLine;
            result = result + "[kur3] VARCHAR(30), " + Environment.NewLine;
            result = result + "[kadi] VARCHAR(100), " + Environment.NewLine;
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            result += "CREATE INDEX [yerkod] ON [siptek] ([yerkod])" + Environment.NewLine;
            result += "CREATE TABLE [siptekdetay] (" + Environment.NewLine;
            result = result + "[islem] SMALLINT, " + Environment.NewLine;
            result = result + "[tarih] DATETIME, " + Environment.NewLine;
            result = result + "[urunid] INT, " + Environment.NewLine;
            result = result + "[depoid] INT, " + Environment.NewLine;
            result = result + "[miktar] FLOAT, " + Environment.NewLine;
            result = result + "[iskonto] VARCHAR(255), " + Environment.NewLine;
            result = result + "[otv] FLOAT, " + Environment.NewLine;
            result = result + "[oiv] FLOAT, " + Environment.NewLine;
            result = result + "[kdv] FLOAT, " + Environment.NewLine;
            result = result + "[tevkifat] VARCHAR(10), " + Environment.NewLine;
            result = result + "[aciklama] VARCHAR(255), " + Environment.NewLine;
            result = result + "[birimfiyat1] FLOAT, " + Environment.NewLine;
            result = result + "[birimfiyat2] FLOAT, " + Environment.NewLine;
            result = result + "[toplamtutar] DECIMAL(18,2) DEFAULT 0, " + Environment.NewLine;
            result = result + "[pt] VARCHAR(3), " + Environment.NewLine;
            result = result + "[hambirimfiyat] FLOAT, " + Environment.NewLine;
            result = result + "[hesapyontem] SMALLINT, " + Environment.NewLine;
            result = result + "[kurfiyat] FLOAT, " + Environment.NewLine;
            result = result + "[kurpt] VARCHAR(3), " + Environment.NewLine;
            result = result + "[kur] FLOAT, " + Environment.NewLine;
            result = result + "[sf] VARCHAR(1), " + Environment.NewLine;
            result = result + "[anaislemid] INT, " + Environment.NewLine;
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            result += "CREATE TABLE [uretimisl] (" + Environment.NewLine;
            result = result + "[uretimid] INT, " + Environment.NewLine;
            result = result + "[miktar] FLOAT, " + Environment.NewLine;
            result = result + "[girisdepoid] INT, " + Environment.NewLine;
            result = result + "[tarih] DATETIME, " + Environment.NewLine;
            result = result + "[aciklama] VARCHAR(255), " + Environment.NewLine;
            result = result + "[kadi] VARCHAR(100), " + Environment.NewLine;
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            result += "CREATE TABLE [uretimisldetay] (" + Environment.NewLine;
            result = result + "[uretimid] INT, " + Environment.NewLine;
            result = result + "[kulurunid] INT, " + Environment.NewLine;
            result = result + "[miktar] FLOAT, " + Environment.NewLine;
            result = result + "[kullanilanmiktar] FLOAT, " + Environment.NewLine;
            result = result + "[cikisdepoid] INT, " + Environment.NewLine;
            result = result + "[uretimislemid] INT, " + Environment.NewLine;
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            result += "CREATE TABLE [uretimler] (" + Environment.NewLine;
            result = result + "[uretimid] INT, " + Environment.NewLine;
            result = result + "[kulurunid] INT, " + Environment.NewLine;
            result = result + "[miktar] FLOAT, " + Environment.NewLine;
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            result += "CREATE TABLE [urunler] (" + Environment.NewLine;
            // In urunler the id column is declared first rather than last, which only changes the
            // default column order seen by SELECT * and by inserts that give no column list.
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "[kodno] VARCHAR(100), " + Environment.NewLine;
            result = result + "[adi] VARCHAR(255), " + Environment.NewLine;
            // Stock quantities use DECIMAL(28,9), which keeps nine decimal places, unlike the
            // two-place money columns, so fractional amounts survive exact arithmetic.
            result = result + "[miktar] DECIMAL(28,9) DEFAULT 0, " + Environment.NewLine;
            result = result + "[olcu] VARCHAR(50), " + Environment.NewLine;
            result = result + "[kdv] FLOAT DEFAULT 0, " + Environment.NewLine;
            result = result + "[barkodno] VARCHAR(100), " + Environment.NewLine;
            result = result + "[grubu] VARCHAR(100), " + Environment.NewLine;
            result = result + "[eumiktar] FLOAT, " + Environment.NewLine;
            result = result + "[fiyat1] FLOAT DEFAULT 0, " + Environment.NewLine;
            result = result + "[fiyat2] FLOAT DEFAULT 0, " + Environment.NewLine;
            result = result + "[fiyat3] FLOAT DEFAULT 0, " + Environment.NewLine;
            result = result + "[fiyat4] FLOAT DEFAULT 0, " + Environment.NewLine;
            result = result + "[fiyat1pt] VARCHAR(3), " + Environment.NewLine;
            result = result + "[fiyat2pt] VARCHAR(3), " + Environment.NewLine;
            result = result + "[fiyat3pt] VARCHAR(3), " + Environment.NewLine;
            result = result + "[fiyat4pt] VARCHAR(3), " + Environment.NewLine;
            result = result + "[fiyat1kd] VARCHAR(1), " + Environment.NewLine;
            result = result + "[fiyat2kd] VARCHAR(1), " + Environment.NewLine;
            result = result + "[fiyat3kd] VARCHAR(1), " + Environment.NewLine;
            result = result + "[fiyat4kd] VARCHAR(1), " + Environment.NewLine;
            result = result + "[ozellik1] VARCHAR(255), " + Environment.NewLine;
            result = result + "[ozellik2] VARCHAR(255), " + Environment.NewLine;
            result = result + "[ozellik3] VARCHAR(255), " + Environment.NewLine;
            result = result + "[ozellik4] VARCHAR(255), " + Environment.NewLine;
            result = result + "[ozellik5] VARCHAR(255), " + Environment.NewLine;
            result = result + "[resim1] VARCHAR(255), " + Environment.NewLine;
            result = result + "[resim2] VARCHAR(255), " + Environment.NewLine;
            result = result + "[resim3] VARCHAR(255), " + Environment.NewLine;
            result = result + "[resim4] VARCHAR(255), " + Environment.NewLine;
            result = result + "[resim5] VARCHAR(255), " + Environment.NewLine;
            result = result + "[uretim] SMALLINT DEFAULT 0, " + Environment.NewLine;
            result = result + "[uknot] VARCHAR(MAX), " + Environment.NewLine;
            result = result + "[aktif] SMALLINT DEFAULT 0, " + Environment.NewLine;
            result = result + "[anadepo] DECIMAL(28,9) DEFAULT 0, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            result += "CREATE UNIQUE INDEX [id] ON [urunler] ([id])" + Environment.NewLine;
            result += "CREATE INDEX [kodno] ON [urunler] ([kodno])" + Environment.NewLine;
            result += "CREATE TABLE [yer] (" + Environment.NewLine;
            result = result + "[tur] VARCHAR(1), " + Environment.NewLine;
            result = result + "[adi] VARCHAR(255), " + Environment.NewLine;
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            result += "CREATE TABLE [logs] (" + Environment.NewLine;
            result = result + "[islem] VARCHAR(5), " + Environment.NewLine;
            result = result + "[aciklama] VARCHAR(1000), " + Environment.NewLine;
            result = result + "[zaman] DATETIME, " + Environment.NewLine;
            result = result + "[kadi] VARCHAR(100), " + Environment.NewLine;
            result = result + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            result = result + "PRIMARY KEY ([id])" + Environment.NewLine;
            result += ")" + Environment.NewLine;
            // surum is the only table without an id or primary key. The script inserts exactly one
            // row into it, holding versiyon_int as it was when the script string was built.
            result += "CREATE TABLE [surum] (" + Environment.NewLine;
            result += "[surum] INT " + Environment.NewLine;
            result += ")" + Environment.NewLine;
            // versiyon_int is turned into text at build time, so a script built earlier and run
            // later records the version current when it was built, not when it ran.
            result = result + "INSERT INTO [surum] ([surum]) VALUES (" + versiyon_int.ToString() + ")" + Environment.NewLine;
            return result;
        }

        /// <summary>
        /// Clears the given ComboBox and then fills it with a fixed list of 23 barcode symbology
        /// names in a set order. Because Clear runs first, calling it again on the same box does
        /// not add duplicate entries. Callers that store the choice by index depend on this order
        /// staying the same.
        /// </summary>
        public static void barkodSembolojiComboBoxYukle(System.Windows.Forms.ComboBox comboboxadi)
        {
            comboboxadi.Items.Clear();
            comboboxadi.Items.Add("Code_39");
            comboboxadi.Items.Add("Code_39_Extended");
            comboboxadi.Items.Add("Code_128_A");
            comboboxadi.Items.Add("Code_128_B");
            comboboxadi.Items.Add("Code_128_C");
            comboboxadi.Items.Add("Code_128_Auto");
            comboboxadi.Items.Add("GS1_128");
            comboboxadi.Items.Add("Interleaved_2of5");
            comboboxadi.Items.Add("Standard_2of5");
            comboboxadi.Items.Add("Code_93");
            comboboxadi.Items.Add("Code_11");
            comboboxadi.Items.Add("Codabar");
            comboboxadi.Items.Add("MSI_Plessey");
            comboboxadi.Items.Add("UPC_A");
            comboboxadi.Items.Add("UPC_E");
            comboboxadi.Items.Add("EAN_13");
            comboboxadi.Items.Add("EAN_8");
            comboboxadi.Items.Add("IntelligentMail");
            comboboxadi.Items.Add("PostNet");
            comboboxadi.Items.Add("RoyalMail");
            comboboxadi.Items.Add("PDF417");
            comboboxadi.Items.Add("DataMatrix");
            comboboxadi.Items.Add("QR_Code");
        }

        /// <summary>
        /// Looks for a rate in three strings laid out as a 3-character source code, the rate text,
        /// then a 3-character target code. For example, kur1 "USD32.5TRY" with pt1 "USD" and pt2
        /// "TRY" has length 10, so Substring(3, 4) gives "32.5". Convert.ToDecimal parses that text
        /// with the current culture's number format. The match is case-sensitive and ordinal
        /// because it uses string ==.
        /// </summary>
        public static decimal kurBulGetir(string kur1, string kur2, string kur3, string pt1, string pt2)
        {
            // Stays 0 when no string matches or every match fails to parse, so callers cannot tell
            // "no rate found" apart from a stored rate of zero.
            decimal kur = 0m;
            try
            {
                // Each string is tried in its own try block, so a null, a string shorter than six
                // characters or rate text that does not parse skips only that string. Because the
                // checks run in order and each match overwrites kur, a match in kur3 wins over
                // kur2, and kur2 wins over kur1.
                if (kur1.Substring(0, 3) == pt1 && kur1.Substring(kur1.Length - 3, 3) == pt2)
                {
                    // A string of exactly six characters matches the codes but leaves an empty
                    // middle; Convert.ToDecimal then throws, the catch swallows it, and any
                    // earlier value of kur is kept.
                    kur = Convert.ToDecimal(kur1.Substring(3, kur1.Length - 6));
                }
            }
            catch
            {
            }
            // If kur1 already gave a rate, a matching kur2 overwrites it here. A kur2 that matches
            // the codes but fails to parse leaves kur1's value in place.
            try
            {
                if (kur2.Substring(0, 3) == pt1 && kur2.Substring(kur2.Length - 3, 3) == pt2)
                {
                    kur = Convert.ToDecimal(kur2.Substring(3, kur2.Length - 6));
                }
            }
            catch
            {
            }
            try
            {
                if (kur3.Substring(0, 3) == pt1 && kur3.Substring(kur3.Length - 3, 3) == pt2)
                {
                    kur = Convert.ToDecimal(kur3.Substring(3, kur3.Length - 6));
                }
            }
            catch
            {
            }
            // The result is the last of kur1, kur2, kur3 that both matched the codes and parsed,
            // or 0.
            return kur;
        }

        /// <summary>
        /// Adds id_deg to the shared birlestirIslemId collection only if it is not already there,
        /// so the collection holds each ID at most once. The check is a linear scan, so each call
        /// costs time proportional to the collection's size. Nothing here locks the collection, so
        /// calls from several threads at once are not coordinated.
        /// </summary>
        public static void birlestirIslemIdEkle(int id_deg)
        {
            bool listede = false;
            for (int i = 0; i < Zalsatia.birlestirIslemId.Count; i++)
            {
                if (Zalsatia.birlestirIslemId[i] == id_deg)
                {
                    listede = true;
                    break;
                }
            }
            // The add is skipped for an ID found by the scan above, which is what keeps the
            // collection free of duplicates.
            if (!listede)
            {
                Zalsatia.birlestirIslemId.Add(id_deg);
            }
        }

        /// <summary>
        /// Returns true as soon as a linear scan finds id_deg in birlestirIslemId, and false for an
        /// empty collection or a missing ID. It only reads the collection and does not change it.
        /// </summary>
        public static bool birlestirIslemIdBul(int id_deg)
        {
            bool result = false;
            for (int i = 0; i < Zalsatia.birlestirIslemId.Count; i++)
            {
                if (Zalsatia.birlestirIslemId[i] == id_deg)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true when mesajId equals one of the comma-separated entries in the degmemo value
        /// of the ayarlar row whose ayar is 'suntabans'. For example, if that value is "12,15,20",
        /// the ID "15" returns true, while "1" and " 15" return false, because the parts are
        /// compared exactly with no trimming.
        /// </summary>
        public static bool mesajServisiMesajOkundumu(string mesajId)
        {
            bool result = false;
            // The connection attaches tt_base0.mdf from the data folder under the application's
            // startup directory, on the LocalDB instance named by Zalsatia.instanceName, using
            // Windows authentication. A new connection is made on every call.
            SqlConnection sqlConnection = new SqlConnection(string.Concat(new string[]
            {
                "Data Source=(LocalDB)\\",
                Zalsatia.instanceName,
                "; AttachDbFilename='",
                Application.StartupPath,
                "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False"
            }));
            // Open and the Fill below sit outside the try block, so a failure to reach LocalDB or
            // a failing query goes to the caller as an exception instead of returning false.
            sqlConnection.Open();
            DataTable dataTable = new DataTable();
            SqlDataAdapter selectCommand = new SqlDataAdapter("select degmemo from ayarlar where ayar='suntabans'", sqlConnection);
            // Fill loads every row that matches, but only the first row is read afterwards.
            selectCommand.Fill(dataTable);
            try
            {
                // When no settings row exists, Rows[0] throws and the catch leaves result false.
                // When degmemo is DBNull, ToString gives an empty string, whose split holds one
                // empty entry, so only an empty mesajId would match.
                string[] array = dataTable.Rows[0]["degmemo"].ToString().Split(',');
                for (int i = 0; i < array.Length; i++)
                {
                    if (mesajId == array[i])
                    {
                        result = true;
                        break;
                    }
                }
            }
            catch
            {
            }
            // Cleanup runs only on the normal path; the try/catch above covers only the lookup, so
            // an exception from Open or Fill skips these lines.
            dataTable.Dispose();
            selectCommand.Dispose();
            sqlConnection.Close();
            // Returns false when the row is missing, the value is empty, or no entry matches
            // exactly.
            return result;
        }
    }
}
