/*
 * Smooths feeding speed with a moving average of up to the last five readings between 15 and 25
 * inclusive. A reading outside that band clears the history and is returned unchanged.
 */
using System.Collections.Generic;
using System.Linq;
namespace ValdaNor.Logging
{
    public static class FeedingSpeedHandler
    {
        private static int numberOfSamples = 5;
        private static int lowFilterLimit = 15;
        private static int highFilterLimit = 25;
        private static Queue<int> Speeds = new Queue<int>();
        public static void Clear()
        {
            Speeds.Clear();
        }
        public static int AddSpeed(int speed)
        {
            if (speed < lowFilterLimit || speed > highFilterLimit)
            {
                Clear();
                return speed;
            }

            // For example, readings 20 and 23 give 21.5, which Math.Round rounds to 22, the even
            // neighbour.
            Speeds.Enqueue(speed);
            while (Speeds.Count > numberOfSamples) Speeds.Dequeue();
            return (int)System.Math.Round(Speeds.Average(), 0);
        }
    }
}
