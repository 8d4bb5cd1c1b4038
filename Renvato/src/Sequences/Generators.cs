/*
 * Builds integer sequences in three layers. Doubling feeds step values into Mixed's recurrence,
 * which yields count values. Scrambled XORs each value with the seed and stops after seven.
 */
using System.Collections.Generic;

namespace Sequences
{
    internal static class Generators
    {
        internal static IEnumerable<int> Doubling()
        {
            int value = 1;
            while (true)
            {
                yield return value;
                value = value + value;
                // The output runs 1, 2, 4, 8, 16, 32, then 5, 10, 20, 40; doubling from 5 never
                // reaches 64, so the reset happens once.
                if (value == 64)
                {
                    value = 5;
                }
            }
        }

        internal static IEnumerable<int> Mixed(int count)
        {
            int previous = 0;
            int current = 1;
            int remaining = count;
            foreach (int step in Doubling())
            {
                yield return current;
                remaining = remaining - 1;
                // A count of zero or less never reaches zero here, so the sequence then has no
                // end.
                if (remaining == 0)
                {
                    yield break;
                }
                int last = current;
                current = (last + previous + remaining) ^ (-1358275320 + step);
                previous = last;
            }
        }

        internal static IEnumerable<int> Scrambled(int seed)
        {
            int remaining = 7;
            foreach (int value in Mixed(seed))
            {
                int result = value ^ seed;
                if ((result & 3) == 0)
                {
                    result = result ^ 2005660044;
                }
                remaining = remaining - 1;
                if ((result & 15) == 0)
                {
                    result = result ^ -1189707964;
                }
                yield return result;
                // A positive seed below seven ends sooner, because Mixed(seed) stops after seed
                // values; for example, seed 3 gives three.
                if (remaining == 0)
                {
                    yield break;
                }
            }
        }
    }
}
