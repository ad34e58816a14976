// Stand-in for Telerik's WinForms controls (Telerik.WinControls, Telerik.WinControls.UI): the form, button,
// text box, page view, desktop alert and context menu that FenneTix's designer code uses, as thin subclasses of
// the Windows Forms ones taking the properties that code sets.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Layouts;

namespace Telerik.WinControls
{
    /// <summary>What a button shows.</summary>
    public enum DisplayStyle
    {
        None,
        Image,
        Text,
        ImageAndText
    }

    /// <summary>How an element sizes itself.</summary>
    public enum RadAutoSizeMode
    {
        FitToAvailableSize,
        WrapAroundChildren
    }

    /// <summary>A menu entry; its Click fires when it is chosen.</summary>
    public class RadItem : ToolStripMenuItem
    {
    }
}

namespace Telerik.WinControls.Layouts
{
    /// <summary>The root element of a control, holding its shape and sizing settings.</summary>
    public class RootRadElement
    {
        public bool ApplyShapeToControl { get; set; }

        public RadAutoSizeMode AutoSizeMode { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadButton : Button, ISupportInitialize
    {
        private DisplayStyle _displayStyle = DisplayStyle.ImageAndText;

        /// <summary>Image shows the image alone, without the text.</summary>
        public DisplayStyle DisplayStyle
        {
            get { return _displayStyle; }
            set { _displayStyle = value; Invalidate(); }
        }

        public ContentAlignment ImageAlignment
        {
            get { return ImageAlign; }
            set { ImageAlign = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_displayStyle != DisplayStyle.Image || Image == null)
            {
                base.OnPaint(e);
                return;
            }
            ButtonRenderer.DrawButton(e.Graphics, ClientRectangle, System.Windows.Forms.VisualStyles.PushButtonState.Normal);
            e.Graphics.DrawImage(Image, (Width - Image.Width) / 2, (Height - Image.Height) / 2, Image.Width, Image.Height);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Which buttons the page strip shows.</summary>
    [System.Flags]
    public enum StripViewButtons
    {
        None = 0,
        All = -1
    }

    /// <summary>How the strip items are sized.</summary>
    public enum StripViewItemFitMode
    {
        None
    }

    /// <summary>Side of the page view where the strip sits.</summary>
    public enum StripViewAlignment
    {
        Top,
        Left,
        Right,
        Bottom
    }

    /// <summary>The strip of page tabs of a RadPageView.</summary>
    public class RadPageViewStripElement
    {
        private readonly RadPageView _owner;

        internal RadPageViewStripElement(RadPageView owner)
        {
            _owner = owner;
        }

        public StripViewButtons StripButtons { get; set; }

        public StripViewItemFitMode ItemFitMode { get; set; }

        private static readonly TabAlignment[] _alignments = { TabAlignment.Top, TabAlignment.Left, TabAlignment.Right, TabAlignment.Bottom };

        public StripViewAlignment StripAlignment
        {
            get { return (StripViewAlignment)System.Array.IndexOf(_alignments, _owner.Alignment); }
            set { _owner.Alignment = _alignments[(int)value]; }
        }
    }

    /// <summary>Pages shown as tabs; a page's Parent is its RadPageView.</summary>
    public class RadPageView : TabControl, ISupportInitialize
    {
        private readonly RadPageViewStripElement _strip;

        public RadPageView()
        {
            _strip = new RadPageViewStripElement(this);
        }

        public RadPageViewPage SelectedPage
        {
            get { return SelectedTab as RadPageViewPage; }
            set { SelectedTab = value; }
        }

        /// <summary>The view's only child element, its strip.</summary>
        public RadPageViewStripElement GetChildAt(int index)
        {
            return _strip;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadPageViewPage : TabPage
    {
        /// <summary>Size of the page's tab in the strip.</summary>
        public SizeF ItemSize { get; set; }
    }

    /// <summary>Where a desktop alert pops up.</summary>
    public enum AlertScreenPosition
    {
        TopLeft,
        TopCenter,
        TopRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    public class RadDesktopAlert : Component
    {
        public RadDesktopAlert(IContainer container)
        {
            container.Add(this);
        }

        public AlertScreenPosition ScreenPosition { get; set; }
    }

    public class RadDropDownMenu : ContextMenuStrip
    {
    }

    /// <summary>A context menu: its items live in its DropDown, which is what is shown.</summary>
    public class RadContextMenu : Component
    {
        public RadContextMenu(IContainer container)
        {
            container.Add(this);
        }

        public RadDropDownMenu DropDown { get; } = new RadDropDownMenu();

        public ToolStripItemCollection Items
        {
            get { return DropDown.Items; }
        }
    }

    public class RadMenuItem : RadItem
    {
        public bool UseCompatibleTextRendering { get; set; }
    }
}
