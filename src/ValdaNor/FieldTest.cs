/*
 * Holds one field test's data: its report and project details, its equipment, its zero readings,
 * its pushing samples and its dissipation tests. The project values are plain strings that are
 * stored without parsing. FinalDepth, StartPushing and EndPushing are computed each time they are
 * read, from the first and last entries of Pushing. Because of this, they follow whatever order
 * the samples were added in.
 */
using System;
using System.IO;
using Equipment;
using Equipment.Probespace;
using Newtonsoft.Json.Linq;
using ValdaNor.Equipment.ProbeSpace;
using System.Collections.Generic;

namespace ValdaNor;

public class FieldTest
{
    #region Properties

    #region Can be displayed on the report
    public string Dform { get; set; }

    public FileInfo fileName { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// Die Daten vom Probe Space
    /// </summary>
    public List<global::Equipment.Probespace.ProbeData> Pushing { get; set; } = [];

    public string UserText { get; set; }
    #endregion

    #region Project
    public string ProjectName { get; set; }
    public string ProjectNumber { get; set; }
    public string OperatorName { get; set; }
    public string Borehole { get; set; }
    public string PositionSurveyingX { get; set; }
    public string PositionSurveyingY { get; set; }
    public string PositionSurveyingZ { get; set; }
    public string LengthSurveyingRight { get; set; }
    public string LengthSurveyingLeft { get; set; }
    public string LengthSurveyingLevel { get; set; }
    public string CasingDimension { get; set; }
    public string FilterPosition { get; set; }
    public string FilterType { get; set; }
    public string FilterFluid { get; set; }

    public int Predrilling { get; set; }
    public string StartTime { get; set; }
    /// <summary>
    /// Starts as an empty string, as do TipAreaDown and TipAreaReverse; the other string properties
    /// start as null.
    /// </summary>
    public string ProbeCalibrationDate { get; set; } = string.Empty;

    public ValdaNor.Equipment.ProbeSpace.ProbeCertificate? ProbeCertificate { get; set; } = null;

    public string TipAreaDown { get; set; } = string.Empty;
    public string TipAreaReverse { get; set; } = string.Empty;
    public global::Equipment.ConductivityAdapter? ConductivityAdapter { get; set; }
    public global::Equipment.DrillingRig? DrillingRig { get; set; }
    public string MethodCode { get; set; }
    public string WaterJob { get; set; }
    public string ZeroLocation { get; set; }
    public string WaterDepth { get; set; }
    public string SurveyingInDifferentOrder { get; set; }
    #endregion

    #region Zeros
    /// <summary>
    /// Nullpunkt vor dem Eindrücken oder zu Beginn des Eindrückens
    /// </summary>
    public global::Equipment.Probespace.ProbeZero? Start { get; set; }

    /// <summary>
    /// Nullpunkt am Ende des Eindrückens
    /// </summary>
    public global::Equipment.Probespace.ProbeZero? End { get; set; }

    public global::Equipment.Probespace.ProbeZero? EndSecond { get; set; }

    #endregion

    #endregion

    /// <summary>
    /// Uses the last sample's KeyDepth, not the largest one. For example, samples at depths 100,
    /// 250 and 240 give 240. A null or empty Pushing gives 0.
    /// </summary>
    public int FinalDepth => (Pushing is not null && Pushing.Count > 0) ? Pushing[Pushing.Count - 1].KeyDepth : 0;

    /// <summary>
    /// Unlike FinalDepth, this does not check Pushing for null. An empty list gives new
    /// DateTime(0), which is DateTime.MinValue.
    /// </summary>
    public DateTime StartPushing { get => Pushing.Count > 0 ? Pushing[0].DateTime : new DateTime(0); }

    /// <summary>
    /// Gives the last sample's timestamp. With a single sample, it equals StartPushing.
    /// </summary>
    public DateTime EndPushing { get => Pushing.Count > 0 ? Pushing[Pushing.Count - 1].DateTime : new DateTime(0); }

    /// <summary>
    /// Has no initializer, so it stays null until assigned, whereas Pushing starts as an empty
    /// list.
    /// </summary>
    public List<DissipationTest> Dissipation { get; set; }
}
