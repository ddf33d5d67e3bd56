/*
 * Turns lines of SGF text into ProbeData records. Each line is a comma-separated list of key=value
 * pairs. The constructor builds a table that maps each known key to a lambda, which parses the
 * value and writes it into the record, and ToProbeData looks up every key in that table. Parse
 * failures fall back to fixed values (NaN, -99, 0, -1 or the default DateTime) instead of
 * throwing. The area factors given at construction are copied into every record.
 */
using Comment;
using Equipment.Probespace;
using SGF;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace ValdaNor
{
  public class SGFdataDecoder
  {
    private readonly CultureInfo cultureInfo = new CultureInfo("sv-SE");
    /// <summary>
    /// Numbers are always parsed with a point as the decimal separator, whatever the machine's
    /// culture.
    /// </summary>
    private readonly NumberFormatInfo numberFormatInfo = new NumberFormatInfo() { NumberDecimalSeparator = "." };
    /// <summary>
    /// ProbeData is passed by ref so the lambdas write into the caller's record and not into a
    /// copy.
    /// </summary>
    public delegate void ActionRef<T1, T2>(ref T1 arg1, T2 arg2);
    private readonly Dictionary<string, ActionRef<ProbeData, string>> DecodeSgfValue;
    /// <summary>
    /// Scratch out-targets shared by all the lambdas and calls; each lambda reads its result right
    /// after its own TryParse.
    /// </summary>
    private double parseResult;
    private int intParseResult;
    private DateTime dtResult;
    private double AreafactorA;
    private double AreafactorB;

    public SGFdataDecoder(double areafactorA, double areafactorB)
    {
      AreafactorA = areafactorA;
      AreafactorB = areafactorB;
      // Depth is multiplied by 1000, rounded to an int and stored in both Depth and KeyDepth:
      // "1.234" becomes 1234, and an unparsable value gives -99. Speed is truncated, so "12.9"
      // becomes 12. Code and Text both append a CommentCode and create the list on first use, so
      // one line may carry several comments. F values are rebuilt as "F=..." and compared with
      // each flag text; because of |=, flags can only switch on within a record.
      DecodeSgfValue = new Dictionary<string, ActionRef<ProbeData, string>>
      {
        {Description.Get(SgfData.Depth),                (ref ProbeData x, string s) => x.Depth  = x.KeyDepth =  double.TryParse(s, NumberStyles.Any, numberFormatInfo, out parseResult) ? (int)Math.Round(parseResult * 1000) : -99 },
        {Description.Get(SgfData.Point),                (ref ProbeData x, string s) => x.Point                =  double.TryParse(s, NumberStyles.Any, numberFormatInfo, out parseResult) ? parseResult : Double.NaN},
        {Description.Get(SgfData.Friction),             (ref ProbeData x, string s) => x.Friction             =  double.TryParse(s, NumberStyles.Any, numberFormatInfo, out parseResult)? parseResult  : Double.NaN},
        {Description.Get(SgfData.PorePressure),         (ref ProbeData x, string s) => x.PorePressure         =  double.TryParse(s, NumberStyles.Any, numberFormatInfo, out parseResult)? parseResult  : Double.NaN},
        {Description.Get(SgfData.Tilt),                 (ref ProbeData x, string s) => x.Tilt                 =  double.TryParse(s, NumberStyles.Any, numberFormatInfo, out parseResult)? parseResult  : Double.NaN},
        {Description.Get(SgfData.Temperature),          (ref ProbeData x, string s) => x.Temperature          =  double.TryParse(s, NumberStyles.Any, numberFormatInfo, out parseResult)? parseResult  : Double.NaN},
        {Description.Get(SgfData.Conductivity),         (ref ProbeData x, string s) => x.Conductivity         =  double.TryParse(s, NumberStyles.Any, numberFormatInfo, out parseResult)? parseResult  : Double.NaN},
        {Description.Get(SgfData.Force),                (ref ProbeData x, string s) => x.Force                =  double.TryParse(s, NumberStyles.Any, numberFormatInfo, out parseResult)? parseResult  : Double.NaN},
        {Description.Get(SgfData.PenetrationSpeed),     (ref ProbeData x, string s) => x.Speed                =  double.TryParse(s, NumberStyles.Any, numberFormatInfo, out parseResult)? (int)parseResult  : 0},
        {Description.Get(SgfData.DateTime),             (ref ProbeData x, string s) => x.DateTime             =  DateTime.TryParseExact(s, Description.Get(Constants.DateFormat.SGFDataRow), cultureInfo, DateTimeStyles.None , out dtResult) ? new DateTime(dtResult.Ticks)  : default(DateTime) },
        {Description.Get(SgfData.Code),                 (ref ProbeData x, string s) => (x.Comments ?? (x.Comments = new List<CommentCode>())).Add(new CommentCode { Number = int.TryParse(s, NumberStyles.Any, numberFormatInfo, out intParseResult)  ? intParseResult  : -1 }) },
        {Description.Get(SgfData.Text),                 (ref ProbeData x, string s) => (x.Comments ?? (x.Comments = new List<CommentCode>()))
                                                                            .Add(new CommentCode
                                                                                {Number =  -1, Text = s })},
        {"F",                                           (ref ProbeData x, string s) =>
                                                                            {
                                                                              var flag = "F=" + s;
                                                                              x.TiltDerivativeAlarm      |= flag == Description.Get(SgfFlag.TiltDerivativeAlarm);
                                                                              x.PointResitanceAlarm      |= flag == Description.Get(SgfFlag.PointresitanceAlarm);
                                                                              x.DepthUnchangedFor5Second |= flag == Description.Get(SgfFlag.DepthUnchangedFor5Second);
                                                                              x.TransmissionLost         |= flag == Description.Get(SgfFlag.TransmissionLost);
                                                                              x.DissipationStart         |= flag == Description.Get(SgfFlag.DissipationStart);
                                                                            }},
      };
    }

    /// <summary>
    /// Lines are decoded independently; a line produces a record only if at least one of its keys
    /// is in the table, so lines with no known key are dropped.
    /// </summary>
    public List<ProbeData> ToProbeData(List<String> fileContent)
    {
      List<ProbeData> probeDatas = new List<ProbeData>();

      bool isFirst = true;

      fileContent.ForEach(x =>
      {
        // Pairs that do not split into exactly two parts are dropped: in "a=1,b,c=2=3" only a=1
        // survives. ToLookup groups repeated keys in their original order, so every repeat is
        // applied.
        var fields = x.Split(',')
        .Select(part => part.Split('='))
        .Where(part => part.Length == 2)
        .ToLookup(sp => sp[0], sp => sp[1]);

        bool hasValues = false;

        // Only the first line goes through SetDoubleToNAN, whether or not it yields a record;
        // isFirst is cleared either way, and later records start from the zeroed default.
        ProbeData pd = default(ProbeData);
        pd.AreaFactorA = AreafactorA;
        pd.AreaFactorB = AreafactorB;

        if (isFirst)
        {
          pd.SetDoubleToNAN();
          isFirst = false;
        }

        foreach (var group in fields)
        {
          if (DecodeSgfValue.ContainsKey(group.Key))
          {
            hasValues = true;
            foreach (var value in group)
            {
              // A later value for the same key overwrites an earlier one, except for Code, Text
              // and F, which accumulate.
              DecodeSgfValue[group.Key](ref pd, value);
            }
          }
        }
        if (hasValues)
        {
          probeDatas.Add(pd);
        }
      });

      return probeDatas;
    }
  }
}
