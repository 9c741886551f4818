using Xamarin.Forms;

namespace SelsaTor.Styles
{
    // Xamarin.Forms' Style is sealed, so each class below carries its Style and converts to it
    // wherever a Style property is set from the resource.

    /// <summary>
    /// A card: a Frame with padding, rounded corners and a shadow.
    /// </summary>
    public class CardView
    {
        public Style Style { get; } = new Style(typeof(Frame))
        {
            Setters =
            {
                new Setter { Property = Frame.PaddingProperty, Value = new Thickness(16) },
                new Setter { Property = Frame.CornerRadiusProperty, Value = 8f },
                new Setter { Property = Frame.HasShadowProperty, Value = true },
            }
        };

        public static implicit operator Style(CardView cardView) => cardView.Style;
    }

    /// <summary>
    /// The content of a card whose items stand apart: a StackLayout with spacing between them.
    /// </summary>
    public class CardViewWithSpaceBetweenItems
    {
        public Style Style { get; } = new Style(typeof(StackLayout))
        {
            Setters =
            {
                new Setter { Property = StackLayout.SpacingProperty, Value = 12d },
            }
        };

        public static implicit operator Style(CardViewWithSpaceBetweenItems cardView) => cardView.Style;
    }

    /// <summary>
    /// A list of cards with no separator lines between the rows.
    /// </summary>
    public class CardViewItemsCollectionWithoutSeperator
    {
        public Style Style { get; } = new Style(typeof(ListView))
        {
            Setters =
            {
                new Setter { Property = ListView.SeparatorVisibilityProperty, Value = SeparatorVisibility.None },
            }
        };

        public static implicit operator Style(CardViewItemsCollectionWithoutSeperator cardView) => cardView.Style;
    }

    /// <summary>
    /// A card with a padding of 8.
    /// </summary>
    public class CardViewX8
    {
        public Style Style { get; } = new Style(typeof(Frame))
        {
            Setters =
            {
                new Setter { Property = Frame.PaddingProperty, Value = new Thickness(8) },
                new Setter { Property = Frame.CornerRadiusProperty, Value = 8f },
                new Setter { Property = Frame.HasShadowProperty, Value = true },
            }
        };

        public static implicit operator Style(CardViewX8 cardView) => cardView.Style;
    }

    /// <summary>
    /// The line under a form field: a thin BoxView across the field's width.
    /// </summary>
    public class UnderlinedFormField
    {
        public Style Style { get; } = new Style(typeof(BoxView))
        {
            Setters =
            {
                new Setter { Property = VisualElement.HeightRequestProperty, Value = 1d },
                new Setter { Property = BoxView.ColorProperty, Value = Color.Gray },
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
            }
        };

        public static implicit operator Style(UnderlinedFormField formField) => formField.Style;
    }
}
