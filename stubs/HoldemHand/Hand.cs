// Stand-in for the HoldemHand odds evaluator, which no package registry here serves.
// Only the member the program calls: exact heads-up odds by counting every deal.
using System.Collections.Generic;

namespace HoldemHand
{
    public class Hand
    {
        // Fills player[i] / opponent[i] with the share of deals won or split with a hand of
        // category i (0 straight flush ... 8 high card). Cards are like "Ah", "10d", "7c".
        public static void HandPlayerOpponentOdds(string pocket, string board, ref double[] player, ref double[] opponent)
        {
            for (int i = 0; i < 9; i++) { player[i] = 0; opponent[i] = 0; }
            List<int> mine = Parse(pocket);
            List<int> known = Parse(board);
            bool[] seen = new bool[52];
            foreach (int c in mine) seen[c] = true;
            foreach (int c in known) seen[c] = true;
            List<int> rest = new List<int>();
            for (int c = 0; c < 52; c++) if (!seen[c]) rest.Add(c);

            int[] cards = new int[7];
            known.CopyTo(cards, 2);
            long deals = 0;
            Complete(rest, 0, known.Count + 2, mine, cards, player, opponent, ref deals);
            for (int i = 0; i < 9; i++) { player[i] /= deals; opponent[i] /= deals; }
        }

        // Adds board cards from rest[start..] into cards[pos..6]; once full, tries every opponent pocket.
        static void Complete(List<int> rest, int start, int pos, List<int> mine, int[] cards,
                             double[] player, double[] opponent, ref long deals)
        {
            if (pos < 7)
            {
                for (int i = start; i < rest.Count; i++)
                {
                    cards[pos] = rest[i];
                    Complete(rest, i + 1, pos + 1, mine, cards, player, opponent, ref deals);
                }
                return;
            }
            bool[] used = new bool[52];
            for (int j = 2; j < 7; j++) used[cards[j]] = true;
            cards[0] = mine[0]; cards[1] = mine[1];
            int me = Evaluate(cards);
            for (int a = 0; a < rest.Count; a++)
            {
                if (used[rest[a]]) continue;
                for (int b = a + 1; b < rest.Count; b++)
                {
                    if (used[rest[b]]) continue;
                    cards[0] = rest[a]; cards[1] = rest[b];
                    int opp = Evaluate(cards);
                    if (me >= opp) player[8 - (me >> 20)] += 1;
                    if (opp >= me) opponent[8 - (opp >> 20)] += 1;
                    deals++;
                }
            }
        }

        static readonly string[] RankNames = { "2", "3", "4", "5", "6", "7", "8", "9", "10", "J", "Q", "K", "A" };

        // Card number = rank * 4 + suit, rank 0 for a two up to 12 for an ace.
        static List<int> Parse(string text)
        {
            List<int> result = new List<int>();
            foreach (string s in text.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                int r = System.Array.IndexOf(RankNames, s.Substring(0, s.Length - 1));
                result.Add(r * 4 + "shdc".IndexOf(s[s.Length - 1]));
            }
            return result;
        }

        // Value of the best five of seven cards: category (8 straight flush ... 0 high card)
        // from bit 20 up, below it the ranks that decide within the category, 4 bits each.
        static int Evaluate(int[] cards)
        {
            int[] count = new int[13];
            int[] suitRanks = new int[4];
            int all = 0;
            foreach (int c in cards)
            {
                count[c >> 2]++;
                suitRanks[c & 3] |= 1 << (c >> 2);
                all |= 1 << (c >> 2);
            }
            foreach (int m in suitRanks)
            {
                if (BitCount(m) < 5) continue;
                int sf = StraightHigh(m);
                return sf >= 0 ? 8 << 20 | sf : 5 << 20 | Top(0, m, 5);
            }
            // A second three of a kind lands in pair1, as the pair of a full house.
            int quad = -1, trip = -1, pair1 = -1, pair2 = -1;
            for (int r = 12; r >= 0; r--)
            {
                if (count[r] == 4) quad = r;
                else if (count[r] == 3 && trip < 0) trip = r;
                else if (count[r] >= 2 && pair1 < 0) pair1 = r;
                else if (count[r] >= 2 && pair2 < 0) pair2 = r;
            }
            if (quad >= 0) return 7 << 20 | Top(quad, all & ~(1 << quad), 1);
            if (trip >= 0 && pair1 >= 0) return 6 << 20 | trip << 4 | pair1;
            int st = StraightHigh(all);
            if (st >= 0) return 4 << 20 | st;
            if (trip >= 0) return 3 << 20 | Top(trip, all & ~(1 << trip), 2);
            if (pair2 >= 0) return 2 << 20 | Top(pair1 << 4 | pair2, all & ~(1 << pair1) & ~(1 << pair2), 1);
            if (pair1 >= 0) return 1 << 20 | Top(pair1, all & ~(1 << pair1), 3);
            return Top(0, all, 5);
        }

        // Appends the n highest ranks of the rank mask to value, 4 bits each.
        static int Top(int value, int mask, int n)
        {
            for (int r = 12; r >= 0 && n > 0; r--)
                if ((mask & (1 << r)) != 0) { value = value << 4 | r; n--; }
            return value;
        }

        // Highest rank of a five-card run in the rank mask, 3 for A-2-3-4-5, or -1.
        static int StraightHigh(int mask)
        {
            for (int high = 12; high >= 4; high--)
                if ((mask >> (high - 4) & 31) == 31) return high;
            if ((mask & 0x100F) == 0x100F) return 3;
            return -1;
        }

        static int BitCount(int m)
        {
            int n = 0;
            for (; m != 0; m &= m - 1) n++;
            return n;
        }
    }
}
