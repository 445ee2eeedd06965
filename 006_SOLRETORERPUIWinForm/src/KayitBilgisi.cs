using DevExpress.XtraEditors;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity;
using SOLRETOR.ERP.Common.View.Core;
using System;
using System.Windows.Forms;

namespace SOLRETOR.ERP.UI.WinForm
{
    /// <summary>
    /// Tüm ekranlarda tablolardaki ilgili kaydın hangi kullanıcı tarafından eklendiğini
    /// yada değiştirildiği gibi bilgileri ekrana basabilmek için yazılmıştır.
    /// </summary>
    public static class KayitBilgisi
    {
        /// <summary>
        /// Crud.cs class'ında yada herhangi bir View yada Entity...Bir çok nesneyi alır
        /// Gönderilen bu nesneleri yakalayıp o nesnenin BaseEntity ya da HareketView gibi
        /// nesneden gelip gelmediğine bakar
        /// 
        /// Eğer BaseEntity veriyorsa Goster(BaseEntity entity) methodunu çalıştırır
        /// Eğer HareketView veriyorsa Goster(HareketView view) methodunu çalıştırır
        /// Eğer BaseEntity ya da HareketView ile alakası yoksa NotImplementExceptin fırlatır
        /// </summary>
        public static void Goster(object kayit)
        {
            // A null record returns quietly and no message box is shown.
            if (kayit == null)
                return;

            // BaseEntity is checked first, so an object that is both a BaseEntity and a
            // HareketView takes the BaseEntity path.
            if (kayit is BaseEntity)
            {
                // The cast makes the compiler pick the typed overload; without it this call would
                // land back in Goster(object) and recurse forever.
                Goster((BaseEntity)kayit);
            }
            else if (kayit is HareketView)
            {
                Goster((HareketView)kayit);
            }
            else
            {
                // Any record type other than the two above throws, so a new record type must get
                // its own overload and branch here.
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// BaseEntity verilmesi halinde bu methodu çalıştırarak çağırılabilir
        /// </summary>
        public static void Goster(BaseEntity entity)
        {
            Goster(
                entity.EklenmeTarihi,
                entity.EkleyenKullaniciId,
                entity.DegistirilmeTarihi,
                entity.DegistirenKullaniciId);
        }

        /// <summary>
        /// HareketView verilmesi halinde bu methodu çalıştırarak çağırılabilir
        /// </summary>
        public static void Goster(HareketView view)
        {
            Goster(
                view.EklenmeTarihi,
                view.EkleyenKullaniciId,
                view.DegistirilmeTarihi,
                view.DegistirenKullaniciId);
        }

        /// <summary>
        /// Herhangi bir kayda ilişkin kaydın hangi tarihde eklendiği hangi kullanıcı
        /// tarafından eklendiği hangi tarihde değiştirildiği ve hangi kullanıcı tarafından
        /// değiştirildiği gibi bilgileri ekrana mesaj kutusuna basar
        /// </summary>
        public static void Goster(
            DateTime eklenmeTarihi,
            int ekleyenKullaniciId,
            DateTime? degistirilmeTarihi,
            int? degistirenKullaniciId)
        {
            var sb = new System.Text.StringBuilder();

            // Both user lookups share one unit of work, and it is disposed before the modal
            // message box opens.
            using (var masterUow = new MasterUnitOfWork())
            {
                // Month and day names come from the current culture.
                sb.Append($"Eklenme Tarihi: {eklenmeTarihi.ToString("dd.MM.yyyy HH:mm (MMMM - dddd)")}");

                var seciliEklenmeKullanici = masterUow
                   .GetKullanicilarRepository()
                   .FirstOrDefault(x => x.Id == ekleyenKullaniciId);

                // A user id that no longer matches any row is shown as "Silinmiş" instead of
                // failing.
                var eklenmeKullaniciAd = seciliEklenmeKullanici == null ? "Silinmiş" : $"{seciliEklenmeKullanici.KullaniciAdi} - {seciliEklenmeKullanici.Ad} {seciliEklenmeKullanici.Soyad}";

                sb.Append(Environment.NewLine);
                sb.Append($"Ekleyen Kullanıcı: {eklenmeKullaniciAd}");

                // The change date and the changing user are printed independently, so a changer
                // with no change date appears without the "-" separator line.
                if (degistirilmeTarihi != null)
                {
                    sb.Append(Environment.NewLine);
                    sb.Append("-");
                    sb.Append(Environment.NewLine);

                    sb.Append($"Değiştirilme Tarihi: {degistirilmeTarihi.Value.ToString("dd.MM.yyyy HH:mm (MMMM - dddd)")}");

                }

                if (degistirenKullaniciId != null)
                {
                    var seciliDegistirenKullanici = masterUow
                        .GetKullanicilarRepository()
                        .FirstOrDefault(x => x.Id == degistirenKullaniciId.Value);

                    var degistirenKullanici = seciliDegistirenKullanici == null ? "Silinmiş" : $"{seciliDegistirenKullanici.KullaniciAdi} - {seciliDegistirenKullanici.Ad} {seciliDegistirenKullanici.Soyad}";

                    sb.Append(Environment.NewLine);
                    sb.Append($"Değiştiren Kullanıcı: {degistirenKullanici}");
                }
            }


            XtraMessageBox.Show(sb.ToString(), "Kayıt Bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
