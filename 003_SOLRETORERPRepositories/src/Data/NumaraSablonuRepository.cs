/*
 * Keeps one numbering row per module, each holding that module's last issued number as a string.
 * GetViewToList lists the rows for display; first it adds rows that carry the default number for
 * six fixed modules if they are missing. GetNumara reads a module's number, and if the module has
 * no row it creates and saves one. Both Artir overloads advance the stored number through
 * Sablon.Artir but do not call SaveChanges, so the caller must save the context afterwards.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;
using System.Collections.Generic;
using System.Linq;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class NumaraSablonuRepository : Repository<NumaraSablonu>, INumaraSablonuRepository
    {
        /// <summary>
        /// Starting number given to every row that is created here.
        /// </summary>
        const string DEFAULT = "0000000001";

        public NumaraSablonuRepository(DataDbContext context) : base(context)
        {
        }

        /// <summary>
        /// NumaraSablonuView listesi döndürür
        /// </summary>
        public List<NumaraSablonuView> GetViewToList()
        {
            List<NumaraSablonuView> view = Set.ToList().Select(x => new NumaraSablonuView
            {
                Id = x.Tur,
                Tur = x.Tur.ToDisplayString(),
                Numara = x.Numara
            }).ToList();

            // Snapshot of the modules that already have rows, taken before any additions, so each
            // YoksaEkle call checks only against rows that are stored.
            Modul[] ekliModuller = view.Select(x => x.Id).ToArray();

            // Each call is stored in its own variable so all six run, rather than stopping at the
            // first true, and every missing module is added before one SaveChanges.
            bool eklenen1 = YoksaEkle(ekliModuller, Modul.CariKart);
            bool eklenen2 = YoksaEkle(ekliModuller, Modul.Stok);
            bool eklenen3 = YoksaEkle(ekliModuller, Modul.StokFiyatKarti);
            bool eklenen4 = YoksaEkle(ekliModuller, Modul.SsOrder);
            bool eklenen5 = YoksaEkle(ekliModuller, Modul.SsKontrol);
            bool eklenen6 = YoksaEkle(ekliModuller, Modul.SsAyar);

            if (eklenen1 || eklenen2 || eklenen3 || eklenen4 || eklenen5 || eklenen6)
            {
                Context.SaveChanges();
                // Queried again after saving so the returned list includes the newly added rows.
                view = Set.ToList().Select(x => new NumaraSablonuView
                {
                    Id = x.Tur,
                    Tur = x.Tur.ToDisplayString(),
                    Numara = x.Numara
                }).ToList();
            }

            return view;
        }

        /// <summary>
        /// Adds the module's row to the set without saving and returns true; returns false when the
        /// module is already present.
        /// </summary>
        private bool YoksaEkle(Modul[] ekliModuller, Modul modul)
        {
            if (!ekliModuller.Any(x => x == modul))
            {
                NumaraSablonu entity = new NumaraSablonu()
                {
                    Tur = modul,
                    Numara = DEFAULT
                };

                Set.Add(entity);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Modüle ait son numarayı getirir; kayıt yoksa varsayılan numarayla oluşturur.
        /// </summary>
        public string GetNumara(Modul modul)
        {
            NumaraSablonu ent = Set.FirstOrDefault(x => x.Tur == modul);
            string sonNumara = DEFAULT;

            // The new row is saved at once, so the returned default is also the stored value.
            if (ent == null)
            {
                NumaraSablonu entity = new NumaraSablonu()
                {
                    Tur = modul,
                    Numara = sonNumara
                };

                Set.Add(entity);
                Context.SaveChanges();
            }
            else
            {
                sonNumara = ent.Numara;
            }

            return sonNumara;
        }
        
        /// <summary>
        /// verilen türdeki entity'nin nosunu bir arttırır
        /// </summary>
        public void Artir(Modul modul)
        {
            // First throws when the module has no row, so GetNumara must have created it
            // beforehand.
            NumaraSablonu ent = Set.First(x => x.Tur == modul);
            ent.Numara = Sablon.Artir(ent.Numara);
        }

        public void Artir(Modul modul, string sonNumara)
        {
            NumaraSablonu ent = Set.First(x => x.Tur == modul);
            // Advances only if the stored number still equals the one the caller used, for example
            // "0000000005" stored and passed; if the stored value has already moved on, nothing
            // changes.
            if (ent.Numara == sonNumara)
            {
                ent.Numara = Sablon.Artir(ent.Numara);
            }
        }
    }
}
