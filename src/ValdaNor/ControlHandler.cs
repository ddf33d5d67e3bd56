/*
 * Sets values on WinForms input controls so that an out-of-range value does not throw.
 */
using System;
using System.Windows.Forms;

namespace ValdaNor
{
  public static class ControlHandler
  {
    public static void SetValue(DateTimePicker dateTimePicker, DateTime value)
    {
      // Out-of-range dates are replaced by the current time, not clamped to MinDate or MaxDate.
      if (value > dateTimePicker.MaxDate || value < dateTimePicker.MinDate)
      {
        dateTimePicker.Value = DateTime.Now;
        return;
      }
      dateTimePicker.Value = value;
    }

    public static void SetValue(NumericUpDown numericUpDown, object value)
    {
      if (numericUpDown == null)
      {
        return;
      }

      // A value Convert.ToDecimal rejects, such as the string "abc", leaves val at 0, which is
      // then clamped; with Minimum 1 the control shows 1.
      decimal val = 0;
      try
      {
        val = Convert.ToDecimal(value);
      }
      catch (Exception)
      {
      }

      if (val > numericUpDown.Maximum)
      {
        val = numericUpDown.Maximum;
      }
      if (val < numericUpDown.Minimum)
      {
        val = numericUpDown.Minimum;
      }

      numericUpDown.Value = val;
    }

    public static void SetValue(TrackBar trackbar, int value)
    {
      if (trackbar == null)
      {
        return;
      }

      // Clamps into the track bar range: with 0 to 10, 15 becomes 10 and -3 becomes 0.
      trackbar.Value = value < trackbar.Minimum ? trackbar.Minimum : value > trackbar.Maximum ? trackbar.Maximum : value;
    }

  }
}
