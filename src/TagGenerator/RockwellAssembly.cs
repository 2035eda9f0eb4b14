/*
 * Stores one Rockwell assembly's number, name, size in words, and pairing settings. The
 * constructors only set the five public fields, and the copy constructor copies all of them.
 */
namespace TagGenerator
{
    public class RockwellAssembly
    {
        public int      Number;
        public string   Name;
        public ulong    NumWords;
        public int      PairsWith;
        public bool     ForcedPairing;
        // =========================================
        public RockwellAssembly()
        {
            // By default, PairsWith is 0 and ForcedPairing is false.
            Number = 0;
            Name = "";
            NumWords = 0;
            PairsWith = 0;
            ForcedPairing = false;
        }
        public RockwellAssembly(int Number, string Name, ulong NumWords, int PairsWith = 0, bool ForcedPairing = false)
        {
            this.Number = Number;
            this.Name = Name;
            this.NumWords = NumWords;
            this.PairsWith = PairsWith;
            this.ForcedPairing = ForcedPairing;
        }
        public RockwellAssembly(RockwellAssembly ra)
        {
            this.Number = ra.Number;
            this.Name = ra.Name;
            this.NumWords = ra.NumWords;
            this.PairsWith = ra.PairsWith;
            this.ForcedPairing = ra.ForcedPairing;
        }
        // =========================================
        public override string ToString()
        { return (this.Number.ToString() + " - " + this.Name); }
    }
}
