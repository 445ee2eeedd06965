using SOLRETOR.ERP.Business.UnitOfWork;

namespace SOLRETOR.ERP.UI.WinForm
{
    /// <summary>
    /// The unit of work of the session's firm that the screens share.
    /// </summary>
    public static class Data
    {
        static DataUnitOfWork _unitOfWork;

        public static DataUnitOfWork UnitOfWork
        {
            get { return _unitOfWork ?? (_unitOfWork = new DataUnitOfWork(Session.FirmaNumarasi)); }
        }

        /// <summary>
        /// A fresh unit of work, so the screens read what is in the database now.
        /// </summary>
        public static void Refresh()
        {
            _unitOfWork = new DataUnitOfWork(Session.FirmaNumarasi);
        }
    }
}
