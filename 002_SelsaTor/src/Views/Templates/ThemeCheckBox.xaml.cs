using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThemeCheckBox : ContentView
    {


        /// <summary>
        /// This is a one-way push into MyThemeCheckBox. Taps change the inner box, and nothing here
        /// writes back to IsCheckedProperty.
        /// </summary>
        public static BindableProperty IsCheckedProperty = BindableProperty.Create(propertyName: "IsChecked", returnType: typeof(bool), typeof(ThemeCheckBox), propertyChanged: OnIsCheckedPropertyChanged);

        public bool IsChecked
        {
            set { this.MyThemeCheckBox.IsChecked = value; }
        }

        private static void OnIsCheckedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ThemeCheckBox)bindable).MyThemeCheckBox.IsChecked = (bool)newValue;
        }


        public static BindableProperty TextProperty = BindableProperty.Create(propertyName: "Text", returnType: typeof(string), typeof(ThemeCheckBox), propertyChanged: OnTextPropertyChanged);

        public string Text
        {
            set { this.FastTextLabel.Text = value; }
        }

        private static void OnTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ThemeCheckBox)bindable).FastTextLabel.Text = (string)newValue;
        }



        /// <summary>
        /// CommandProperty and CommandParameterProperty have no change callbacks, so only these
        /// setters forward values to MyThemeCheckBox.
        /// </summary>
        public new Command Command
        {
            set { ((ThemeCheckBox)this.FindByName("MyThemeCheckBox")).Command = (Command)value; }
        }

        public static BindableProperty CommandProperty = BindableProperty.Create(propertyName: "Command", returnType: typeof(Command), typeof(ThemeCheckBox));



        public new object CommandParameter
        {
            set { ((ThemeCheckBox)this.FindByName("MyThemeCheckBox")).CommandParameter = (object)value; }
        }

        public static BindableProperty CommandParameterProperty = BindableProperty.Create(propertyName: "CommandParameter", returnType: typeof(object), typeof(ThemeCheckBox));





        public ThemeCheckBox()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The tap flips the inner box's state directly. The IsChecked bindable value is left
        /// untouched.
        /// </summary>
        protected void CheckBox_Clicked(object sender, EventArgs args)
        {
            MyThemeCheckBox.IsChecked = !MyThemeCheckBox.IsChecked;
        }
    }
}
