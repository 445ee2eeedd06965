namespace SOLRETOR.ERP.UI.WinForm
{
    /// <summary>
    /// The logged-in user and the firm chosen at Login.
    /// </summary>
    public static class Session
    {
        public static int Id { get; set; }
        public static string KullaniciAdi { get; set; }
        public static string Ad { get; set; }
        public static string Soyad { get; set; }
        public static int FirmaNumarasi { get; set; }
        /// <summary>
        /// The user's HizliKayit: a saved sales invoice is followed by a new one.
        /// </summary>
        public static bool HizliSatis { get; set; }
    }
}
