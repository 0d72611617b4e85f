// A page's part: a bottom-bar page with three tabs, each listing its items through one of the
// cells, whose Edit and Delete buttons run the page's commands. Run on the stand-in Forms platform.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using XamPelvodex.UI.Cells;
using XamPelvodex.UI.Controls;

FormsPlatform.PlatformServices.Install ();

var page = new XamBottomBarPage ();
page.Children.Add (Tab ("News comments", ["Great read", "Typo in the title"], () => new NewsCommentItemCell (),
	NewsCommentItemCell.EditCommandProperty, NewsCommentItemCell.DeleteCommandProperty));
page.Children.Add (Tab ("Questions", ["Use a Grid", "Try a StackLayout"], () => new QuestionsAnswersItemCell (),
	QuestionsAnswersItemCell.EditCommandProperty, QuestionsAnswersItemCell.DeleteCommandProperty));
page.Children.Add (Tab ("Status comments", ["Congrats!", "See you there"], () => new StatusesCommentsItemCell (),
	null, StatusesCommentsItemCell.DeleteCommandProperty));

Print ("before");
// Removes "Typo in the title" from the first tab. Then "Use a Grid" becomes "Use a Grid (edited)",
// and "Congrats!" is removed from the third tab.
Tap (0, 1, "Delete");
page.CurrentPage = page.Children [1];
Tap (1, 0, "Edit");
page.CurrentPage = page.Children [2];
Tap (2, 0, "Delete");
Print ("after");

// The template runs once per item in the ObservableCollection, and every cell shares the two
// commands that change that same list, so BindableLayout adds, replaces or removes child views as
// items change.
ContentPage Tab (string title, string[] items, Func<View> cell, BindableProperty? edit, BindableProperty delete)
{
	var list = new ObservableCollection<string> (items);
	// The item is replaced in place. IndexOf finds the first equal string, so when two items share
	// a text, the first one is edited.
	var editCommand = new Command<string> (item => list [list.IndexOf (item)] = item + " (edited)");
	var deleteCommand = new Command<string> (item => list.Remove (item));
	var layout = new StackLayout ();
	BindableLayout.SetItemTemplate (layout, new DataTemplate (() => {
		var view = cell ();
		if (edit != null)
			view.SetValue (edit, editCommand);
		view.SetValue (delete, deleteCommand);
		return view;
	}));
	BindableLayout.SetItemsSource (layout, list);
	return new ContentPage { Title = title, Content = layout };
}

// Follows the tree BindableLayout builds: the tab's StackLayout holds one ContentView per item,
// whose Content is a StackLayout with a Label first and the buttons after it.
StackLayout Item (int tab, int index) => (StackLayout) ((ContentView) ((StackLayout) ((ContentPage) page.Children [tab]).Content).Children [index]).Content;

void Tap (int tab, int index, string button)
{
	Console.WriteLine ($"tap {button} on \"{((Label) Item (tab, index).Children [0]).Text}\" in {page.Children [tab].Title}");
	// Single throws unless the cell has exactly one button with that text.
	Item (tab, index).Children.OfType<Button> ().Single (b => b.Text == button).SendClicked ();
}

void Print (string when)
{
	Console.WriteLine (when + ":");
	foreach (ContentPage tab in page.Children) {
		var items = ((StackLayout) tab.Content).Children.Select (c => ((Label) ((StackLayout) ((ContentView) c).Content).Children [0]).Text);
		// The star marks the current page, which after the taps is the status-comments tab.
		Console.WriteLine ($"  {(tab == page.CurrentPage ? "*" : " ")} {tab.Title}: {string.Join (" | ", items)}");
	}
}
