using Xamarin.Forms;

namespace SelsaTor.Styles
{
    /// <summary>
    /// A card: a Frame with padding, rounded corners and a shadow.
    /// </summary>
    public class CardView : Style
    {
        public CardView() : base(typeof(Frame))
        {
            Setters.Add(new Setter { Property = Frame.PaddingProperty, Value = new Thickness(16) });
            Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 8f });
            Setters.Add(new Setter { Property = Frame.HasShadowProperty, Value = true });
        }
    }

    /// <summary>
    /// The content of a card whose items stand apart: a StackLayout with spacing between them.
    /// </summary>
    public class CardViewWithSpaceBetweenItems : Style
    {
        public CardViewWithSpaceBetweenItems() : base(typeof(StackLayout))
        {
            Setters.Add(new Setter { Property = StackLayout.SpacingProperty, Value = 12d });
        }
    }

    /// <summary>
    /// A list of cards with no separator lines between the rows.
    /// </summary>
    public class CardViewItemsCollectionWithoutSeperator : Style
    {
        public CardViewItemsCollectionWithoutSeperator() : base(typeof(ListView))
        {
            Setters.Add(new Setter { Property = ListView.SeparatorVisibilityProperty, Value = SeparatorVisibility.None });
        }
    }

    /// <summary>
    /// A card with a padding of 8.
    /// </summary>
    public class CardViewX8 : Style
    {
        public CardViewX8() : base(typeof(Frame))
        {
            Setters.Add(new Setter { Property = Frame.PaddingProperty, Value = new Thickness(8) });
            Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 8f });
            Setters.Add(new Setter { Property = Frame.HasShadowProperty, Value = true });
        }
    }

    /// <summary>
    /// The line under a form field: a thin BoxView across the field's width.
    /// </summary>
    public class UnderlinedFormField : Style
    {
        public UnderlinedFormField() : base(typeof(BoxView))
        {
            Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 1d });
            Setters.Add(new Setter { Property = BoxView.ColorProperty, Value = Color.Gray });
            Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand });
        }
    }
}
