using System;

//namespace
namespace ValdaNor
{
    //Send Value In Millimeter And Get Value In Meter Or Feet Um Depends On Set In UserSettings
    public static class DepthConverter
    {
        /// <summary>
        /// Uses the depth unit from the user settings. Metres are rounded to 3 decimals, e.g. 1234
        /// mm gives 1.234, and feet to 2 decimals. A unit other than Meter or Feet yields 0.
        /// </summary>
        public static double ConvertFromMillimeterToUnit(int depthInMillimeter)
        {

            //Value 0 , Sub Zero Need Not Convert
            if (depthInMillimeter == 0)
            {
                // Zero returns before the unit is looked up. A non-zero depth with an unknown unit
                // also ends as 0.
                return 0;
            }

            //Default Value Is Zero
            double depth = 0;

            //Determine Unit Depth
            switch (UserSettings.UserSettingsHandler.Depth)
            {

                //Find Meter
                case Unit.Depth.Meter:

                    //Convert Value From Millimeter To Meter And Round 3 Digit
                    depth = Math.Round(depthInMillimeter / 1000d, 3);
                    break;

                //Find Feet
                case Unit.Depth.Feet:

                    //Convert Value From Millimeter To Feet And Round 2 Digit
                    depth = Math.Round(depthInMillimeter * 0.0032808, 2);
                    // The feet factor is the reciprocal of 304.8, which ConvertToMillimeter uses.
                    // For example, 1000 mm gives 3.2808, rounded to 3.28 ft, and 3.28 * 304.8 =
                    // 999.744 rounds back to 1000 mm.
                    break;
            }

            //Return
            return depth;
        }

        public static string ConvertFromMillimeterToUnitText(int depthInMillimeter)
        {
            // The "00.000" format pads to at least two integer digits and three decimals, so 1234
            // mm in metres shows "01.234". Feet keep only two decimals, so their third digit is
            // always 0. The unit description is appended with no space between.
            return ConvertFromMillimeterToUnit(depthInMillimeter).ToString("00.000") + Description.Get(UserSettings.UserSettingsHandler.Depth);
        }

        /// <summary>
        /// Unlike the settings-based overload, metres are rounded to 2 decimals here, so 1234 mm
        /// gives 1.23.
        /// </summary>
        public static double ConvertFromMillimeterToUnit(int depthInMillimeter, Unit.Depth depthUnit)
        {

            //Value 0 , Sub Zero Need Not Convert
            if (depthInMillimeter == 0)
            {
                return 0;
            }

            //Default Value Is Zero
            double depth = 0;

            //Determine Unit Depth
            switch (depthUnit)
            {

                //Find Meter
                case Unit.Depth.Meter:

                    //Convert Value From Millimeter To Meter And Round 2 Digit
                    depth = Math.Round(depthInMillimeter / 1000d, 2);
                    break;

                //Find Feet
                case Unit.Depth.Feet:

                    //Convert Value From Millimeter To Feet And Round 2 Digit
                    depth = Math.Round(depthInMillimeter * 0.0032808, 2);
                    break;
            }

            //Return
            return depth;
        }

        //Send Value In Meter Or Feet , Set In User Settings And Get Value In Millimeter
        public static int ConvertToMillimeter(double value)
        {
            //Determine Unit Depth
            switch (UserSettings.UserSettingsHandler.Depth)
            {

                //Find Meter
                case Unit.Depth.Meter:

                    //Convert Value From Meter To Millimeter And Round 0 Digit
                    return (int)Math.Round(value * 1000, 0);

                //Find Feet
                case Unit.Depth.Feet:

                    //Convert Value From Feet To Millimeter And Round 0 Digit
                    return (int)Math.Round(value * 304.8, 0);

                // An unknown unit throws here, whereas the conversions from millimetres return 0
                // instead.
                default:
                    throw new Exception("Error Convert Depth");
            }
        }

        //Send Value In Meter Or Feet With Given Unit And Get Value In Millimeter
        public static int ConvertToMillimeter(double value, Unit.Depth depthUnit)
        {

            //Determine Unit Depth
            switch (depthUnit)
            {

                //Find Meter
                case Unit.Depth.Meter:

                    //Convert Value From Meter To Millimeter And Round 0 Digit
                    return (int)Math.Round(value * 1000, 0);

                //Find Feet
                case Unit.Depth.Feet:

                    //Convert Value From Feet To Millimeter And Round 0 Digit
                    return (int)Math.Round(value * 304.8, 0);

                default:
                    throw new Exception("Error Convert Depth");
            }
        }
    }

    //Convert Unit To String Description
    public static class Description
    {
        //Get String Description Of Unit
        public static string Get(this Enum en)
        {
            // A null enum gives an empty string. Otherwise the result is the DescriptionAttribute
            // text, or the member name when no attribute is found.
            if (en == null)
            {

                //Return Empty String
                return "";
            }

            //Get Member Of Unit
            var memInfo = en.GetType().GetMember(en.ToString());

            //Find Member Of Unit
            if (memInfo != null && memInfo.Length > 0)
            {

                //Attribute Is Each Custom Return All Custom Attribute Set
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);

                //Get Length Attributes Is Bigger From Zero
                if (attrs != null && attrs.Length > 0)
                {

                    //Find Descritpion
                    return ((System.ComponentModel.DescriptionAttribute)attrs[0]).Description;
                }
            }

            //Return Name Of Unit
            return en.ToString();
        }
    }
}
