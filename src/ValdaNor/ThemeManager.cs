/*
 * Recolours a Windows Forms control tree for a dark or light look, chosen by the
 * UserSettingsHandler.UseDarkTheme flag, which each public entry point reads once per call. Apply
 * walks the tree depth-first: each control is recoloured by its type through ApplyDark or
 * ApplyLight before its children are visited. A Chart is instead handed to ApplyChartTheme and its
 * children are not visited. Both passes share the palette fields below. Header labels are
 * recognised by their current back colour, so the result depends on colours set earlier, whether
 * by the designer or by a previous theme pass.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using UserSettings;

namespace ValdaNor
{
    public static class ThemeManager
    {
        /// <summary>
        /// Dark palette of fixed RGB values, shared by the control and chart passes; Dark_Header
        /// also acts as a marker that IsHeaderLabel recognises on later passes.
        /// </summary>
        public static readonly Color Dark_Background = Color.FromArgb(30, 30, 30);
        public static readonly Color Dark_Surface = Color.FromArgb(45, 45, 45);
        public static readonly Color Dark_SurfaceHigh = Color.FromArgb(68, 68, 68);
        public static readonly Color Dark_Header = Color.FromArgb(37, 37, 37);
        public static readonly Color Dark_Accent = Color.FromArgb(0, 174, 66);
        public static readonly Color Dark_TextPrimary = Color.FromArgb(232, 232, 232);
        public static readonly Color Dark_TextSecondary = Color.FromArgb(144, 144, 144);
        public static readonly Color Dark_Input = Color.FromArgb(62, 62, 62);
        public static readonly Color Dark_Border = Color.FromArgb(72, 72, 72);
        public static readonly Color Dark_Button = Color.FromArgb(56, 56, 56);
        public static readonly Color Dark_ButtonHover = Color.FromArgb(74, 74, 74);
        public static readonly Color Dark_ButtonPressed = Color.FromArgb(0, 138, 51);

        /// <summary>
        /// Light palette; several entries are system colours, so they follow the Windows colour
        /// scheme rather than fixed values, and Light_Header doubles as the header-label marker in
        /// light mode.
        /// </summary>
        public static readonly Color Light_Background = SystemColors.Control;
        public static readonly Color Light_Surface = Color.White;
        public static readonly Color Light_SurfaceHigh = Color.FromArgb(240, 240, 240);
        public static readonly Color Light_Header = Color.FromArgb(220, 220, 220);
        public static readonly Color Light_Text = Color.Black;
        public static readonly Color Light_Input = SystemColors.Window;
        public static readonly Color Light_Border = Color.Gray;
        public static readonly Color Light_Button = SystemColors.Control;


        /// <summary>
        /// Apply the selected theme (dark or light)
        /// </summary>
        public static void Apply(Control root)
        {
            // The setting is read once here and passed down, so every control in the tree gets the
            // same mode.
            ApplyRecursive(root, UserSettingsHandler.UseDarkTheme);
        }

        private static void ApplyRecursive(Control ctrl, bool dark)
        {
            // Charts are coloured entirely by ApplyChartTheme and returned early, so neither
            // SetColors nor the child loop touches the chart itself or anything nested inside it.
            if (ctrl is Chart chart)
            {
                ApplyChartTheme(chart, dark);
                return;
            }

            // Default color setting
            SetColors(ctrl, dark);

            // Iterate through child controls
            foreach (Control child in ctrl.Controls)
            {
                // Parents are coloured before children, and a TabControl's pages arrive here as
                // its children, so the TabPage cases below are reached.
                ApplyRecursive(child, dark);
            }
        }

        /// <summary>
        /// Lets a single chart be themed on its own, without walking a whole form, using the same
        /// setting as Apply.
        /// </summary>
        public static void ApplyChartTheme(Chart chart)
        {
            ApplyChartTheme(chart, UserSettingsHandler.UseDarkTheme);
        }

        private static void ApplyChartTheme(Chart chart, bool dark)
        {
            // Four colours drive the whole chart: bg for the chart, its areas and legends; fore
            // for text, axis lines and tick marks; grid for major grid lines; and border for area
            // borders. Series colours are not touched.
            Color bg = dark ? Dark_Surface : Color.White;
            Color fore = dark ? Dark_TextPrimary : Color.Black;
            Color grid = dark ? Dark_SurfaceHigh : Color.LightGray;
            Color border = dark ? Dark_Border : Color.Black;

            chart.BackColor = bg;

            foreach (ChartArea area in chart.ChartAreas)
            {
                area.BackColor = bg;
                area.BorderColor = border;

                // X axis
                area.AxisX.LabelStyle.ForeColor = fore;
                area.AxisX.LineColor = fore;
                area.AxisX.MajorGrid.LineColor = grid;
                area.AxisX.MajorTickMark.LineColor = fore;

                // X2 axis
                area.AxisX2.LabelStyle.ForeColor = fore;
                area.AxisX2.LineColor = fore;
                area.AxisX2.MajorGrid.LineColor = grid;
                area.AxisX2.MajorTickMark.LineColor = fore;

                // Y axis
                area.AxisY.LabelStyle.ForeColor = fore;
                area.AxisY.LineColor = fore;
                area.AxisY.MajorGrid.LineColor = grid;
                area.AxisY.MajorTickMark.LineColor = fore;

                // Y2 axis
                area.AxisY2.LabelStyle.ForeColor = fore;
                area.AxisY2.LineColor = fore;
                area.AxisY2.MajorGrid.LineColor = grid;
                area.AxisY2.MajorTickMark.LineColor = fore;
            }

            // Titles only get a fore colour; their background is left as it is.
            foreach (Title title in chart.Titles)
            {
                title.ForeColor = fore;
            }

            foreach (Legend legend in chart.Legends)
            {
                legend.BackColor = bg;
                legend.ForeColor = fore;
            }
        }

        private static void SetColors(Control ctrl, bool dark)
        {
            if (dark) ApplyDark(ctrl);
            else ApplyLight(ctrl);
        }

        private static bool IsHeaderLabel(Label lbl)
        {
            // A label counts as a header by its current back colour: one of the two light greys
            // listed, or either theme's header colour. Matching both theme colours keeps headers
            // recognisable across switches. For example, a dark pass turns a Gainsboro label into
            // Dark_Header, and a later light pass still matches Dark_Header and sets Light_Header.
            // Any other back colour is treated as a plain label.
            return
                lbl.BackColor == Color.Gainsboro ||
                lbl.BackColor == Color.FromArgb(240, 240, 240) ||
                lbl.BackColor == Dark_Header ||
                lbl.BackColor == Light_Header;
        }

        private static void ApplyDark(Control ctrl)
        {
            // Each case sets only the properties it lists, and everything else keeps its previous
            // value. ApplyLight therefore has to reset the FlatStyle and visual-style settings
            // that this method changes.
            switch (ctrl)
            {
                case Form f:
                    f.BackColor = Dark_Background;
                    f.ForeColor = Dark_TextPrimary;
                    break;

                case TabControl tab:
                    tab.BackColor = Dark_Surface;
                    tab.ForeColor = Dark_TextPrimary;
                    break;

                case TabPage page:
                    page.BackColor = Dark_Surface;
                    page.ForeColor = Dark_TextPrimary;
                    break;

                case TableLayoutPanel tlp:
                    tlp.BackColor = Dark_Surface;
                    tlp.ForeColor = Dark_TextPrimary;
                    break;

                case Panel panel:
                    panel.BackColor = Dark_Surface;
                    panel.ForeColor = Dark_TextPrimary;
                    break;

                case Label lbl:
                    lbl.BackColor = IsHeaderLabel(lbl) ? Dark_Header : Dark_Surface;
                    lbl.ForeColor = Dark_TextPrimary;
                    break;

                case Button btn:
                    btn.BackColor = Dark_Button;
                    btn.ForeColor = Dark_TextPrimary;
                    // FlatAppearance colours (border, hover, pressed) are only drawn with the Flat
                    // style; ApplyLight switches buttons back to Standard.
                    btn.FlatStyle = FlatStyle.Flat;

                    btn.FlatAppearance.BorderColor = Dark_Border;
                    btn.FlatAppearance.MouseOverBackColor = Dark_ButtonHover;
                    btn.FlatAppearance.MouseDownBackColor = Dark_ButtonPressed;
                    break;

                case ComboBox cb:
                    cb.BackColor = Dark_Input;
                    cb.ForeColor = Dark_TextPrimary;
                    break;

                case TextBox tb:
                    tb.BackColor = Dark_Input;
                    tb.ForeColor = Dark_TextPrimary;
                    break;

                case NumericUpDown num:
                    num.BackColor = Dark_Input;
                    num.ForeColor = Dark_TextPrimary;
                    break;

                case TrackBar tbar:
                    // A TrackBar only takes a back colour here; its fore colour is left unchanged.
                    tbar.BackColor = Dark_Surface;
                    break;

                case CheckedListBox clb:
                    clb.BackColor = Dark_Input;
                    clb.ForeColor = Dark_TextPrimary;
                    break;

                // These three types are left untouched in dark mode and keep whatever colours they
                // already have, although ApplyLight does set TreeView and DataGridView colours.
                case TreeView tv:
                case DataGridView dgv:
                case ProgressBar pb:
                    break;
                case GroupBox gb:
                    gb.BackColor = Dark_Surface;
                    gb.ForeColor = Dark_TextPrimary;
                    break;

                case PictureBox pic:
                    // Transparent so the parent's surface colour shows behind the image.
                    pic.BackColor = Color.Transparent;
                    break;

                // Tested before the general CheckBox case. Every back and flat-appearance colour
                // is transparent, in both themes, so the parent's background shows through in
                // every state.
                case CheckBoxOnOff cbOnOff:
                    cbOnOff.BackColor = Color.Transparent;
                    cbOnOff.FlatAppearance.CheckedBackColor = Color.Transparent;
                    cbOnOff.FlatAppearance.MouseDownBackColor = Color.Transparent;
                    cbOnOff.FlatAppearance.MouseOverBackColor = Color.Transparent;
                    break;

                case System.Windows.Forms.CheckBox chk:
                    chk.BackColor = Dark_Surface;
                    chk.ForeColor = Dark_TextPrimary;
                    chk.FlatStyle = FlatStyle.Flat;
                    chk.FlatAppearance.BorderColor = Dark_Border;
                    // Checked, pressed and hover states all share Dark_SurfaceHigh, one step
                    // lighter than the Dark_Surface background.
                    chk.FlatAppearance.CheckedBackColor = Dark_SurfaceHigh;
                    chk.FlatAppearance.MouseDownBackColor = Dark_SurfaceHigh;
                    chk.FlatAppearance.MouseOverBackColor = Dark_SurfaceHigh;
                    break;

                case RadioButton radio:
                    radio.ForeColor = Dark_TextPrimary;
                    radio.FlatStyle = FlatStyle.Flat;
                    radio.FlatAppearance.BorderSize = 0;
                    radio.FlatAppearance.MouseOverBackColor = Dark_SurfaceHigh;
                    radio.FlatAppearance.MouseDownBackColor = Dark_ButtonPressed;
                    // Both branches use Dark_Accent for the checked state; they differ only in the
                    // resting back colour, which is button grey for button-style radios and the
                    // surface colour for plain ones.
                    if (radio.Appearance == Appearance.Button)
                    {
                        radio.BackColor = Dark_Button;
                        radio.FlatAppearance.CheckedBackColor = Dark_Accent;
                    }
                    else
                    {
                        radio.BackColor = Dark_Surface;
                        radio.FlatAppearance.CheckedBackColor = Dark_Accent;
                    }
                    break;

                default:
                    // Any control type not matched above gets the surface and primary text
                    // colours.
                    ctrl.BackColor = Dark_Surface;
                    ctrl.ForeColor = Dark_TextPrimary;
                    break;
            }
        }

        private static void ApplyLight(Control ctrl)
        {
            // Same first-match order as ApplyDark, but here the order has an effect. A TabPage is
            // also a Panel, and matching the Panel case first would give it white instead of
            // Light_Background and would skip its visual-style flag.
            switch(ctrl)
            {
                case Form f:
                    f.BackColor = Light_Background;
                    f.ForeColor = Light_Text;
                    break;

                case TabControl tab:
                    tab.BackColor = Light_Background;
                    tab.ForeColor = Light_Text;
                    break;

                case TabPage page:
                    page.BackColor = Light_Background;
                    page.ForeColor = Light_Text;
                    // With visual styles on, the page is drawn with the system tab background
                    // rather than BackColor.
                    page.UseVisualStyleBackColor = true;
                    break;

                case TableLayoutPanel tlp:
                    tlp.BackColor = Color.White;
                    tlp.ForeColor = Light_Text;
                    break;

                case Panel panel:
                    panel.BackColor = Color.White;
                    panel.ForeColor = Light_Text;
                    break;

                case Label lbl:
                    lbl.BackColor = IsHeaderLabel(lbl) ? Light_Header : Color.White;
                    lbl.ForeColor = Light_Text;
                    break;

                case Button btn:
                    btn.BackColor = Light_Button;
                    btn.ForeColor = Light_Text;
                    // Standard style together with UseVisualStyleBackColor restores the system
                    // button look after a dark pass made the button Flat.
                    btn.FlatStyle = FlatStyle.Standard;
                    btn.UseVisualStyleBackColor = true;
                    break;

                case ComboBox cb:
                    cb.BackColor = Light_Input;
                    cb.ForeColor = Light_Text;
                    break;

                case TextBox tb:
                    tb.BackColor = Light_Input;
                    tb.ForeColor = Light_Text;
                    break;

                case NumericUpDown num:
                    num.BackColor = Light_Input;
                    num.ForeColor = Light_Text;
                    break;

                case TrackBar tbar:
                    tbar.BackColor = Light_Background;
                    break;


                case CheckedListBox clb:
                    clb.BackColor = Light_Input;
                    clb.ForeColor = Light_Text;
                    break;

                case TreeView tv:
                    tv.BackColor = Light_Input;
                    tv.ForeColor = Light_Text;
                    break;

                case DataGridView dgv:
                    // The grid keeps its background, cell styles and header styles separately from
                    // BackColor, so each is set explicitly to a system colour.
                    dgv.BackgroundColor = SystemColors.Window;
                    dgv.GridColor = SystemColors.ControlDark;

                    // 기본 셀 스타일
                    dgv.DefaultCellStyle.BackColor = SystemColors.Window;
                    dgv.DefaultCellStyle.ForeColor = Light_Text;

                    // 컬럼 헤더 스타일
                    dgv.ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Control;
                    dgv.ColumnHeadersDefaultCellStyle.ForeColor = Light_Text;

                    // 행 헤더 스타일
                    dgv.RowHeadersDefaultCellStyle.BackColor = SystemColors.Control;
                    dgv.RowHeadersDefaultCellStyle.ForeColor = Light_Text;

                    // When visual styles are active, header cells are drawn with them and the
                    // header style colours set above give way.
                    dgv.EnableHeadersVisualStyles = true;
                    break;

                case GroupBox gb:
                    gb.BackColor = Color.White;
                    gb.ForeColor = Light_Text;
                    break;

                case ProgressBar pb:
                    // A ProgressBar is left with its current colours.
                    break;

                case PictureBox pic:
                    pic.BackColor = Color.Transparent;
                    break;

                case CheckBoxOnOff cbOnOff:
                    cbOnOff.BackColor = Color.Transparent;
                    cbOnOff.FlatAppearance.CheckedBackColor = Color.Transparent;
                    cbOnOff.FlatAppearance.MouseDownBackColor = Color.Transparent;
                    cbOnOff.FlatAppearance.MouseOverBackColor = Color.Transparent;
                    break;


                case System.Windows.Forms.CheckBox chk:
                    // The checkbox stays Flat in light mode too. Its own back colour is
                    // transparent, while its border and state colours are white, so it blends with
                    // the white panels set above.
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Light_Text;
                    
                    chk.FlatStyle = FlatStyle.Flat;
                    chk.FlatAppearance.BorderColor = Color.White;
                    chk.FlatAppearance.CheckedBackColor = Color.White;
                    chk.FlatAppearance.MouseDownBackColor = Color.White;
                    chk.FlatAppearance.MouseOverBackColor = Color.White;
                    break;

                case RadioButton radio:
                    radio.ForeColor = Light_Text;
                    // Button-style radios keep a flat toggle look that shows Dark_Accent when
                    // checked, in either theme. Plain radios go back to Standard style with
                    // visual-style rendering.
                    if (radio.Appearance == Appearance.Button)
                    {
                        radio.BackColor = Color.WhiteSmoke;
                        radio.FlatStyle = FlatStyle.Flat;
                        radio.FlatAppearance.BorderSize = 0;
                        radio.FlatAppearance.CheckedBackColor = Dark_Accent;
                        radio.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
                        radio.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
                    }
                    else
                    {
                        radio.BackColor = Color.White;
                        radio.FlatStyle = FlatStyle.Standard;
                        radio.UseVisualStyleBackColor = true;
                    }
                    break;


                default:
                    // Any unmatched control gets a white background and black text.
                    ctrl.BackColor = Color.White;
                    ctrl.ForeColor = Light_Text;
                    break;
            }
        }
    }
}
