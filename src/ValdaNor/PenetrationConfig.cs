/*
 * Holds penetration test settings; both full-flow correction factors start at 1.0, while the other
 * values keep their type defaults until set.
 */
using System;

namespace ValdaNor
{
  public class PenetrationConfig
  {
   public double FullFlowCorrectionFactorDownward { get; set; } = 1.0;
    public double FullFlowCorrectionFactorReverse { get; set; } = 1.0;
    public Transmission ScanMode { get; set; }
    public Transmission DecodeMode { get; set; }
    public DepthEncoderMode DepthEncoderMode { get; set; }
    public Boolean IsBidirectional { get; set; }

    public double TipArea { get; set; }

    public int LoggingInterval { get; set; }
  }
}
