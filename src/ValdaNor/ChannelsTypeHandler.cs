/*
 * Maps a unit enum type to the chart channels measured in that unit. Pressure covers three
 * channels, and each other listed unit covers one.
 */
namespace ValdaNor
{
    using System.Collections.Generic;
    using global::Equipment.Probespace;

    public static class ChannelsTypeHandler
    {
        /// <summary>
        /// Get all channels matching unittype.
        /// </summary>
        /// <param name="unitEnum">Unittype</param>
        /// <param name="filterDetected">If filter by detected channel.</param>
        /// <returns>List of channels.</returns>
        public static List<Channel> GetChannelsForUnit(System.Type unitEnum, DetectedHardwareChannel filterDetected = null)
        {
            // A new list is built on every call, so callers may change it freely. A type that
            // matches no branch falls through every check and gets the list back empty.
            List<Channel> returnList = new List<Channel>();

            // Each check compares exact types, so a type matches at most one branch, and that
            // branch returns at once.
            if (unitEnum == typeof(Unit.Pressure))
            {
                // Pressure channels are returned in this order: point resistance, local friction,
                // pore pressure.
                returnList.Add(Channel.PointResistance);
                returnList.Add(Channel.LocalFriction);
                returnList.Add(Channel.PorePressure);
                return returnList;
            }

            if (unitEnum == typeof(Unit.Ratio))
            {
                returnList.Add(Channel.FrictionRatio);
                return returnList;
            }

            if (unitEnum == typeof(Unit.Force))
            {
                returnList.Add(Channel.Force);
                return returnList;
            }

            if (unitEnum == typeof(Unit.Speed))
            {
                returnList.Add(Channel.PenetrationSpeed);
                return returnList;
            }

            if (unitEnum == typeof(Unit.Temperature))
            {
                returnList.Add(Channel.Temperature);
                return returnList;
            }

            if (unitEnum == typeof(Unit.Conductivity))
            {
                returnList.Add(Channel.Conductivity);
                return returnList;
            }

            if (unitEnum == typeof(Unit.Tilt))
            {
                returnList.Add(Channel.TiltAngle);
                return returnList;
            }

            if (unitEnum == typeof(Unit.Voltage))
            {
                returnList.Add(Channel.Voltage);
                return returnList;
            }

            return returnList;
        }
    }
}
