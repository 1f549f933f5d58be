// STAND-IN: a plain replacement for CCWin (CSkin), the closed third-party skin library that no
// registry serves. Each control derives from the matching Windows Forms control and holds, as plain
// properties, the appearance settings that MainForm.InitializeComponent sets; it draws no skin.
// What MainForm relies on is real: SkinTextBox shows an editable TextBox (SkinTxt) and forwards its
// text settings to it, and SkinButton.BaseColor is the colour the button shows.
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinClass
{
    public enum ControlState { Normal, Focused }

    public enum RoundStyle { All }
}

namespace CCWin.SkinControl
{
    public enum AnimationType { HorizSlide }

    public class SkinSplitContainer : SplitContainer
    {
        public Color LineBack { get; set; }
        public Color LineBack2 { get; set; }
    }

    public class SkinTabControl : TabControl
    {
        public enum ePageImagePosition { Left }

        public AnimationType AnimatorType { get; set; }
        public Rectangle CloseRect { get; set; }
        public Image HeadBack { get; set; }
        public Point ImgTxtOffset { get; set; }
        public Image PageArrowDown { get; set; }
        public Image PageArrowHover { get; set; }
        public Image PageCloseHover { get; set; }
        public Image PageCloseNormal { get; set; }
        public Image PageDown { get; set; }
        public Color PageDownTxtColor { get; set; }
        public Image PageHover { get; set; }
        public Color PageHoverTxtColor { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public Image PageNorml { get; set; }
    }

    public class SkinTabPage : TabPage
    {
        public Image TabItemImage { get; set; }
    }

    public class SkinButton : Button
    {
        /// <summary>
        /// The colour the button shows.
        /// </summary>
        public Color BaseColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
        public Color BorderColor { get; set; }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Color DownBaseColor { get; set; }
        public Color InnerBorderColor { get; set; }
        public bool IsDrawBorder { get; set; }
        public bool IsDrawGlass { get; set; }
        public Image MouseBack { get; set; }
        public Color MouseBaseColor { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinCheckBox : CheckBox
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public bool LightEffect { get; set; }
        public Color LightEffectBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
    }

    public class SkinPanel : Panel
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinPictureBox : PictureBox
    {
    }

    public class SkinMenuStrip : MenuStrip
    {
        public Color Arrow { get; set; }
        public Color Back { get; set; }
        public int BackRadius { get; set; }
        public Rectangle BackRectangle { get; set; }
        public Color Base { get; set; }
        public Color BaseFore { get; set; }
        public bool BaseForeAnamorphosis { get; set; }
        public int BaseForeAnamorphosisBorder { get; set; }
        public Color BaseForeAnamorphosisColor { get; set; }
        public Color BaseHoverFore { get; set; }
        public bool BaseItemAnamorphosis { get; set; }
        public Color BaseItemBorder { get; set; }
        public bool BaseItemBorderShow { get; set; }
        public Image BaseItemDown { get; set; }
        public Color BaseItemHover { get; set; }
        public Image BaseItemMouse { get; set; }
        public Color BaseItemPressed { get; set; }
        public int BaseItemRadius { get; set; }
        public RoundStyle BaseItemRadiusStyle { get; set; }
        public Color BaseItemSplitter { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Fore { get; set; }
        public Color HoverFore { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public Color ItemBorder { get; set; }
        public bool ItemBorderShow { get; set; }
        public Color ItemHover { get; set; }
        public Color ItemPressed { get; set; }
        public int ItemRadius { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Color TitleColor { get; set; }
        public int TitleRadius { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }
    }

    /// <summary>
    /// A TextBox with a watermark text, as SkinTextBox holds it.
    /// </summary>
    public class WaterTextBox : TextBox
    {
        /// <summary>
        /// This stub only stores WaterText and WaterColor and never paints them. The CSkin
        /// WaterTextBox draws the watermark text in WaterColor while the box is empty.
        /// </summary>
        public Color WaterColor { get; set; }
        public string WaterText { get; set; }
    }

    /// <summary>
    /// A panel that shows the editable TextBox SkinTxt; the text settings are SkinTxt's.
    /// </summary>
    public class SkinTextBox : Panel
    {
        private readonly WaterTextBox skinTxt = new WaterTextBox();

        public SkinTextBox()
        {
            Controls.Add(skinTxt);
        }

        public WaterTextBox SkinTxt { get { return skinTxt; } }

        public override string Text
        {
            get { return skinTxt.Text; }
            set { skinTxt.Text = value; }
        }
        public bool ReadOnly { get { return skinTxt.ReadOnly; } set { skinTxt.ReadOnly = value; } }
        public int MaxLength { get { return skinTxt.MaxLength; } set { skinTxt.MaxLength = value; } }
        public bool Multiline { get { return skinTxt.Multiline; } set { skinTxt.Multiline = value; } }
        public string[] Lines { get { return skinTxt.Lines; } set { skinTxt.Lines = value; } }
        public HorizontalAlignment TextAlign { get { return skinTxt.TextAlign; } set { skinTxt.TextAlign = value; } }
        public bool WordWrap { get { return skinTxt.WordWrap; } set { skinTxt.WordWrap = value; } }
        public ScrollBars ScrollBars { get { return skinTxt.ScrollBars; } set { skinTxt.ScrollBars = value; } }
        public Color WaterColor { get { return skinTxt.WaterColor; } set { skinTxt.WaterColor = value; } }
        public string WaterText { get { return skinTxt.WaterText; } set { skinTxt.WaterText = value; } }

        /// <summary>
        /// Puts the caret into SkinTxt.
        /// </summary>
        public new bool Focus()
        {
            return skinTxt.Focus();
        }

        public Image DownBack { get; set; }
        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public ControlState IconMouseState { get; set; }
        /// <summary>
        /// This stub only stores IsPasswordChat and IsSystemPasswordChar and never passes them to
        /// SkinTxt, so typed text stays visible. In CSkin these two properties set the password
        /// masking of the inner text box.
        /// </summary>
        public char IsPasswordChat { get; set; }
        public bool IsSystemPasswordChar { get; set; }
        public Image MouseBack { get; set; }
        public ControlState MouseState { get; set; }
        public Image NormlBack { get; set; }
    }
}
