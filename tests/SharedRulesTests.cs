/*
 * Checks the SGF round trip and the rules around it. Each write test fills a FieldTest by hand and
 * points an SgfReader built on an empty file at it. It then marks the hardware channels to include
 * and lets SgfPrinterRestored write a copy with the suffix _X, which a new SgfReader reads back.
 * The other tests convert stored ProbeData values into display units, and save and reload
 * UserSettingsHandler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Equipment.Probespace;
using UserSettings;
using ValdaNor;
using ValdaNor.Equipment.ProbeSpace;
using Xunit;

// The shared rules every job rests on: the SGF file written and read back, unit conversion,
// and the settings file.
public class SharedRulesTests
{
    [Fact]
    public void SgfFileWrittenAndReadBack()
    {
        // Each test writes into its own new temporary directory, so the _X files of separate runs
        // do not collide.
        var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
        var test = new FieldTest
        {
            fileName = new FileInfo(Path.Combine(dir.FullName, "T1.cpt")),
            ProjectName = "Harbour", ProjectNumber = "P-7", OperatorName = "Ann", Borehole = "BH3",
            PositionSurveyingX = "10", PositionSurveyingY = "20", PositionSurveyingZ = "3", Predrilling = 1500,
            ProbeCertificate = new ProbeCertificate { SerialNumber = 4711, AreaFactorA = 0.8, AreaFactorB = 1, ScalingFactorPoint = 1, ScalingFactorFriction = 1, ScalingFactorPorePressure = 1 },
            DrillingRig = new Equipment.DrillingRig { SerialNumber = 12, ScalingFactor = 2.5 },
            Start = new ProbeZero(0.1, 2, 3, DateTime.Now), End = new ProbeZero(0.2, 4, 6, DateTime.Now),
        };
        // The reader is built on an existing file, and its FieldTest is then replaced by the one
        // filled above.
        File.WriteAllText(test.fileName.FullName, "");
        var rows = new List<ProbeData>
        {
            new ProbeData { KeyDepth = 1500, Point = 5, Friction = 50, PorePressure = 100, DateTime = DateTime.Now },
            new ProbeData { KeyDepth = 1501, Point = 6, Friction = 60, PorePressure = 110, DateTime = DateTime.Now },
        };
        var reader = new SgfReader(test.fileName);   // empty: only the header fields it finds
        reader.FieldTest = test;
        // The channels flagged here are the ones written as columns; these three carry point,
        // friction and pore pressure.
        reader.DetectedHardwareChannels.PointResistance = reader.DetectedHardwareChannels.Friction = reader.DetectedHardwareChannels.PorePressure = true;
        // The printer writes T1_X.cpt beside the source, taking the suffix from its first
        // argument, as the read below shows.
        new SGF.SgfPrinterRestored("_X", reader, rows, new List<DissipationTest>());

        var back = new SgfReader(new FileInfo(Path.Combine(dir.FullName, "T1_X.cpt")));
        Assert.Empty(back.Errors);
        Assert.Equal("Harbour", back.FieldTest.ProjectName);
        Assert.Equal("P-7", back.FieldTest.ProjectNumber);
        Assert.Equal("BH3", back.FieldTest.Borehole);
        Assert.Equal(1500, back.FieldTest.Predrilling);
        Assert.Equal(4711, back.FieldTest.ProbeCertificate.SerialNumber);
        Assert.Equal(12, back.FieldTest.DrillingRig.SerialNumber);
        // Both rows come back in order, keyed by their depths 1500 and 1501.
        Assert.Equal(new[] { 1500, 1501 }, back.FieldTest.Pushing.ConvertAll(x => x.KeyDepth));
        Assert.Equal(0.1, back.FieldTest.Start.PointResistance, 4);
        // qt uses the area factor carried from the method block: 6 + 0.11 * 0.2.
        Assert.Equal(6.022, back.FieldTest.Pushing[1].Pointqt, 3);
    }

    [Fact]
    public void MissingFactorsCountOnlyForChannelsInTheFile()
    {
        var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
        var test = new FieldTest
        {
            fileName = new FileInfo(Path.Combine(dir.FullName, "T2.cpt")),
            ProbeCertificate = new ProbeCertificate { SerialNumber = 1, ScalingFactorPoint = 1, ScalingFactorFriction = double.NaN, ScalingFactorPorePressure = double.NaN },
            Start = new ProbeZero(0.1, 2, double.NaN, DateTime.Now), End = new ProbeZero(0.2, 4, double.NaN, DateTime.Now),
        };
        File.WriteAllText(test.fileName.FullName, "");
        var reader = new SgfReader(test.fileName) { FieldTest = test };
        reader.DetectedHardwareChannels.PointResistance = reader.DetectedHardwareChannels.Friction = true;
        var rows = new List<ProbeData> { new ProbeData { KeyDepth = 0, Point = 1, Friction = 9 }, new ProbeData { KeyDepth = 20, Point = 2, Friction = 8 } };
        new SGF.SgfPrinterRestored("_X", reader, rows, new List<DissipationTest>());

        var back = new SgfReader(new FileInfo(Path.Combine(dir.FullName, "T2_X.cpt")));
        // The friction channel is in the file without its factor; there is no pore pressure channel.
        Assert.Equal(SgfReadResultError.ScalingFriction, Assert.Single(back.Errors));
    }

    [Fact]
    public void FlagsSurviveWriteAndReadBack()
    {
        var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
        var test = new FieldTest
        {
            fileName = new FileInfo(Path.Combine(dir.FullName, "T3.cpt")),
            ProbeCertificate = new ProbeCertificate { SerialNumber = 1, ScalingFactorPoint = 1 },
            Start = new ProbeZero(0.1, 2, 3, DateTime.Now), End = new ProbeZero(0.2, 4, 6, DateTime.Now),
        };
        File.WriteAllText(test.fileName.FullName, "");
        var reader = new SgfReader(test.fileName) { FieldTest = test };
        reader.DetectedHardwareChannels.PointResistance = true;
        // Each row sets a different pair of the four flags, so the check below also shows that no
        // flag leaks into the other row.
        var rows = new List<ProbeData> { new ProbeData { KeyDepth = 0, Point = 1, DissipationStart = true, DepthUnchangedFor5Second = true }, new ProbeData { KeyDepth = 20, Point = 2, PointResitanceAlarm = true, TiltDerivativeAlarm = true } };
        new SGF.SgfPrinterRestored("_X", reader, rows, new List<DissipationTest>());

        var back = new SgfReader(new FileInfo(Path.Combine(dir.FullName, "T3_X.cpt"))).FieldTest.Pushing;
        Assert.True(back[0].DissipationStart && back[0].DepthUnchangedFor5Second && !back[0].PointResitanceAlarm && !back[0].TiltDerivativeAlarm);
        Assert.True(back[1].PointResitanceAlarm && back[1].TiltDerivativeAlarm && !back[1].DissipationStart && !back[1].DepthUnchangedFor5Second);
    }

    [Fact]
    public void UnitsConvertFromStoredValues()
    {
        // Values as stored: point in MPa, friction and pore pressure in kPa, speed in mm/s and
        // depth in mm, as the conversions below bear out.
        var data = new ProbeData { Point = 5, Friction = 50, PorePressure = 0, Speed = 20, Depth = 1234, AreaFactorA = 0.8 };
        // 5 MPa of cone resistance reads 5000 kPa, 50 kPa of friction reads 0.05 MPa, and 20 mm/s
        // reads 2 cm/s.
        Assert.Equal(5000, ProbeDataConversion.ToUnit(Channel.PointResistance, data, Unit.Pressure.KiloPascal));
        Assert.Equal(0.05, ProbeDataConversion.ToUnit(Channel.LocalFriction, data, Unit.Pressure.MegaPascal));
        Assert.Equal(2, ProbeDataConversion.ToUnit(Channel.PenetrationSpeed, data, Unit.Speed.CentimeterPerSecond));
        // Friction ratio is sleeve friction over corrected cone resistance, in percent.
        Assert.Equal(1.0, ProbeDataConversion.ToUnit(Channel.FrictionRatio, data, Unit.Ratio.RatioPercentage));
        // 1234 mm gives 1.234 m, and 1234 / 304.8 gives 4.049 ft; both are rounded to two
        // decimals.
        Assert.Equal(1.23, DepthConverter.ConvertFromMillimeterToUnit(1234, Unit.Depth.Meter));
        Assert.Equal(4.05, DepthConverter.ConvertFromMillimeterToUnit(1234, Unit.Depth.Feet));
    }

    [Fact]
    public void SettingsSavedAndLoadedAgain()
    {
        UserSettingsHandler.Load(ValdanorCpt.ProgramVersion);
        Assert.True(File.Exists(Constants.Files.Setting));
        UserSettingsHandler.Depth = Unit.Depth.Feet;
        UserSettingsHandler.Point = Unit.Pressure.KiloPascal;
        // Setting a property is enough to persist it: the second Load reads feet and kilopascal
        // back from the file.
        UserSettingsHandler.Load(ValdanorCpt.ProgramVersion);
        Assert.Equal(Unit.Depth.Feet, UserSettingsHandler.Depth);
        Assert.Equal(Unit.Pressure.KiloPascal, UserSettingsHandler.Point);
        // The units are set back to meter and megapascal, so later tests do not start from feet
        // and kilopascal.
        UserSettingsHandler.Depth = Unit.Depth.Meter;
        UserSettingsHandler.Point = Unit.Pressure.MegaPascal;
    }
}
