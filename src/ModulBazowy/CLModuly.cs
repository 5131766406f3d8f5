using System.Collections.Generic;
using SelroTro.Artykuly;
using SelroTro.PodgladArtykulu;

namespace SelroTro.ModulBazowy
{
    // Moduły programu po nazwie, w postaci samego opisu (konstruktor bez parametrów).
    public static class CLModuly
    {
        public static readonly Dictionary<string, FmModulBazowy> ListaModulow = new Dictionary<string, FmModulBazowy>
        {
            { "PodgladArtykulu", new FmPodgladArtykulu() },
            { "Artykuly", new FmArtykuly() }
        };
    }
}
