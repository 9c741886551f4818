/*
 * Checks a credit-card Entry as the user types and keeps IsValid and ValidationMessage in step
 * with its text. The behavior hooks the attached entry's TextChanged, and a change of the bindable
 * Issuer runs the same handler on the stored entry's current text, so both paths end in the static
 * Validate. Validate drops spaces first, then checks the part of the card chosen by FieldType.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using SelsaTor.Common;

namespace SelsaTor.Behaviors
{
	public class CreditCardFieldValidator : Behavior<Entry>
	{
		public static readonly BindableProperty IssuerProperty = BindableProperty.Create(nameof(Issuer), typeof(CreditCardIssuer), typeof(CreditCardFieldValidator), CreditCardIssuer.Undefined, propertyChanged: OnIssuerPropertyChanged);

		/// <summary>
		/// Kept so that an issuer change can check the text again; it is null while detached, and
		/// the text is then checked as empty.
		/// </summary>
		private Entry _entry;

		public string Seperator { private get; set; }

		public CreditCardField FieldType { private get; set; }

		public bool IsValid { get; private set; }

		public bool IsEnabled { set; private get; }

		public string ValidationMessage { get; private set; }

		public CreditCardIssuer Issuer { set => SetValue(IssuerProperty, value); private get => (CreditCardIssuer)GetValue(IssuerProperty); }

		/// <summary>
		/// A new issuer checks the number again against that issuer's prefix and length.
		/// </summary>
		private static void OnIssuerPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var validator = (CreditCardFieldValidator)bindable;
			// Before attaching, the entry is null, so the new issuer is checked against empty
			// text.
			validator.OnTextChanged(validator._entry, new TextChangedEventArgs(null, validator._entry?.Text));
		}

		public CreditCardFieldValidator()
		{
			// Validation is on unless a binding turns it off.
			IsEnabled = true;
		}

		protected override void OnAttachedTo(Entry bindable)
		{
			base.OnAttachedTo(bindable);
			_entry = bindable;
			bindable.TextChanged += OnTextChanged;
		}

		protected override void OnDetachingFrom(Entry bindable)
		{
			bindable.TextChanged -= OnTextChanged;
			_entry = null;
			base.OnDetachingFrom(bindable);
		}

		/// <summary>
		/// Nothing is checked while validation is off: the field is then valid.
		/// </summary>
		private void OnTextChanged(object sender, TextChangedEventArgs e)
		{
			ValidationMessage = IsEnabled ? Validate(FieldType, Issuer, e.NewTextValue) : null;
			// IsValid follows only from the message, so a field type with no check is valid.
			IsValid = ValidationMessage == null;
		}

		/// <summary>
		/// The message for a card field that is not valid, else null: the number against the
		/// issuer's prefix and length and its Luhn check digit, an MM/YY expiry whose month has not
		/// ended, a 3-digit CVV.
		/// </summary>
		public static string Validate(CreditCardField fieldType, CreditCardIssuer issuer, string text)
		{
			// Null counts as empty, and spaces typed between digit groups, as in "4111 1111", are
			// removed before any length or digit check.
			text = (text ?? string.Empty).Replace(" ", string.Empty);

			switch (fieldType)
			{
				case CreditCardField.Number:
					// The first length digits, read as a number, must lie in [low, high]; for
					// example, "2300..." with length 4 gives 2300, which lies inside 2221–2720.
					bool Between(int length, int low, int high) => text.Length >= length && int.TryParse(text.Substring(0, length), out var prefix) && prefix >= low && prefix <= high;
					// The Luhn sum starts from the rightmost digit: digits at even positions count
					// as they are, and odd ones are doubled, less 9 when over 9. For example,
					// "4242" reversed is 2,4,2,4, giving 2+8+2+8=20, which passes.
					var sum = text.Reverse().Select((c, i) => i % 2 == 0 ? c - '0' : (c - '0') * 2 > 9 ? (c - '0') * 2 - 9 : (c - '0') * 2).Sum();
					// An Undefined issuer fails every number.
					var isValid = text.All(char.IsDigit) && sum % 10 == 0 && issuer switch
					{
						CreditCardIssuer.Visa => text.StartsWith("4") && (text.Length == 13 || text.Length == 16 || text.Length == 19),
						CreditCardIssuer.MasterCard => (Between(2, 51, 55) || Between(4, 2221, 2720)) && text.Length == 16,
						CreditCardIssuer.Discover => (text.StartsWith("6011") || text.StartsWith("65") || Between(3, 644, 649)) && text.Length >= 16 && text.Length <= 19,
						_ => false
					};
					// The message names the chosen issuer, and with no issuer it asks for the card
					// type.
					return isValid ? null : issuer switch
					{
						CreditCardIssuer.Visa => AppResources.InvalidVisaNumber,
						CreditCardIssuer.MasterCard => AppResources.InvalidMasterCardNumber,
						CreditCardIssuer.Discover => AppResources.InvalidDiscoverNumber,
						_ => AppResources.MandatoryCreditCardType
					};

				case CreditCardField.Expiry:
					var parts = text.Split('/');
					// The year must have two digits and is taken as 2000+YY, and the card counts
					// through the end of its month. For example, 07/YY gives the first of August
					// of 20YY, which must come after today.
					return parts.Length == 2 && parts[1].Length == 2 && int.TryParse(parts[0], out var month) && int.TryParse(parts[1], out var year)
						&& month >= 1 && month <= 12 && new DateTime(2000 + year, month, 1).AddMonths(1) > DateTime.Today
						? null : AppResources.InvalidCardExpiry;

				case CreditCardField.CVV:
					// A 4-digit code fails.
					return text.Length == 3 && text.All(char.IsDigit) ? null : AppResources.InvalidCardCvv;
			}

			return null;
		}
	}
}
