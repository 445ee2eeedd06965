using SOLRETOR.ERP.Business.UnitOfWork;

namespace SOLRETOR.ERP.UI.WinForm.SistemYonetimi
{
    /// <summary>
    /// The management database's unit of work that the program's screens share.
    /// </summary>
    public static class Master
    {
        public static MasterUnitOfWork UnitOfWork { get; } = new MasterUnitOfWork();
    }
}
