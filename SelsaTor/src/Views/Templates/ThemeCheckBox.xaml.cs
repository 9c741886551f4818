using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThemeCheckBox : ContentView
    {


        /// <summary>
        /// Pushed into MyThemeCheckBox; a change of the inner box is written back here, so a
        /// two-way binding gets the user's check.
        /// </summary>
        public static BindableProperty IsCheckedProperty = BindableProperty.Create(propertyName: "IsChecked", returnType: typeof(bool), typeof(ThemeCheckBox), defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnIsCheckedPropertyChanged);

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { this.MyThemeCheckBox.IsChecked = value; }
        }

        private static void OnIsCheckedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ThemeCheckBox)bindable).MyThemeCheckBox.IsChecked = (bool)newValue;
        }


        public static BindableProperty TextProperty = BindableProperty.Create(propertyName: "Text", returnType: typeof(string), typeof(ThemeCheckBox), propertyChanged: OnTextPropertyChanged);

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { this.FastTextLabel.Text = value; }
        }

        private static void OnTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ThemeCheckBox)bindable).FastTextLabel.Text = (string)newValue;
        }



        /// <summary>
        /// The inner CheckBox has no command, so Command and CommandParameter are kept here and run
        /// when the user checks the box.
        /// </summary>
        public new Command Command
        {
            get { return (Command)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public static BindableProperty CommandProperty = BindableProperty.Create(propertyName: "Command", returnType: typeof(Command), typeof(ThemeCheckBox));



        public new object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public static BindableProperty CommandParameterProperty = BindableProperty.Create(propertyName: "CommandParameter", returnType: typeof(object), typeof(ThemeCheckBox));





        public ThemeCheckBox()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The tap flips the inner box's state directly; its CheckedChanged writes it back.
        /// </summary>
        protected void CheckBox_Clicked(object sender, EventArgs args)
        {
            MyThemeCheckBox.IsChecked = !MyThemeCheckBox.IsChecked;
        }

        /// <summary>
        /// A check pushed in through IsChecked already is its value; only the user's check is
        /// written back, and runs the command when it checks the box.
        /// </summary>
        protected void MyThemeCheckBox_CheckedChanged(object sender, CheckedChangedEventArgs args)
        {
            if (args.Value == IsChecked)
                return;
            SetValue(IsCheckedProperty, args.Value);
            if (args.Value && Command != null && Command.CanExecute(CommandParameter))
                Command.Execute(CommandParameter);
        }
    }
}
