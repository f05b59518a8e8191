/*
 * Exercises TracePrepare.ProcessCurveFit and ProcessSmooth with stub delegates that record or
 * transform what they get. Outputs keep the input length, with NaN at the leading and trailing NaN
 * positions and the stub's values between them. An inner NaN passes through to the stub. The start
 * and stop indices pick the block the fit sees, and empty or all-NaN traces throw
 * ApplicationException with fixed messages.
 */
using System;
using Agilent.RALVITRA.Solnono.PostProcessingInterfaces;
using Xunit;

namespace Tests
{
    public class TracePrepareTests
    {
        const double NaN = double.NaN;

        // X values are the indices, so the X block that reaches the algorithm tells the range.
        static double[] Indices(int n)
        {
            var x = new double[n];
            for (int i = 0; i < n; i++) x[i] = i;
            return x;
        }

        /// <summary>
        /// The stub only records ix, so the returned indices show which part of the trace reached
        /// the fit.
        /// </summary>
        static double[] FitRange(double[] y, int start, int stop)
        {
            double[] x = Indices(y.Length), output = null, seen = null;
            // Lambda parameters are declared ref so that the lambda converts to delCurveFit.
            TracePrepare.ProcessCurveFit(ref x, ref y, ref output, start, stop,
                (ref double[] ix, ref double[] iy, ref double[] oy) => { seen = ix; });
            return seen;
        }

        [Fact]
        public void CurveFitWritesThePluginOutputBetweenNaNEnds()
        {
            // X runs from 10, so output[1] = 11 * 100 + 1 = 1101 shows that index 1's x and y
            // reached the stub together.
            double[] x = { 10, 11, 12, 13, 14, 15 };
            double[] y = { NaN, 1, 2, NaN, 4, NaN };
            double[] output = null;
            TracePrepare.ProcessCurveFit(ref x, ref y, ref output, -1, -1,
                (ref double[] ix, ref double[] iy, ref double[] oy) =>
                {
                    // Each output encodes both its x and its y.
                    for (int i = 0; i < oy.Length; i++) oy[i] = ix[i] * 100 + iy[i];
                });
            Assert.Equal(6, output.Length);
            Assert.True(double.IsNaN(output[0]));
            Assert.Equal(new[] { 1101.0, 1202.0 }, new[] { output[1], output[2] });
            // Index 3 lies inside the block, so the stub gets NaN and 13 * 100 + NaN is NaN.
            Assert.True(double.IsNaN(output[3]), "an inner NaN reaches the plug-in as it is");
            Assert.Equal(1404.0, output[4]);
            Assert.True(double.IsNaN(output[5]));
        }

        [Fact]
        public void SmoothWritesThePluginOutputBetweenNaNEnds()
        {
            // seen = { 3, 4, 5 } shows that only indices 2 to 4, between the NaN ends, reached the
            // stub.
            double[] y = { NaN, NaN, 3, 4, 5, NaN }, output = null, seen = null;
            TracePrepare.ProcessSmooth(ref y, ref output,
                (ref double[] iy, ref double[] oy) =>
                {
                    seen = iy;
                    for (int i = 0; i < oy.Length; i++) oy[i] = -iy[i];
                });
            Assert.Equal(new[] { 3.0, 4.0, 5.0 }, seen);
            Assert.True(double.IsNaN(output[0]) && double.IsNaN(output[1]) && double.IsNaN(output[5]));
            Assert.Equal(new[] { -3.0, -4.0, -5.0 }, new[] { output[2], output[3], output[4] });
        }

        [Fact]
        public void CurveFitBoundsFollowTheBlock()
        {
            // Each value from index 2 to 8 equals its index, so the results read directly as index
            // ranges of the trace.
            double[] y = { NaN, NaN, 2, 3, 4, 5, 6, 7, 8, NaN };
            Assert.Equal(new double[] { 2, 3, 4, 5, 6 }, FitRange(y, -1, 6));      // negative start: first value
            Assert.Equal(new double[] { 4, 5, 6, 7, 8 }, FitRange(y, 4, -1));      // negative stop: last value
            Assert.Equal(new double[] { 2, 3, 4, 5, 6, 7, 8 }, FitRange(y, 5, 5)); // equal: whole block
            Assert.Equal(new double[] { 3, 4, 5 }, FitRange(y, 5, 3));             // reversed: swapped
            Assert.Equal(new double[] { 2, 3, 4 }, FitRange(y, 0, 4));             // clamped at the start
            Assert.Equal(new double[] { 6, 7, 8 }, FitRange(y, 6, 9));             // clamped at the stop
            Assert.Equal(new double[] { 2, 3, 4, 5, 6, 7, 8 }, FitRange(y, 9, 12)); // past the block: whole block
            Assert.Equal(new double[] { 2, 3, 4, 5, 6, 7, 8 }, FitRange(y, 0, 1));  // before the block: whole block
            // Here the block is indices 3 to 4, and a range wholly before it again yields the
            // whole block.
            Assert.Equal(new double[] { 3, 4 }, FitRange(new[] { NaN, NaN, NaN, 3, 4, NaN }, 0, 1));
        }

        [Fact]
        public void EmptyOrAllNaNTracesThrow()
        {
            double[] x = new double[0], y = new double[0], output = null;
            // The stubs do nothing, so the exceptions checked here come from TracePrepare itself.
            TracePrepare.delCurveFit fit = (ref double[] ix, ref double[] iy, ref double[] oy) => { };
            TracePrepare.delSmooth smooth = (ref double[] iy, ref double[] oy) => { };
            var e = Assert.Throws<ApplicationException>(() => TracePrepare.ProcessCurveFit(ref x, ref y, ref output, -1, -1, fit));
            Assert.Equal("Cannot process zero length trace", e.Message);
            e = Assert.Throws<ApplicationException>(() => TracePrepare.ProcessSmooth(ref y, ref output, smooth));
            Assert.Equal("Cannot process zero length trace", e.Message);

            // Three values but none a number, which gets the NaN message rather than the
            // zero-length one.
            x = new double[] { 0, 1, 2 };
            y = new double[] { NaN, NaN, NaN };
            e = Assert.Throws<ApplicationException>(() => TracePrepare.ProcessCurveFit(ref x, ref y, ref output, -1, -1, fit));
            Assert.Equal("All values in the trace were: Not a Number (NaN).", e.Message);
            e = Assert.Throws<ApplicationException>(() => TracePrepare.ProcessSmooth(ref y, ref output, smooth));
            Assert.Equal("All values in the trace were: Not a Number (NaN).", e.Message);
        }
    }
}
