// Stand-in for DevComponents.DotNetBar, a WinForms control library that no package registry here
// serves. Only what multiple_meter's Login window uses: LabelX with BackgroundStyle.CornerType,
// ButtonX with ColorTable and Style, and the three enum values they are given. The controls draw
// as a plain Label and Button; the extra settings are kept and have no effect.
namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square }
    public enum eButtonColor { OrangeWithBackground }
    public enum eDotNetBarStyle { StyleManagerControlled }

    public class LabelBackground
    {
        public eCornerType CornerType { get; set; }
    }

    public class LabelX : System.Windows.Forms.Label
    {
        public LabelBackground BackgroundStyle { get; } = new LabelBackground();
    }

    public class ButtonX : System.Windows.Forms.Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }
}
