/*
 * A WinForms control for dotted IPv4 input, made of four borderless three-character text boxes
 * with dot labels between them. Text joins the boxes on dots when read and splits on dots when
 * set. The key and text handlers allow only digits, clamp each box at 255 and move focus forward
 * through NextBox as the user types.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace 汉江的IP自由换.IP_Control
{
    /// <summary>
    /// IP地址输入框：四个数字格，中间用点隔开
    /// </summary>
    public class uc_ip_control : UserControl
    {
        TextBox[] boxes = new TextBox[4];
        public uc_ip_control()
        {
            BackColor = Color.White;
            BorderStyle = BorderStyle.Fixed3D;
            for (int i = 0; i < 4; i++)
            {
                boxes[i] = new TextBox();
                boxes[i].BorderStyle = BorderStyle.None;
                boxes[i].MaxLength = 3;
                boxes[i].TextAlign = HorizontalAlignment.Center;
                // Box i sits at x = 4 + 35i (4, 39, 74, 109); the dot after it sits at 32 + 35i
                // and fills the 7-pixel gap before the next box.
                boxes[i].SetBounds(4 + i * 35, 6, 28, 16);
                boxes[i].KeyPress += box_KeyPress;
                boxes[i].TextChanged += box_TextChanged;
                Controls.Add(boxes[i]);
                if (i < 3)
                {
                    Label dot = new Label();
                    dot.Text = ".";
                    dot.SetBounds(32 + i * 35, 6, 7, 16);
                    Controls.Add(dot);
                }
            }
        }
        /// <summary>
        /// "a.b.c.d"，四格都空时为""
        /// </summary>
        public override string Text
        {
            // Only a fully empty control gives ""; a partly filled one keeps its empty parts, for
            // example "192..1.".
            get { return boxes.All(b => b.Text == "") ? "" : string.Join(".", boxes.Select(b => b.Text)); }
            set
            {
                // Null counts as "", missing parts clear their box and parts past the fourth are
                // ignored. MaxLength does not limit text set in code, but TextChanged still turns
                // a value like "1234" into "255".
                string[] parts = (value ?? "").Split('.');
                for (int i = 0; i < 4; i++)
                {
                    boxes[i].Text = i < parts.Length ? parts[i] : "";
                }
            }
        }
        //只能输入数字，本格输入过数字后输入点跳到下一格（刚跳过来时的点不再跳）
        void box_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox box = (TextBox)sender;
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                // This is false for an empty box and for a box whose text is fully selected, which
                // is the state NextBox leaves behind, so a dot typed right after an automatic jump
                // is swallowed.
                if (box.SelectionLength < box.TextLength)
                {
                    NextBox(box);
                }
            }
            else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // Control characters such as Backspace pass through.
                e.Handled = true;
            }
        }
        //超过255的不保留，输满三位跳到下一格
        void box_TextChanged(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            int number;
            if (int.TryParse(box.Text, out number) && number > 255)
            {
                // Setting Text raises TextChanged again; "255" parses to 255, so the recursion
                // ends there.
                box.Text = "255";
            }
            // Focus moves only while this box has focus, so filling boxes through the Text
            // property does not move focus.
            if (box.Text.Length == 3 && box.Focused)
            {
                NextBox(box);
            }
        }
        void NextBox(TextBox box)
        {
            int i = Array.IndexOf(boxes, box);
            // In the last box there is no next box, so focus stays where it is.
            if (i < 3)
            {
                boxes[i + 1].Focus();
                boxes[i + 1].SelectAll();
            }
        }
    }
}
