/*
 * Shows a date field as a tappable placeholder plus a hidden native date picker. Tapping the
 * placeholder focuses the picker, and its selection is written into Date and HasPickedDate. Both
 * properties bind two-way, so they flow back to the binding source. Date appears only as formatted
 * text. HasPickedDate switches the layout between the date frame and DateSelectorRow, and
 * Placeholder and PlaceholderColor style the placeholder button.
 */
using SelsaTor.Common;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThemeDatePicker : ContentView
    {

        /// <summary>
        /// The date is shown only as text in UI_DATE_FORMAT. The callback runs on change, so a
        /// value equal to the default leaves the text as set in XAML. A picked date is written
        /// back, so a two-way binding gets the user's date.
        /// </summary>
        public static BindableProperty DateProperty = BindableProperty.Create(propertyName: "Date", returnType: typeof(DateTime), typeof(ThemeDatePicker), defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnDatePropertyChanged);

        public DateTime Date
        {
            get { return (DateTime)GetValue(DateProperty); }
            set 
            {
                // Formatted with the same format as the change callback, so text set through
                // either path looks identical.
                DateSelectorText.Text = ((DateTime)value).ToString(Constants.UI_DATE_FORMAT);
            }
        }

        private static void OnDatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ThemeDatePicker)bindable).DateSelectorText.Text = ((DateTime)newValue).ToString(Constants.UI_DATE_FORMAT);
        }


        public static BindableProperty PlaceholderProperty = BindableProperty.Create(propertyName: "Placeholder", returnType: typeof(string), typeof(ThemeDatePicker), propertyChanged: OnPlaceholderPropertyChanged);

        public string Placeholder
        {
            get { return (string)GetValue(PlaceholderProperty); }
            set { DateSelectorPlaceholder.Text = value; }
        }

        private static void OnPlaceholderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ThemeDatePicker)bindable).DateSelectorPlaceholder.Text = (string)newValue;
        }


        public static BindableProperty PlaceholderColorProperty = BindableProperty.Create(propertyName: "PlaceholderColor", returnType: typeof(Color), typeof(ThemeDatePicker), propertyChanged: OnPlaceholderColorPropertyChanged);

        public Color PlaceholderColor
        {
            // The placeholder is looked up by name and cast to Button, the type the change
            // callback also uses.
            set { ((Button)this.FindByName("DateSelectorPlaceholder")).TextColor = (Color)value; }
        }

        private static void OnPlaceholderColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ThemeDatePicker)bindable).DateSelectorPlaceholder.TextColor = (Color)newValue;
        }



        public static BindableProperty HasPickedDateProperty = BindableProperty.Create(propertyName: "HasPickedDate", returnType: typeof(bool), typeof(ThemeDatePicker), defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnHasPickedDatePropertyChanged);

        public bool HasPickedDate
        {
            get { return (bool)GetValue(HasPickedDateProperty); }
            set 
            {
                // True shows the date frame and collapses DateSelectorRow to zero height; false
                // hides the frame and sizes that row to its content.
                if ((bool)value)
                {
                    DateSelectorFrame.IsVisible = true;
                    DateSelectorRow.Height = new GridLength(0);
                }
                else
                {
                    DateSelectorFrame.IsVisible = false;
                    DateSelectorRow.Height = new GridLength(1, GridUnitType.Auto);
                }
            }
        }

        private static void OnHasPickedDatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Mirrors the HasPickedDate setter, so a change to this layout switch must be made in
            // both places.
            if ((bool)newValue)
            {
                ((ThemeDatePicker)bindable).DateSelectorFrame.IsVisible = true;
                ((ThemeDatePicker)bindable).DateSelectorRow.Height = new GridLength(0);
            }
            else
            {
                ((ThemeDatePicker)bindable).DateSelectorFrame.IsVisible = false;
                ((ThemeDatePicker)bindable).DateSelectorRow.Height = new GridLength(1, GridUnitType.Auto);
            }
        }



        public ThemeDatePicker()
        {
            InitializeComponent();
        }

        protected void DateSelectorPlaceholder_Tapped(object sender, System.EventArgs e)
        {
            // Focus is posted to the main thread, so it runs after the current tap has been
            // handled.
            Device.BeginInvokeOnMainThread(() =>
            {
                // Focus goes to the date picker, whose DateSelected handler then writes the user's
                // choice back.
                DateSelectorElement.Focus();
            });
        }

        /// <summary>
        /// The user's pick goes back through the bindable properties, and marks the date as picked.
        /// </summary>
        protected void DateSelectorElement_DateSelected(object sender, DateChangedEventArgs e)
        {
            // Setting the value through DateProperty runs its callback, which formats the text,
            // and the two-way binding pushes the date to the source.
            SetValue(DateProperty, e.NewDate);
            // Nothing in this view sets the flag back to false; only a binding can reset it.
            SetValue(HasPickedDateProperty, true);
        }
    }
}
