using System;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static class ScalarCpuTest
{
    /// <summary>
    /// Runs one five-second float loop per requested core in parallel and returns the summed rate
    /// across all cores.
    /// </summary>
    public static double runFloatTest(int cores)
    {
        Func<int, double> test = duration =>
        {
            // Values near one half keep the feedback loop from overflowing or dying out too fast.
            var numbers = new[] { 1.0, -1.0, -1.0, -1, 0.49999975 };
            double sum = 0.0;
            var watch = new Stopwatch();
            watch.Start();
            while (watch.ElapsedMilliseconds < duration)
            {
                numbers[0] = (numbers[0] + numbers[1] + numbers[2] - numbers[3]) * numbers[4];
                numbers[1] = (numbers[0] + numbers[1] - numbers[2] + numbers[3]) * numbers[4];
                numbers[2] = (numbers[0] - numbers[1] + numbers[2] + numbers[3]) * numbers[4];
                numbers[3] = (-numbers[0] + numbers[1] + numbers[2] + numbers[3]) * numbers[4];
                sum += 1.0;
            }
            watch.Stop();
            // Each pass counts as 16 operations: four lines of four additions or subtractions and
            // a multiply.
            return sum / watch.Elapsed.TotalSeconds * 16;
        };

        var threads = ArrayModule.ZeroCreate<int>(cores);
        for (int i = 0; i < threads.Length; i++)
        {
            // Each worker is given its run time in milliseconds.
            threads[i] = 5000;
        }

        var results = ArrayModule.Parallel.Map(FuncConvert.FromFunc(test), threads);

        var result = 0.0;

        for (int i = 0; i < results.Length; i++)
        {
            result += results[i];
        }

        return result;
    }

    /// <summary>
    /// Integer counterpart of the float test; the rate of every core is summed.
    /// </summary>
    public static double runIntTest(int cores)
    {
        Func<int, double> test = duration =>
        {
            // Unsigned arithmetic wraps on overflow, so the loop never throws whatever values come
            // out.
            var numbers = new ulong[]{1, 2, 3};
            double sum = 0.0;
            var watch = new Stopwatch();
            watch.Start();
            while (watch.ElapsedMilliseconds < duration)
            {
                numbers[0] = (numbers[0] * (numbers[1] - numbers[0]) * (numbers[2] - numbers[1]));
                numbers[1] = ((numbers[2] * numbers[1]) - ((numbers[2] - numbers[0]) * numbers[1]));
                numbers[2] = (numbers[2] - numbers[1]) * (numbers[1] + numbers[0]);
                sum += 1.0;
            }
            watch.Stop();
            // Each pass counts as 11 integer operations across the three updates.
            return sum / watch.Elapsed.TotalSeconds * 11;
        };

        var threads = ArrayModule.ZeroCreate<int>(cores);
        for (int i = 0; i < threads.Length; i++)
        {
            threads[i] = 5000;
        }

        var results = ArrayModule.Parallel.Map(FuncConvert.FromFunc(test), threads);

        var result = 0.0;

        for (int i = 0; i < results.Length; i++)
        {
            result += results[i];
        }

        return result;
    }
}
