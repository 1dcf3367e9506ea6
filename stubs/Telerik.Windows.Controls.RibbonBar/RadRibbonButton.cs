// Stand-in for the Telerik ribbon controls (not served): the ribbon's buttons.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public static class RibbonBar
    {
        public enum ButtonSize
        {
            Small,
            Medium,
            Large
        }
    }

    /// <summary>
    /// A button that shows its image above its text.
    /// </summary>
    public class RadRibbonButton : Button
    {
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(RadRibbonButton));

        public static readonly DependencyProperty LargeImageProperty =
            DependencyProperty.Register("LargeImage", typeof(ImageSource), typeof(RadRibbonButton));

        public static readonly DependencyProperty SizeProperty =
            DependencyProperty.Register("Size", typeof(RibbonBar.ButtonSize), typeof(RadRibbonButton));

        static RadRibbonButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadRibbonButton), new FrameworkPropertyMetadata(typeof(RadRibbonButton)));
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public ImageSource LargeImage
        {
            get { return (ImageSource)GetValue(LargeImageProperty); }
            set { SetValue(LargeImageProperty, value); }
        }

        public RibbonBar.ButtonSize Size
        {
            get { return (RibbonBar.ButtonSize)GetValue(SizeProperty); }
            set { SetValue(SizeProperty, value); }
        }
    }

    /// <summary>
    /// A ribbon button with an arrow part: clicking the button runs its command, clicking the arrow
    /// opens its drop-down content.
    /// </summary>
    [TemplatePart(Name = "PART_DropDownButton", Type = typeof(ButtonBase))]
    public class RadRibbonSplitButton : RadRibbonButton
    {
        public static readonly DependencyProperty DropDownContentProperty =
            DependencyProperty.Register("DropDownContent", typeof(object), typeof(RadRibbonSplitButton));

        static RadRibbonSplitButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadRibbonSplitButton), new FrameworkPropertyMetadata(typeof(RadRibbonSplitButton)));
        }

        public object DropDownContent
        {
            get { return GetValue(DropDownContentProperty); }
            set { SetValue(DropDownContentProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            var dropDownButton = GetTemplateChild("PART_DropDownButton") as ButtonBase;
            if (dropDownButton != null)
                dropDownButton.Click += (sender, e) => OpenDropDown();
        }

        private void OpenDropDown()
        {
            // Only a ContextMenu held in DropDownContent is opened here, placed below the button.
            // Any other content is ignored, so clicking the arrow then shows nothing. Telerik's
            // split button, by contrast, shows whatever DropDownContent holds in its drop-down
            // popup.
            var menu = DropDownContent as ContextMenu;
            if (menu != null)
            {
                menu.PlacementTarget = this;
                menu.Placement = PlacementMode.Bottom;
                menu.IsOpen = true;
            }
        }
    }
}
