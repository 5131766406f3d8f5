using System.Linq;

namespace SelroTro.Ogolne
{
    public static class CLOgolne
    {
        // Filia, na której pracuje program.
        public static int AktualnieWybranaFilia { get; set; } = 1;

        // Kod: opcjonalny przedrostek z liter (MP, PBR), potem co najmniej 8 cyfr, ostatnia to cyfra kontrolna GS1.
        public static bool PrzeliczSumeKontrolna(string kod)
        {
            var cyfry = new string((kod ?? string.Empty).SkipWhile(char.IsLetter).ToArray());
            if (cyfry.Length < 8 || cyfry.Any(c => c < '0' || c > '9'))
                return false;

            var suma = 0;
            for (int i = cyfry.Length - 2, waga = 3; i >= 0; i--, waga = 4 - waga)
                suma += (cyfry[i] - '0') * waga;

            return (10 - suma % 10) % 10 == cyfry[cyfry.Length - 1] - '0';
        }
    }
}
