/*
 * A caller of the trace post-processing helpers: reads a trace (one "x y" pair a line, NaN allowed
 * for y), fits a least-squares straight line to it and smooths it with a three-point moving
 * average, each through TracePrepare, and prints every output point.
 * Usage: Example.exe TRACE_FILE [START_INDEX STOP_INDEX]
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Agilent.RALVITRA.Solnono.PostProcessingInterfaces;

namespace Example
{
    /// <summary>
    /// Fits y = a + b*x by least squares over the points whose y is not NaN, then writes the fitted
    /// line at every index; Coefficients holds { a, b } once CurveFit has run.
    /// </summary>
    class LinearFit : ICurveFit, ICurveFitPolynomial
    {
        public string Description { get { return "Least-squares straight line"; } }
        public bool Visible { get { return true; } }
        public string Equation { get { return "y = a + b*x"; } }
        public string ShortName { get { return "Linear"; } }
        /// <summary>
        /// Stays null until CurveFit runs, and Main reads indices 0 and 1 after the fit, so those
        /// reads depend on the fit having been called first.
        /// </summary>
        public double[] Coefficients { get; private set; }

        /// <summary>
        /// inputXData must be at least as long as inputYData and outputYData, since both loops
        /// index it by their own lengths.
        /// </summary>
        public void CurveFit(ref double[] inputXData, ref double[] inputYData, ref double[] outputYData)
        {
            double n = 0, sx = 0, sy = 0, sxx = 0, sxy = 0;
            for (int i = 0; i < inputYData.Length; i++)
            {
                // A NaN y drops the whole point, its x included, so NaN values never enter any
                // sum.
                if (double.IsNaN(inputYData[i])) continue;
                n++; sx += inputXData[i]; sy += inputYData[i];
                sxx += inputXData[i] * inputXData[i]; sxy += inputXData[i] * inputYData[i];
            }
            // d = n*Σx² − (Σx)²; for (0,1), (1,3), (2,5): n = 3, Σx = 3, Σy = 9, Σx² = 5, Σxy =
            // 13, d = 6, b = (39 − 27) / 6 = 2, a = (9 − 6) / 3 = 1.
            double d = n * sxx - sx * sx;
            // d is zero for a single point or when every x is equal, so the slope falls back to 0
            // and a becomes the mean of y.
            double b = d == 0 ? 0 : (n * sxy - sx * sy) / d;
            // With no non-NaN point n is 0, so a = 0 / 0 = NaN and every output value is NaN.
            double a = (sy - b * sx) / n;
            Coefficients = new[] { a, b };
            // Indices whose input y was NaN still get the line's value here.
            for (int i = 0; i < outputYData.Length; i++)
                outputYData[i] = a + b * inputXData[i];
        }
    }

    class MovingAverage : ISmooth
    {
        public bool Visible { get { return true; } }
        public string Description { get { return "Three-point moving average"; } }
        public string ShortName { get { return "Average3"; } }

        public void Smooth(ref double[] inputTrace, ref double[] outputTrace)
        {
            for (int i = 0; i < inputTrace.Length; i++)
            {
                // The window shrinks at both ends: for { 3, 4, 5 } the output is 3.5, 4 and 4.5,
                // and a one-value trace is copied unchanged; a NaN inside a window makes that
                // average NaN.
                int from = Math.Max(0, i - 1), to = Math.Min(inputTrace.Length - 1, i + 1);
                double sum = 0;
                for (int k = from; k <= to; k++) sum += inputTrace[k];
                outputTrace[i] = sum / (to - from + 1);
            }
        }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            // Exit code 2 means wrong argument count, 1 an ApplicationException from TracePrepare,
            // 0 success.
            if (args.Length != 1 && args.Length != 3)
            {
                Console.Error.WriteLine("usage: Example.exe TRACE_FILE [START_INDEX STOP_INDEX]");
                return 2;
            }
            var xs = new List<double>();
            var ys = new List<double>();
            foreach (var line in File.ReadAllLines(args[0]))
            {
                // A null separator array splits on whitespace; lines with fewer than two fields,
                // such as blank ones, are skipped, and extra fields are ignored.
                var parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 2) continue;
                xs.Add(double.Parse(parts[0], CultureInfo.InvariantCulture));
                ys.Add(double.Parse(parts[1], CultureInfo.InvariantCulture));
            }
            // -1 is passed when no range is given; a negative start or stop means the first or
            // last value of the trace.
            int start = args.Length == 3 ? int.Parse(args[1]) : -1;
            int stop = args.Length == 3 ? int.Parse(args[2]) : -1;

            // fitted and smoothed start null; Main relies on the two TracePrepare calls to set
            // them through ref, since it indexes both for every x.
            double[] x = xs.ToArray(), y = ys.ToArray(), fitted = null, smoothed = null;
            var fit = new LinearFit();
            var smooth = new MovingAverage();
            try
            {
                TracePrepare.ProcessCurveFit(ref x, ref y, ref fitted, start, stop, fit.CurveFit);
                // Smoothing reads the measured y, not the fitted values.
                TracePrepare.ProcessSmooth(ref y, ref smoothed, smooth.Smooth);
            }
            catch (ApplicationException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0}: {1}, a = {2:G6}, b = {3:G6}", fit.ShortName, fit.Equation, fit.Coefficients[0], fit.Coefficients[1]));
            Console.WriteLine("x\ty\t{0}\t{1}", fit.ShortName, smooth.ShortName);
            // Assumes fitted and smoothed are at least as long as x.
            for (int i = 0; i < x.Length; i++)
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:G6}\t{1:G6}\t{2:G6}\t{3:G6}", x[i], y[i], fitted[i], smoothed[i]));
            return 0;
        }
    }
}
