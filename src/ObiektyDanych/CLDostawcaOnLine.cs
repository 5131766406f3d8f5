using System.Linq;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    public class CLDostawcaOnLine
    {
        public string NrFiks { get; private set; }
        public string NrMotonet { get; private set; }

        // Konto dostawcy MPF dla filii (-1: wspólne dla wszystkich filii), null gdy nie jest założone.
        public static CLDostawcaOnLine ZwrocDostawceMPF(int filia)
        {
            var dane = ZWPlik.Wczytaj("DostawcyOnLine.txt").FirstOrDefault(w => w[0] == "MPF" && w[1] == filia.ToString());
            return dane == null ? null : new CLDostawcaOnLine { NrFiks = dane[2], NrMotonet = dane[3] };
        }
    }
}
