/*
 * Keeps a depth-bounded window of tilt readings and returns the absolute tilt change per metre
 * across it, raising IsAlarm when that alarm is enabled and the threshold is exceeded.
 */
using System;
using System.Collections.Generic;
using UserSettings;

namespace ValdaNor
{
    public struct TiltDerivate
    {
        public double Tilt { get; set; }
        public int Depth { get; set; }
    }

    public static class TiltDerivateHandler
    {
        private static Queue<TiltDerivate> TiltDerivates = new Queue<TiltDerivate>();
        public static bool IsAlarm { get; private set; } = false;


        public static void Clear()
        {
            TiltDerivates.Clear();
        }

        public static double AddValue(double tilt, int depth)
        {
            TiltDerivates.Enqueue(new TiltDerivate()
            {
                Tilt = tilt,
                Depth = depth
            });

            // Drops the oldest readings until the window spans no more depth than the sensitivity
            // setting.
            while (depth - TiltDerivates.Peek().Depth > UserSettingsHandler.TiltAlarmSensitivityValue)
            {
                TiltDerivates.Dequeue();
            }

            double deltaDepth = (depth - TiltDerivates.Peek().Depth) / 1000f; // to m
            double deltaTilt = (TiltDerivates.Peek().Tilt - tilt);

            // Equal tilt or equal depth, such as a single reading, returns 0 and clears the alarm.
            if (deltaTilt == 0 || deltaDepth == 0)
            {
                IsAlarm = false;
                return 0;
            }

            // For example, with the head at 1400 mm and tilt 2.4 and a new reading at 1600 mm and
            // tilt 2.5, the result is 0.1 / 0.2 m = 0.5.
            double derivate = Math.Abs(deltaTilt / deltaDepth);

            
            IsAlarm = UserSettingsHandler.DoUseTiltderivateAlarm && derivate > UserSettingsHandler.TiltAlarmValue;
            return derivate;
        }
    }
}
