// DevComponents DotNetBar（商业控件库，没有可用的包）的替身：只有 Form1.Designer.cs 创建的控件，
// 各自就是对应的 WinForms 控件，设计器设置的外观属性只是保存下来，不改变画法。
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { Office2007 }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eBorderType { SingleLine }
    public enum eButtonColor { OrangeWithBackground }

    public class ColorSchemeColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class PanelStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorSchemeColor BackColor1 { get; } = new ColorSchemeColor();
        public ColorSchemeColor BackColor2 { get; } = new ColorSchemeColor();
        public ColorSchemeColor BorderColor { get; } = new ColorSchemeColor();
        public ColorSchemeColor ForeColor { get; } = new ColorSchemeColor();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public PanelStyle Style { get; } = new PanelStyle();
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
    }

    public class LabelX : Label
    {
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxBorder
    {
        public string Class { get; set; }
    }

    public class TextBoxX : TextBox
    {
        public TextBoxBorder Border { get; } = new TextBoxBorder();
    }

    public class DataGridViewX : DataGridView
    {
    }
}
