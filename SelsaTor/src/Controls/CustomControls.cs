/*
 * Subclasses of the Xamarin.Forms pickers, editors, entries and list views that add no behavior
 * here: the constructors are empty, and each added property takes a value and drops it.
 */
using System;
using Xamarin.Forms;

namespace SelsaTor.Controls
{
	public class CustomDatePicker : DatePicker
	{
		public CustomDatePicker()
		{
		}
	}

	public class CustomEditor : Editor
	{
		public CustomEditor()
		{
		}
	}

	public class CustomListView : ListView
	{
		public bool IsAllowSelection { set { } }

		public CustomListView()
		{
		}
	}

	public class CustomTimePicker : TimePicker
	{
		public CustomTimePicker()
		{
		}
	}

	public class EditorWithoutBorder : Editor
	{
		public EditorWithoutBorder()
		{
		}
	}

	public class EntryWithoutBorder : Entry
	{
		/// <summary>
		/// This event has the same name as Entry.Completed, so subscribing through this type adds
		/// to this event and not the base one; nothing in the class raises it.
		/// </summary>
		public event EventHandler Completed;

		public string ButtonType { set { } }

		public bool ClearButtonDisabled { set { } }

		public void InvokeCompleted()
		{
		}

		public EntryWithoutBorder()
		{
		}
	}

	public class NonSelectableListView : ListView
	{
		public bool AllowsSelection { set { } }

		public NonSelectableListView()
		{
		}
	}

	public class NumericEntryWithoutBorder : Entry
	{
		public event EventHandler Completed;

		public string ButtonType { set { } }

		public bool ClearButtonDisabled { set { } }

		public void InvokeCompleted()
		{
		}

		public NumericEntryWithoutBorder()
		{
		}
	}

	public class PickerWithoutBorder : Picker
	{
		public PickerWithoutBorder()
		{
		}
	}
}
