/*
 * Adds a clamping setter over NumericUpDown, so values outside Minimum and Maximum are pinned to
 * the nearest bound rather than rejected by Value.
 */
namespace System.Windows.Forms
{
    /// <summary>
    /// Custom numericupdown with min, max and Val for testing little values.
    /// </summary>
    internal class NumericUpDownMinMax : NumericUpDown
    {
        public decimal Val
        {
            get
            {
                return Value;
            }
            set
            {
                decimal temp = value;

                // For example, with a range of 0 to 10, setting 12 stores 10 and setting -3 stores
                // 0.
                if (temp > Maximum)
                {
                    temp = Maximum;
                }

                if (temp < Minimum)
                {
                    temp = Minimum;
                }

                Value = temp;
            }
        }

        public void SetValue(double value)
        {
            Val = (decimal)value;
        }
    }
}
