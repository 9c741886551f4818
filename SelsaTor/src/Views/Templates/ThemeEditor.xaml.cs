/*
 * Shows a multi-line text field as an Editor with its own placeholder label laid over it. Text
 * binds two-way: bound values go into the Editor, and each edit is written back through
 * TextProperty. Keyboard takes a string name and maps it to a Xamarin keyboard. The placeholder
 * label hides while the editor holds text and shows when it is empty. This is checked on every
 * text change and when focus is lost, and tapping the view focuses the editor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThemeEditor : ContentView
    {


        public static BindableProperty PlaceholderProperty = BindableProperty.Create(propertyName: "Placeholder", returnType: typeof(string), typeof(ThemeEditor), propertyChanged: OnPlaceholderPropertyChanged);

        public string Placeholder
        {
            get { return (string)GetValue(PlaceholderProperty); }
            set { this.TemplateEditorBackgroundText.Text = value; }
        }

        private static void OnPlaceholderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ThemeEditor)bindable).TemplateEditorBackgroundText.Text = (string)newValue;
        }


        public static BindableProperty TextProperty = BindableProperty.Create(propertyName: "Text", returnType: typeof(string), typeof(ThemeEditor), defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnTextPropertyChanged);

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            // Writes to the same Editor as MyThemeEditor, found by name.
            set { ((Editor)this.FindByName("MyThemeEditor")).Text = value; }
        }

        /// <summary>
        /// Setting the editor's text raises its TextChanged, so bound text also updates the
        /// placeholder's visibility.
        /// </summary>
        private static void OnTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ThemeEditor)bindable).MyThemeEditor.Text = (string)newValue;
        }


        public static BindableProperty KeyboardProperty = BindableProperty.Create(propertyName: "Keyboard", returnType: typeof(string), typeof(ThemeEditor), propertyChanged: OnKeyboardPropertyChanged);

        public string Keyboard
        {
            get { return (string)GetValue(KeyboardProperty); }
            set 
            {
                ((Editor)this.FindByName("MyThemeEditor")).Keyboard = ((string)value) == "Numeric" ? Xamarin.Forms.Keyboard.Numeric : (((string)value) == "Telephone" ? Xamarin.Forms.Keyboard.Telephone : Xamarin.Forms.Keyboard.Default);
            }
        }

        /// <summary>
        /// Only the exact, case-sensitive strings "Numeric" and "Telephone" pick those keyboards;
        /// anything else, including null or "numeric", gets Default.
        /// </summary>
        private static void OnKeyboardPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ThemeEditor)bindable).MyThemeEditor.Keyboard = ((string)newValue) == "Numeric" ? Xamarin.Forms.Keyboard.Numeric : (((string)newValue) == "Telephone" ? Xamarin.Forms.Keyboard.Telephone : Xamarin.Forms.Keyboard.Default);
        }



        public ThemeEditor()
        {
            InitializeComponent();
        }

        protected void TemplateEditor_Tapped(object sender, System.EventArgs e)
        {
            // Tapping anywhere on the template puts the cursor in the editor, including taps on
            // the placeholder label.
            MyThemeEditor.Focus();
        }

        /// <summary>
        /// The typed text is written back through the Text property. Null text counts as empty:
        /// Text?.Length &gt; 0 is false for null, so the placeholder shows.
        /// </summary>
        protected void TemplateEditor_TextChanged(object sender, System.EventArgs e)
        {
            // The TextProperty callback writes this same string back into the editor, and an equal
            // value raises no further TextChanged, so the two never loop.
            SetValue(TextProperty, MyThemeEditor.Text);

            if (MyThemeEditor.Text?.Length > 0)
            {
                TemplateEditorBackgroundText.IsVisible = false;
            }
            else
            {
                TemplateEditorBackgroundText.IsVisible = true;
            }
        }

        protected void TemplateEditor_Unfocused(object sender, System.EventArgs e)
        {
            // Repeats the visibility check on losing focus, so the placeholder is correct even if
            // no text change followed the last edit.
            if (MyThemeEditor.Text?.Length > 0)
            {
                TemplateEditorBackgroundText.IsVisible = false;
            }
            else
            {
                TemplateEditorBackgroundText.IsVisible = true;
            }
        }
    }
}
