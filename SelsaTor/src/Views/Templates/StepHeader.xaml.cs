/*
 * A collapsible step's header that exposes its icon, step number, title, expand/collapse image and
 * tap command as bindable properties. Each changed callback passes the new value to the matching
 * CLR setter, except ShowIcon's, which sets the child directly. Each setter writes the value into
 * a named child from the XAML: an image, a label, the step index container or the tap gesture. The
 * getters read the bindable store, so they return the bound value. Callbacks fire only when a
 * value changes, so a default of null, 0 or false leaves the child as the XAML set it.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StepHeader : ContentView
    {
        /// <summary>
        /// These properties push straight into named child elements and read the bindable values
        /// back. The bindable property callbacks below route through them.
        /// </summary>
        public String Icon
        {
            get { return (String)GetValue(IconProperty); }
            set 
            {
                ImageSource imageSource;

                // A failure while building the source is caught, and the icon gets no source
                // instead of the exception leaving the binding callback.
                try
                {
                    imageSource = ImageSource.FromFile(value);
                }
                catch (Exception)
                {
                    imageSource = null;
                }

                FastImageIcon.Source = imageSource;
            } 
        }

        public Int32 StepIndex
        {
            get { return (Int32)GetValue(StepIndexProperty); }
            set
            {
                // The number is shown as plain digits: 3 becomes "3", and a negative value keeps
                // its minus sign.
                FastStepIndexText.Text = value.ToString();
            }
        }

        public Boolean ShowStepIndex
        {
            get { return (Boolean)GetValue(ShowStepIndexProperty); }
            set
            {
                // Shows or hides the whole step index container, not just its text.
                FastStepIndex.IsVisible = value;
            }
        }
        
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set
            {
                FastTitle.Text = value;
            }
        }

        public string ExpandCollapseImageSource
        {
            get { return (string)GetValue(ExpandCollapseImageSourceProperty); }
            set
            {
                FastExpandCollapseIcon.Source = value;
            }
        }

        public Boolean ShowIcon
        {
            get { return (Boolean)GetValue(ShowIconProperty); }
            set
            {
                FastImageIcon.IsVisible = value;
            }
        }

        public Command TapCommand
        {
            get { return (Command)GetValue(TapCommandProperty); }
            set
            {
                // Replacing the gesture's command takes effect on the next tap; a null command
                // makes taps do nothing.
                TapGesture.Command = value;
            }
        }



        public static BindableProperty IconProperty = BindableProperty.Create(propertyName: "Icon", returnType: typeof(String), typeof(StepHeader), propertyChanged: OnIconPropertyChanged);

        public static void OnIconPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((StepHeader)bindable).Icon = (string)newValue;
        }


        public static BindableProperty ShowIconProperty = BindableProperty.Create(propertyName: "ShowIcon", returnType: typeof(Boolean), typeof(StepHeader), propertyChanged: OnShowIconPropertyChanged);

        /// <summary>
        /// Writes to the child directly and has the same effect as the ShowIcon setter.
        /// </summary>
        public static void OnShowIconPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((StepHeader)bindable).FastImageIcon.IsVisible = (Boolean)newValue;
        }


        /// <summary>
        /// The default is 0, so a bound 0 raises no callback and the label keeps its XAML text
        /// until a different number arrives.
        /// </summary>
        public static BindableProperty StepIndexProperty = BindableProperty.Create(propertyName: "StepIndex", returnType: typeof(Int32), typeof(StepHeader), propertyChanged: OnStepIndexPropertyChanged);

        public static void OnStepIndexPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((StepHeader)bindable).StepIndex = (Int32)newValue;
        }


        public static BindableProperty ShowStepIndexProperty = BindableProperty.Create(propertyName: "ShowStepIndex", returnType: typeof(Boolean), typeof(StepHeader), propertyChanged: OnShowStepIndexPropertyChanged);
        
        public static void OnShowStepIndexPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((StepHeader)bindable).ShowStepIndex = (Boolean)newValue;
        }


        /// <summary>
        /// A null title reaches the label as null, which leaves it empty.
        /// </summary>
        public static BindableProperty TitleProperty = BindableProperty.Create(propertyName: "Title", returnType: typeof(string), typeof(StepHeader), propertyChanged: OnTitlePropertyChanged);

        public static void OnTitlePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((StepHeader)bindable).Title = (string)newValue;
        }


        public static BindableProperty ExpandCollapseImageSourceProperty = BindableProperty.Create(propertyName: "ExpandCollapseImageSource", returnType: typeof(string), typeof(StepHeader), propertyChanged: OnExpandCollapseImageSourcePropertyChanged);

        public static void OnExpandCollapseImageSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((StepHeader)bindable).ExpandCollapseImageSource = (string)newValue;
        }


        /// <summary>
        /// The value is cast to Command, so a bound command must be a Command instance.
        /// </summary>
        public static BindableProperty TapCommandProperty = BindableProperty.Create(propertyName: "TapCommand", returnType: typeof(Command), typeof(StepHeader), propertyChanged: OnTapCommandPropertyChanged);

        public static void OnTapCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((StepHeader)bindable).TapCommand = (Command)newValue;
        }

        public StepHeader()
        {

            InitializeComponent();
        }
    }
}
