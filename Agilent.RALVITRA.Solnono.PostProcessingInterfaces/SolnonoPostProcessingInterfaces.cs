/*
 * Strips the NaN values at both ends of a measured trace, passes the remaining block to a
 * caller-supplied fit or smoothing delegate, and writes the result back at the same positions in a
 * new output array whose trimmed ends are NaN. ProcessCurveFit can also narrow that block to
 * optional start and stop indices. ProcessSmooth always processes the whole block. The interfaces'
 * CurveFit and Smooth methods match the delegate signatures, so a plug-in's method can be passed
 * straight to these helpers.
 */
using System;
using Microsoft.VisualBasic;

namespace Agilent.RALVITRA.Solnono.PostProcessingInterfaces
{
    public class TracePrepare
    {
        /// <summary>
        /// Receives equal-length X and Y sub-arrays and fills an output of the same length;
        /// ProcessCurveFit copies that output back using its returned length.
        /// </summary>
        public delegate void delCurveFit(ref double[] inputXData, ref double[] inputYData, ref double[] outputYData);
        public delegate void delSmooth(ref double[] inputYData, ref double[] outputYData);

        #region "Curve Fit"
        /// <summary>
        /// A negative startIndex or stopIndex means the matching end of the non-NaN block.
        /// inputXData must reach at least as far as the processed range. Example: ten points with
        /// NaN at 0, 1 and 9, startIndex -1 and stopIndex 6 give the range 2..6; output 2..6 holds
        /// the fit and 0..1 and 7..9 are NaN.
        /// </summary>
        public static void ProcessCurveFit(ref double[] inputXData, ref double[] inputYData, ref double[] outputYData, int startIndex, int stopIndex, delCurveFit CFAlgorithm)
        {
            // Verify input
            if (inputYData.Length == 0) throw new ApplicationException("Cannot process zero length trace");

            // Create and zero-fill space for result
            outputYData = new double[inputYData.Length];
            int idx = 0;
            // Get the index bounds of non-NaN portion of InputArray first and last non-Nan index
            int firstValueIndex = 0;
            int lastValueIndex = inputYData.Length - 1;
            // If every value is NaN, the first scan runs off the end of the array, and the index
            // error becomes an ApplicationException. Only the NaN values at the two ends are
            // trimmed; any inside the block still reach the algorithm.
            try
            {
                while (double.IsNaN(inputYData[firstValueIndex]))
                    firstValueIndex += 1;
                while (double.IsNaN(inputYData[lastValueIndex]))
                    lastValueIndex -= 1;
            }
            catch (System.IndexOutOfRangeException)
            {
                throw new ApplicationException("All values in the trace were: Not a Number (NaN).");
            }
            // Validate the bounds
            if (startIndex < 0)
            {
                startIndex = firstValueIndex;
            }
            if (stopIndex < 0)
            {
                stopIndex = lastValueIndex;
            }
            // A single-point selection falls back to the whole non-NaN block.
            if ((startIndex == stopIndex))
            {
                // Default both to active trace indices
                startIndex = firstValueIndex;
                stopIndex = lastValueIndex;
            }
            // Callers may give the bounds in either order.
            if ((startIndex > stopIndex))
            {
                int holdIndex = stopIndex;
                stopIndex = startIndex;
                startIndex = holdIndex;
            }
            // Clamping keeps the range inside the valid block, so a start of 0 with the first
            // value at 2 becomes 2.
            if ((firstValueIndex > startIndex))
            {
                startIndex = firstValueIndex;
            }
            if ((lastValueIndex < stopIndex))
            {
                stopIndex = lastValueIndex;
            }
            // Possible that processing bounds outside non-NaN range
            // In that case default to entire non-NaN range
            // Algorithm routines do not handle NaN values
            if ((startIndex > lastValueIndex) || (stopIndex < firstValueIndex))
            {
                // A start beyond the last valid value, or a stop before the first, leaves nothing
                // to process, so the whole block is used instead.
                startIndex = firstValueIndex;
                stopIndex = lastValueIndex;
            }

            // Create arrays to hand off to algorithm
            double[] inSubYData = new double[stopIndex - startIndex + 1];
            // The X values are cut from the same positions as the Y values, so each Y keeps its
            // own X.
            double[] inSubXData = new double[stopIndex - startIndex + 1];
            double[] outSubYData = new double[stopIndex - startIndex + 1];
            System.Array.Copy(inputXData, startIndex, inSubXData, 0, inSubXData.Length);
            System.Array.Copy(inputYData, startIndex, inSubYData, 0, inSubYData.Length);
            // Perform Curve Fit
            CFAlgorithm(ref inSubXData, ref inSubYData, ref outSubYData);
            // Copy curve fit result into output array
            System.Array.Copy(outSubYData, 0, outputYData, startIndex, outSubYData.Length);
            // NaN-fill rest of array to the left of Processing Start
            for (idx = 0; idx <= startIndex - 1; idx++)
                outputYData[idx] = double.NaN;
            // NaN-fill rest of array to the right of Processing Stop
            for (idx = outputYData.Length - 1; idx >= stopIndex + 1; idx--)
                outputYData[idx] = double.NaN;
        }
        #endregion

        #region "Smooth"
        /// <summary>
        /// Uses the same trimming as ProcessCurveFit but has no caller bounds. The span from the
        /// first to the last non-NaN value is always smoothed.
        /// </summary>
        public static void ProcessSmooth(ref double[] inputYData, ref double[] outputYData, delSmooth SmoothAlgorithm)
        {
            // Verify input
            if (inputYData.Length == 0) throw new ApplicationException("Cannot process zero length trace");

            // Create space for result and initialize to zeros
            outputYData = new double[inputYData.Length];
            int idx = 0;

            // Get the index bounds of non-NaN portion of InputArray first and last non-Nan index
            int firstValueIndex = 0;
            int lastValueIndex = inputYData.Length - 1;
            try
            {
                while (double.IsNaN(inputYData[firstValueIndex]))
                    firstValueIndex += 1;
                while (double.IsNaN(inputYData[lastValueIndex]))
                    lastValueIndex -= 1;
            }
            catch (System.IndexOutOfRangeException)
            {
                throw new ApplicationException("All values in the trace were: Not a Number (NaN).");
            }
            // Create arrays to hand off to algorithm
            int inSubStart = firstValueIndex;
            int inSubEnd = lastValueIndex;
            // Example: a length-8 trace with NaN only at index 7 gives a 7-element sub-array
            // starting at 0; output 0..6 is smoothed and output 7 is NaN.
            double[] inSubYData = new double[inSubEnd - inSubStart + 1];
            double[] outSubYData = new double[inSubEnd - inSubStart + 1];
            System.Array.Copy(inputYData, inSubStart, inSubYData, 0, inSubYData.Length);
            // Perform Smoothing
            SmoothAlgorithm(ref inSubYData, ref outSubYData);
            // Copy smoothed result into output array
            System.Array.Copy(outSubYData, 0, outputYData, inSubStart, outSubYData.Length);
            // NaN-fill rest of array to the left of Processing Start
            for (idx = 0; idx <= inSubStart - 1; idx++)
                outputYData[idx] = double.NaN;
            // NaN-fill rest of array to the right of Processing Stop
            for (idx = outputYData.Length - 1; idx >= inSubEnd + 1; idx--)
                outputYData[idx] = double.NaN;
        }
        #endregion
    }
    #region "Curve Fit Interfaces"
    /// <summary>
    /// CurveFit matches delCurveFit, so it can be passed to ProcessCurveFit.
    /// </summary>
    public interface ICurveFit
    {
        string Description { get; }
        bool Visible { get; }
        string Equation { get; }
        string ShortName { get; }

        // Subroutine to process a trace to give a result
        void CurveFit(ref double[] inputXData, ref double[] inputYData, ref double[] outputYData);
    }

    /// <summary>
    /// Does not inherit ICurveFit, so a fit that reports coefficients must implement both
    /// interfaces.
    /// </summary>
    public interface ICurveFitPolynomial
    {
        double[] Coefficients { get; }
    }
    #endregion

    #region "Smooth Interfaces"
    public interface ISmooth
    {

        // Public Properties
        bool Visible { get; }
        string Description { get; }
        string ShortName { get; }

        // Subroutines to process a trace to give a result
        void Smooth(ref double[] inputTrace, ref double[] outputTrace);
    }

    /// <summary>
    /// Repeats ISmooth's members plus slider members but does not inherit ISmooth. Its Smooth
    /// method also matches delSmooth.
    /// </summary>
    public interface ISmoothSlider
    {
        // Public Properties
        int SliderValue { get; set; }
        string ParameterValue { get; }
        string Description { get; }
        int SliderStepCount { get; }
        string ShortName { get; }
        string ParameterLabel { get; }
        bool Visible { get; }

        // Subroutines to process a trace to give a result
        void Smooth(ref double[] inputTrace, ref double[] outputTrace);
    }
    #endregion

}
