/*
 * Shows a time field as a tappable placeholder plus a native time selector. Tapping the
 * placeholder focuses the selector elements. A change to the selector's Time is caught through
 * PropertyChanged and written into Time and HasPickedTime, which both bind two-way. Time appears
 * only as text, built by adding the span to today's date and applying UI_TIME_FORMAT.
 * HasPickedTime switches the layout between the time frame and TimeSelectorRow.
 */
using SelsaTor.Common;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThemeTimePicker : ContentView
    {

        public static BindableProperty TimeProperty = BindableProperty.Create(propertyName: "Time", returnType: typeof(TimeSpan), typeof(ThemeTimePicker), defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnTimePropertyChanged);

        public TimeSpan Time
        {
            get { return (TimeSpan)GetValue(TimeProperty); }
            set 
            {
                // Adding the span to midnight today turns it into a formattable time: 14:30
                // becomes today at 14:30. A span of 25 hours rolls into tomorrow at 01:00, so a
                // time-only format shows 01:00.
                TimeSelectorText.Text = DateTime.Today.Add((TimeSpan)value).ToString(Constants.UI_TIME_FORMAT);
            }
        }

        /// <summary>
        /// The inner TimeSelector's own changes are written back through the Time property, whose
        /// callback shows them in the same format, and mark the time as picked.
        /// </summary>
        protected void TimeSelector_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only an exact, ordinal match on "Time" counts; other property changes on the
            // selector are ignored.
            if (e.PropertyName.Equals("Time", StringComparison.Ordinal))
            {
                // Setting through TimeProperty runs OnTimePropertyChanged, which refreshes the
                // text, and the two-way binding pushes the time to the source.
                SetValue(TimeProperty, TimeSelector.Time);
                // Any Time change on the selector counts as picked; nothing in this view sets the
                // flag back to false.
                SetValue(HasPickedTimeProperty, true);
            }
        }

        /// <summary>
        /// Uses the same formatting as the Time setter, so both paths show identical text.
        /// </summary>
        private static void OnTimePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ThemeTimePicker)bindable).TimeSelectorText.Text = (DateTime.Today.Add((TimeSpan)newValue)).ToString(Constants.UI_TIME_FORMAT);
        }


        public static BindableProperty PlaceholderProperty = BindableProperty.Create(propertyName: "Placeholder", returnType: typeof(string), typeof(ThemeTimePicker), propertyChanged: OnPlaceholderPropertyChanged);

        public string Placeholder
        {
            get { return (string)GetValue(PlaceholderProperty); }
            set { TimeSelectorPlaceholder.Text = value; }
        }

        private static void OnPlaceholderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ThemeTimePicker)bindable).TimeSelectorPlaceholder.Text = (string)newValue;
        }


        public static BindableProperty PlaceholderColorProperty = BindableProperty.Create(propertyName: "PlaceholderColor", returnType: typeof(Color), typeof(ThemeTimePicker), propertyChanged: OnPlaceholderColorPropertyChanged);

        public Color PlaceholderColor
        {
            // The placeholder is looked up by name and cast to Button, the type the change
            // callback also uses.
            set { ((Button)this.FindByName("TimeSelectorPlaceholder")).TextColor = (Color)value; }
        }

        private static void OnPlaceholderColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ThemeTimePicker)bindable).TimeSelectorPlaceholder.TextColor = (Color)newValue;
        }


        public static BindableProperty HasPickedTimeProperty = BindableProperty.Create(propertyName: "HasPickedTime", returnType: typeof(bool), typeof(ThemeTimePicker), defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnHasPickedTimePropertyChanged);

        public bool HasPickedTime
        {
            get { return (bool)GetValue(HasPickedTimeProperty); }
            set 
            {
                // True shows the time frame and collapses TimeSelectorRow to zero height; false
                // hides the frame and sizes that row to its content.
                if ((bool)value)
                {
                    TimeSelectorFrame.IsVisible = true;
                    TimeSelectorRow.Height = new GridLength(0);
                }
                else
                {
                    TimeSelectorFrame.IsVisible = false;
                    TimeSelectorRow.Height = new GridLength(1, GridUnitType.Auto);
                }
            }
        }

        private static void OnHasPickedTimePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Mirrors the HasPickedTime setter, so a change to this layout switch must be made in
            // both places.
            if ((bool)newValue)
            {
                ((ThemeTimePicker)bindable).TimeSelectorFrame.IsVisible = true;
                ((ThemeTimePicker)bindable).TimeSelectorRow.Height = new GridLength(0);
            }
            else
            {
                ((ThemeTimePicker)bindable).TimeSelectorFrame.IsVisible = false;
                ((ThemeTimePicker)bindable).TimeSelectorRow.Height = new GridLength(1, GridUnitType.Auto);
            }
        }





        public ThemeTimePicker()
        {
            InitializeComponent();
        }

        protected void TimeSelectorPlaceholder_Tapped(object sender, System.EventArgs e)
        {
            // Posted to the main thread, so focusing runs after the current tap has been handled.
            Device.BeginInvokeOnMainThread(() =>
            {
                // Both selector elements are focused, TimeSelector first and then
                // TimeSelectorElement.
                TimeSelector.Focus();
                TimeSelectorElement.Focus();
            });
        }
    }
}
