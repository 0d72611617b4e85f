/*
 * Tests that each comment cell shows its string item in its first label and that its Edit and
 * Delete buttons run commands with that item, whether the commands are bound from a page model or
 * set directly. The bottom bar page is also checked to hold tabs in order and switch between them.
 * Fields are set per instance, and xUnit makes a new instance for each test, so page.Done starts
 * empty in every test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using XamPelvodex.UI.Cells;
using XamPelvodex.UI.Controls;
using Xunit;

namespace XamPelvodex.Tests
{
	public class UITests
	{
		/// <summary>The page's part: the commands that the cells' buttons run.</summary>
		class PageModel
		{
			/// <summary>
			/// Done records each command run, in order, as the verb plus the parameter. Tests can
			/// then check both which command fired and with what item.
			/// </summary>
			public readonly List<string> Done = new ();
			public Command EditCommand { get; }
			public Command DeleteCommand { get; }

			public PageModel ()
			{
				// Command<string> receives the button's parameter; a tap on "Nice article" adds
				// "edit Nice article".
				EditCommand = new Command<string> (item => Done.Add ("edit " + item));
				DeleteCommand = new Command<string> (item => Done.Add ("delete " + item));
			}
		}

		/// <summary>A page's own ICommand that is not a Forms Command.</summary>
		class OwnCommand : ICommand
		{
			public object? Item;
			/// <summary>
			/// CanExecute is always true, so the event is never raised and handlers are dropped.
			/// </summary>
			public event EventHandler? CanExecuteChanged { add { } remove { } }
			public bool CanExecute (object? item) => true;
			/// <summary>
			/// Execute keeps the parameter, so a test can see that a cell passes its item to a
			/// plain ICommand as well as a Forms Command.
			/// </summary>
			public void Execute (object? item) => Item = item;
		}

		readonly PageModel page = new PageModel ();
		readonly OwnCommand own = new OwnCommand ();

		public UITests ()
		{
			// Runs before every test, so Forms views can be created outside an app.
			FormsPlatform.PlatformServices.Install ();
		}

		/// <summary>Binds the cell to an item and its commands to the page's, as a page's item template does.</summary>
		T Bind<T> (T cell, string item, BindableProperty? edit, BindableProperty delete) where T : ContentView
		{
			cell.BindingContext = item;
			// A null edit skips that binding, for cells that have no Edit button.
			if (edit != null)
				cell.SetBinding (edit, new Binding (nameof (PageModel.EditCommand), source: page));
			cell.SetBinding (delete, new Binding (nameof (PageModel.DeleteCommand), source: page));
			return cell;
		}

		/// <summary>
		/// Assumes the cell's content is a StackLayout; the cast throws for any other layout.
		/// </summary>
		static IList<View> Views (ContentView cell) => ((StackLayout) cell.Content).Children;

		/// <summary>
		/// Single fails the test when no button, or more than one, has that text.
		/// </summary>
		static void Tap (ContentView cell, string button) => Views (cell).OfType<Button> ().Single (b => b.Text == button).SendClicked ();

		[Fact]
		public void NewsCommentCellShowsItsItemAndRunsThePageCommands ()
		{
			var cell = Bind (new NewsCommentItemCell (), "Nice article", NewsCommentItemCell.EditCommandProperty, NewsCommentItemCell.DeleteCommandProperty);

			Assert.Equal ("Nice article", ((Label) Views (cell) [0]).Text);
			Tap (cell, "Edit");
			Tap (cell, "Delete");
			Assert.Equal (new [] { "edit Nice article", "delete Nice article" }, page.Done);
			// Each property must be declared on NewsCommentItemCell itself.
			Assert.All (new [] { NewsCommentItemCell.EditCommandProperty, NewsCommentItemCell.DeleteCommandProperty },
				property => Assert.Equal (typeof (NewsCommentItemCell), property.DeclaringType));
			// The command is set directly rather than through Bind, so page.Done is untouched.
			Tap (new NewsCommentItemCell { BindingContext = "Nice article", EditCommand = own }, "Edit");
			Assert.Equal ("Nice article", own.Item);
		}

		[Fact]
		public void QuestionAnswerCellShowsItsItemAndRunsThePageCommands ()
		{
			var cell = Bind (new QuestionsAnswersItemCell (), "Use a Grid", QuestionsAnswersItemCell.EditCommandProperty, QuestionsAnswersItemCell.DeleteCommandProperty);

			Assert.Equal ("Use a Grid", ((Label) Views (cell) [0]).Text);
			Tap (cell, "Edit");
			Tap (cell, "Delete");
			Assert.Equal (new [] { "edit Use a Grid", "delete Use a Grid" }, page.Done);
			Tap (new QuestionsAnswersItemCell { BindingContext = "Use a Grid", DeleteCommand = own }, "Delete");
			Assert.Equal ("Use a Grid", own.Item);
		}

		[Fact]
		public void StatusCommentCellOffersDeleteOnly ()
		{
			var cell = Bind (new StatusesCommentsItemCell (), "Congrats!", null, StatusesCommentsItemCell.DeleteCommandProperty);

			Assert.Equal ("Congrats!", ((Label) Views (cell) [0]).Text);
			// Assert.Single proves there is no Edit button.
			Assert.Equal ("Delete", Assert.Single (Views (cell).OfType<Button> ()).Text);
			Tap (cell, "Delete");
			Assert.Equal (new [] { "delete Congrats!" }, page.Done);
			Tap (new StatusesCommentsItemCell { BindingContext = "Congrats!", DeleteCommand = own }, "Delete");
			Assert.Equal ("Congrats!", own.Item);
		}

		[Fact]
		public void TapWithNoCommandBoundDoesNothing ()
		{
			// With no command set, both taps must complete without throwing.
			var cell = new NewsCommentItemCell { BindingContext = "Nice article" };

			Tap (cell, "Edit");
			Tap (cell, "Delete");
			Assert.Null (cell.DeleteCommand);
		}

		[Fact]
		public void BottomBarPageHoldsTabsAndSwitchesThem ()
		{
			var tabs = new [] { new ContentPage { Title = "News" }, new ContentPage { Title = "Questions" }, new ContentPage { Title = "Statuses" } };
			var bottomBar = new XamBottomBarPage ();
			foreach (var tab in tabs)
				bottomBar.Children.Add (tab);

			// The first child added becomes the current page.
			Assert.Same (tabs [0], bottomBar.CurrentPage);
			bottomBar.CurrentPage = tabs [2];
			Assert.Same (tabs [2], bottomBar.CurrentPage);
			Assert.Equal (tabs, bottomBar.Children);
		}
	}
}
