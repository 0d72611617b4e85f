/*
 * A content view that exposes delete and edit commands as bindable properties, so a containing
 * page can bind its own commands into each instance. The paired XAML layout is loaded in the
 * constructor.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace XamPelvodex.UI.Cells
{
	public partial class NewsCommentItemCell : ContentView
	{
		/// <summary>
		/// Starts as null and binds two-way, so a command assigned on the cell is written back to
		/// the bound source.
		/// </summary>
		public static readonly BindableProperty DeleteCommandProperty =
			BindableProperty.Create("DeleteCommand", typeof(ICommand), typeof(NewsCommentItemCell), null,
			                        BindingMode.TwoWay);

		public ICommand DeleteCommand
		{
			get => GetValue(DeleteCommandProperty) as ICommand;
			set => SetValue(DeleteCommandProperty, value);
		}

		public static readonly BindableProperty EditCommandProperty =
			BindableProperty.Create("EditCommand", typeof(ICommand), typeof(NewsCommentItemCell), null,
			                        BindingMode.TwoWay);

		public ICommand EditCommand
		{
			get => GetValue(EditCommandProperty) as ICommand;
			set => SetValue(EditCommandProperty, value);
		}

		public NewsCommentItemCell()
		{
			// Builds the layout from the paired XAML.
			InitializeComponent();
		}
	}
}
