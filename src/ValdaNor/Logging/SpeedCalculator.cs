/*
 * Estimates penetration speed in millimetres per second from timestamped depth samples. It fits a
 * least-squares line over a sliding time window and suppresses small speeds to zero only after
 * three consecutive near-zero readings. All state is static and shared; Configure and Clear reset
 * it.
 */
using Equipment.Probespace;
using System;
using System.Collections.Generic;
using System.Linq;
namespace ValdaNor.Logging
{
    public static class SpeedCalculator
    {
        private static int _windowMs = 5000;
        private static double _zeroThreshold = 0.05;
        private static double _depthEqualityEpsilonMm = 0.0;

        private static readonly Queue<(DateTime ts, double depth)> _samples
            = new Queue<(DateTime, double)>();

        private static bool _prevRawWasZero1 = false;
        private static bool _prevRawWasZero2 = false;
        public static void Configure(int windowMs, double zeroThresholdMmPerSec = 0.05, double depthEqualityEpsilonMm = 0.0)
        {
            // Negative settings are clamped to zero. A zero window keeps only the last two
            // samples.
            _windowMs = Math.Max(0, windowMs);
            _zeroThreshold = Math.Max(0.0, zeroThresholdMmPerSec);
            _depthEqualityEpsilonMm = Math.Max(0.0, depthEqualityEpsilonMm);
            Clear();
        }
        public static void Clear()
        {
            _samples.Clear();
            _prevRawWasZero1 = _prevRawWasZero2 = false;
        }
        public static int AddSample(DateTime ts, double depthMm)
        {
            _samples.Enqueue((ts, depthMm));
            if (_windowMs > 0)
            {
                var cutoff = ts - TimeSpan.FromMilliseconds(_windowMs);
                while (_samples.Count > 2 && _samples.Peek().ts < cutoff) _samples.Dequeue();
            }
            else
            {
                while (_samples.Count > 2) _samples.Dequeue();
            }

            if (_samples.Count >= 2)
            {
                var previous = default((DateTime ts, double depth));
                var last = default((DateTime ts, double depth));
                bool hasFirst = false;
                foreach (var s in _samples)
                {
                    if (hasFirst) previous = last;
                    last = s;
                    hasFirst = true;
                }
                // When the last two depths are equal within the epsilon, the history is dropped
                // and 0 is returned. The next call then starts from a single sample.
                if (Math.Abs(last.depth - previous.depth) <= _depthEqualityEpsilonMm)
                {
                    Clear();
                    return 0;
                }
            }

            double v = 0.0;
            if (_samples.Count >= 2)
            {
                var first = _samples.Peek();
                int n = _samples.Count;
                double sumX = 0.0, sumY = 0.0, sumXX = 0.0, sumXY = 0.0;

                foreach (var s in _samples)
                {
                    double x = (s.ts - first.ts).TotalSeconds;
                    double y = s.depth;
                    sumX += x;
                    sumY += y;
                    sumXX += x * x;
                    sumXY += x * y;
                }

                // A zero denominator means all timestamps are equal. The fallback then also finds
                // zero time difference and leaves v at 0.
                double den = n * sumXX - sumX * sumX;
                if (den > 0.0)
                {
                    v = Math.Abs((n * sumXY - sumX * sumY) / den);
                }
                else
                {
                    var last = first;
                    foreach (var s in _samples) last = s;
                    double dt = (last.ts - first.ts).TotalSeconds;
                    if (dt > 0) v = Math.Abs((last.depth - first.depth) / dt);
                }
            }

            bool currRawZero = v <= _zeroThreshold;
            // A raw speed at or below the threshold is reported as 0 only when the two previous
            // raw speeds were also at or below it. Otherwise the small raw value passes through,
            // for example 0.04 then rounds to 0.
            double outSpeed = (_prevRawWasZero1 && _prevRawWasZero2 && currRawZero) ? 0.0 : v;

            _prevRawWasZero2 = _prevRawWasZero1;
            _prevRawWasZero1 = currRawZero;

            // Midpoints round away from zero, so 2.5 mm/s becomes 3.
            return (int)Math.Round(outSpeed, MidpointRounding.AwayFromZero);
        }
    }
}
