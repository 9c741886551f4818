/*
 * Wraps named XAML children behind bindable properties. Bindings and SetValue go through the
 * static change callbacks, which copy each new value into a child: text to ThemeButtonElement,
 * enabled state to MyThemeButton and Facade, command and parameter to MyThemeButton. The CLR
 * setters write only to the child and skip the bindable store, so after a direct assignment the
 * getter still returns the last bound value.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThemeButton : ContentView
    {

        /// <summary>
        /// Text goes to ThemeButtonElement, while the enabled state and the command go to
        /// MyThemeButton.
        /// </summary>
        public static BindableProperty TextProperty = BindableProperty.Create(propertyName: "Text", returnType: typeof(string), typeof(ThemeButton), propertyChanged: OnTextPropertyChanged);

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            // A direct assignment such as Text = "OK" changes the label, but Text still reads back
            // the earlier bound string.
            set { ThemeButtonElement.Text = value; }
        }

        public static void OnTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ThemeButton)bindable).ThemeButtonElement.Text = (string)newValue;
        }


        /// <summary>
        /// This hides VisualElement.IsEnabled. The change callback updates both MyThemeButton and
        /// Facade.
        /// </summary>
        public static BindableProperty IsEnabledProperty = BindableProperty.Create(propertyName: "IsEnabled", returnType: typeof(bool), typeof(ThemeButton), propertyChanged: OnIsEnabledPropertyChanged);

        /// <summary>
        /// Direct assignment reaches only MyThemeButton; Facade follows only through the bindable
        /// property callback.
        /// </summary>
        public new bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); }
            // If no element is named MyThemeButton, the lookup gives null and the assignment
            // throws; a non-Button element makes the cast throw.
            set { ((Button)this.FindByName("MyThemeButton")).IsEnabled = (bool)value; }
        }

        /// <summary>
        /// The default is false, so a first value of false fires no callback, and both children
        /// keep their XAML enabled state.
        /// </summary>
        public static void OnIsEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ThemeButton)bindable).MyThemeButton.IsEnabled = (bool)newValue;
            ((ThemeButton)bindable).Facade.IsEnabled = (bool)newValue;
        }


        /// <summary>
        /// The inner button executes the command with the parameter forwarded through
        /// CommandParameterProperty.
        /// </summary>
        public static BindableProperty CommandProperty = BindableProperty.Create(propertyName: "Command", returnType: typeof(Command), typeof(ThemeButton), propertyChanged: OnCommandPropertyChanged);

        public new Command Command
        {
            get { return (Command)GetValue(CommandProperty); }
            // As with Text, the getter does not see a command assigned here.
            set { ((Button)this.FindByName("MyThemeButton")).Command = (Command)value; }
        }

        public static void OnCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ThemeButton)bindable).MyThemeButton.Command = (Command)newValue;
        }


        /// <summary>
        /// The return type is object, so any value, including null, can be passed to the command.
        /// </summary>
        public static BindableProperty CommandParameterProperty = BindableProperty.Create(propertyName: "CommandParameter", returnType: typeof(object), typeof(ThemeButton), propertyChanged: OnCommandParameterPropertyChanged);

        public new object CommandParameter
        {
            get { return (object)GetValue(CommandParameterProperty); }
            set { ((Button)this.FindByName("MyThemeButton")).CommandParameter = (object)value; }
        }

        /// <summary>
        /// Setting the parameter back to null after a value fires this callback and clears the
        /// inner button's parameter.
        /// </summary>
        public static void OnCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ThemeButton)bindable).MyThemeButton.CommandParameter = (object)newValue;
        }


        public ThemeButton()
        {
            // The named children that the callbacks write to exist only after this call.
            InitializeComponent();
        }


    }
}
