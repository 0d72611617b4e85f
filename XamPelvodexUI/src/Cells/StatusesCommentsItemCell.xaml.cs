/*
 * A content view with one bindable delete command and no edit command; the constructor builds its
 * XAML layout.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace XamPelvodex.UI.Cells
{
	public partial class StatusesCommentsItemCell : ContentView
	{
		/// <summary>
		/// Null until bound or set; two-way mode writes changes back to the source.
		/// </summary>
		public static readonly BindableProperty DeleteCommandProperty =
			BindableProperty.Create("DeleteCommand", typeof(ICommand), typeof(StatusesCommentsItemCell), null,
			                        BindingMode.TwoWay);

		public ICommand DeleteCommand
		{
			get => GetValue(DeleteCommandProperty) as ICommand;
			set => SetValue(DeleteCommandProperty, value);
		}

		public StatusesCommentsItemCell()
		{
			InitializeComponent();
		}
	}
}
