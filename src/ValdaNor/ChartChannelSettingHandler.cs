/*
 * Builds the default chart channel settings and trims them to the channels the detected probe
 * hardware reports. ChartListPresentation is the base list of ten channels, ChartList adds a tilt
 * derivative entry to it, and Dissipation and FullFlow return single settings; each is created new
 * by InitChartSetting on every read, so callers may change them freely. FilterChannelsIsAvailable
 * marks unsupported channels in place, while FilterChannels returns a copy with them removed.
 * Friction ratio is disabled or dropped when any of pore pressure, point resistance or friction is
 * missing.
 */
using Equipment.Probespace;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace ValdaNor
{
  public static class ChartChannelSettingHandler
  {
    /// <summary>
    /// Mutates and returns the same list: every setting is first reset to available, then each
    /// missing hardware flag switches its channels off, so a channel stays available only if every
    /// flag it depends on is set. Example: Friction false and PointResistance true leaves
    /// PointResistance available but makes LocalFriction and FrictionRatio unavailable.
    /// </summary>
    public static List<ChartChannelSetting> FilterChannelsIsAvailable(List<ChartChannelSetting> channels, DetectedHardwareChannel hardwareChannels)
    {
      // All is used here only to visit every element; the lambda must return true, because All
      // stops at the first false.
      channels.All(x =>
      {
        x.IsAvailable = true;
        return true;
      });

      if (!hardwareChannels.PorePressure)
      {
        // Select is lazy, so the trailing ToList is what actually runs the assignments; without it
        // no setting would change.
        channels.Where(x => x.Channel == Channel.PorePressure || x.Channel == Channel.FrictionRatio).Select(x => x.IsAvailable = false).ToList();
      }
      if (!hardwareChannels.Conductivity)
      {
        channels.Where(x => x.Channel == Channel.Conductivity).Select(x => x.IsAvailable = false).ToList();
      }
      if (!hardwareChannels.Force)
      {
        channels.Where(x => x.Channel == Channel.Force).Select(x => x.IsAvailable = false).ToList();
      }
      if (!hardwareChannels.PointResistance)
      {
        channels.Where(x => x.Channel == Channel.PointResistance || x.Channel == Channel.FrictionRatio).ToList().Select(x => x.IsAvailable = false).ToList();
      }
      if (!hardwareChannels.Friction)
      {
        channels.Where(x => x.Channel == Channel.LocalFriction || x.Channel == Channel.FrictionRatio).Select(x => x.IsAvailable = false).ToList();
      }
      if (!hardwareChannels.Tilt)
      {
        channels.Where(x => x.Channel == Channel.TiltAngle || x.Channel == Channel.TiltDerivate).Select(x => x.IsAvailable = false).ToList();
      }
      if (!hardwareChannels.Speed)
      {
        channels.Where(x => x.Channel == Channel.PenetrationSpeed).Select(x => x.IsAvailable = false).ToList();
      }
      if (!hardwareChannels.Voltage)
      {
        channels.Where(x => x.Channel == Channel.Voltage).Select(x => x.IsAvailable = false).ToList();
      }
      if (!hardwareChannels.Temperature)
      {
        channels.Where(x => x.Channel == Channel.Temperature).Select(x => x.IsAvailable = false).ToList();
      }

      return channels;
    }

    /// <summary>
    /// Returns null when either argument is null; otherwise it works on a new list, so the caller's
    /// list keeps all its entries and only the returned list loses unsupported channels.
    /// </summary>
    public static List<ChartChannelSetting> FilterChannels(List<ChartChannelSetting> channels, DetectedHardwareChannel hardwareChannels)
    {
      if (channels == null || hardwareChannels == null)
      {
        return null;
      }

      List<ChartChannelSetting> list = new List<ChartChannelSetting>(channels);

      if (!hardwareChannels.PorePressure)
      {
        list.RemoveAll(x => x.Channel == Channel.PorePressure);
        // FrictionRatio is removed here and again for missing point resistance or friction;
        // repeating RemoveAll on an already removed channel does nothing.
        list.RemoveAll(x => x.Channel == Channel.FrictionRatio);
      }
      if (!hardwareChannels.Conductivity)
      {
        list.RemoveAll(x => x.Channel == Channel.Conductivity);
      }
      if (!hardwareChannels.Force)
      {
        list.RemoveAll(x => x.Channel == Channel.Force);
      }
      if (!hardwareChannels.PointResistance)
      {
        list.RemoveAll(x => x.Channel == Channel.PointResistance);
        list.RemoveAll(x => x.Channel == Channel.FrictionRatio);
      }
      if (!hardwareChannels.Friction)
      {
        list.RemoveAll(x => x.Channel == Channel.LocalFriction);
        list.RemoveAll(x => x.Channel == Channel.FrictionRatio);
      }
      if (!hardwareChannels.Tilt)
      {
        list.RemoveAll(x => x.Channel == Channel.TiltAngle);
        list.RemoveAll(x => x.Channel == Channel.TiltDerivate);
      }
      if (!hardwareChannels.Speed)
      {
        list.RemoveAll(x => x.Channel == Channel.PenetrationSpeed);
      }
      if (!hardwareChannels.Voltage)
      {
        list.RemoveAll(x => x.Channel == Channel.Voltage);
      }
      if (!hardwareChannels.Temperature)
      {
        list.RemoveAll(x => x.Channel == Channel.Temperature);
      }
      return list;
    }

    /// <summary>
    /// Full chart list: the presentation list plus an unchecked tilt derivative channel scaled 0 to
    /// 80 degrees per meter.
    /// </summary>
    public static List<ChartChannelSetting> ChartList
    {
      get
      {
        List<ChartChannelSetting> list = new List<ChartChannelSetting>(ChartListPresentation);
        // Index 4 places the new entry after speed, point resistance, local friction and pore
        // pressure, pushing tilt angle to index 5 so the two tilt channels sit together. The index
        // depends on the order and length of the presentation list.
        list.Insert(4, InitChartSetting(
                            false,
                            0,
                            80,
                            typeof(Unit.TiltDerivate),
                            Unit.TiltDerivate.DegreesPerMeter,
                            Channel.TiltDerivate,
                            ValdaNor.Resource.ChartChannelsDisplayText.TiltDerivate));
        return list;
      }
    }

    /// <summary>
    /// Ten channels in display order; the first five are checked by default and the rest start
    /// unchecked. A new list is built on each read.
    /// </summary>
    public static List<ChartChannelSetting> ChartListPresentation
    {
      get
      {
        return new List<ChartChannelSetting>
        {
          InitChartSetting(
            true,
            0,
            40,
            typeof(Unit.Speed),
            Unit.Speed.MillimeterPerSecond,
            Channel.PenetrationSpeed,
            ValdaNor.Resource.ChartChannelsDisplayText.PenetrationSpeed),

          InitChartSetting(
            true,
            0,
            50,
            typeof(Unit.Pressure),
            Unit.Pressure.MegaPascal,
            Channel.PointResistance,
            ValdaNor.Resource.ChartChannelsDisplayText.PointResistance),

          InitChartSetting(
            true,
            0,
            10,
            typeof(Unit.Pressure),
            Unit.Pressure.KiloPascal,
            Channel.LocalFriction,
            ValdaNor.Resource.ChartChannelsDisplayText.LocalFriction),

          InitChartSetting(
            true,
            0,
            10,
            typeof(Unit.Pressure),
            Unit.Pressure.KiloPascal,
            Channel.PorePressure,
            ValdaNor.Resource.ChartChannelsDisplayText.PorePressure),

          InitChartSetting(
            true,
            0,
            30,
            typeof(Unit.Tilt),
            Unit.Tilt.Degrees,
            Channel.TiltAngle,
            ValdaNor.Resource.ChartChannelsDisplayText.TiltAngle),

          InitChartSetting(
            false,
            0,
            10,
            typeof(Unit.Voltage),
            Unit.Voltage.Volt,
            Channel.Voltage,
            ValdaNor.Resource.ChartChannelsDisplayText.Voltage),

          InitChartSetting(
            false,
            0,
            50,
            typeof(Unit.Force),
            Unit.Force.KiloNewton,
            Channel.Force,
            ValdaNor.Resource.ChartChannelsDisplayText.Force),

          InitChartSetting(
            false,
            0,
            10,
            typeof(Unit.Conductivity),
            Unit.Conductivity.MilliSiemensPerMeter,
            Channel.Conductivity,
            ValdaNor.Resource.ChartChannelsDisplayText.Conductivity),

          InitChartSetting(
            false,
            0,
            10,
            typeof(Unit.Temperature),
            Unit.Temperature.Celsius,
            Channel.Temperature,
            ValdaNor.Resource.ChartChannelsDisplayText.Temperature),

          InitChartSetting(
            false,
            0,
            100,
            typeof(Unit.Ratio),
            Unit.Ratio.RatioPercentage,
            Channel.FrictionRatio,
            ValdaNor.Resource.ChartChannelsDisplayText.FrictionRatio),
        };
      }
    }

    /// <summary>
    /// Single pore pressure setting in kilopascal, checked, with minimum and maximum both 0.
    /// </summary>
    public static ChartChannelSetting Dissipation
    {
      get
      {
        return InitChartSetting(
                    true,
                    0,
                    0,
                    typeof(Unit.Pressure),
                    Unit.Pressure.KiloPascal,
                    Channel.PorePressure,
                    ValdaNor.Resource.ChartChannelsDisplayText.PorePressure);
      }
    }

    /// <summary>
    /// Single point resistance setting in megapascal, checked, with minimum and maximum both 0.
    /// </summary>
    public static ChartChannelSetting FullFlow
    {
      get
      {
        return InitChartSetting(
                    true,
                    0,
                    0,
                    typeof(Unit.Pressure),
                    Unit.Pressure.MegaPascal,
                    Channel.PointResistance,
                    ValdaNor.Resource.ChartChannelsDisplayText.PointResistance);
      }
    }

    /// <summary>
    /// Every setting gets a black line of width 2. unitValue is a boxed enum member, and the (int)
    /// cast unboxes it, which works only when the enum's underlying type is int; any other boxed
    /// type throws InvalidCastException.
    /// </summary>
    private static ChartChannelSetting InitChartSetting(bool check, double minimum, double maximum, Type unit, object unitValue, Channel channel, string text)
    {
      return new ChartChannelSetting
      {
        IsChecked = check,
        Channel = channel,
        LineColor = Color.Black,
        LineWidth = 2,
        Minimum = minimum,
        Maximum = maximum,
        UnitType = unit,
        UnitValue = (int)unitValue,
        DisplayTextChart = text
      };
    }
  }
}
