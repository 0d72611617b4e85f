namespace XamPelvodex.UI.Controls
{
	/// <summary>
	/// Handlers get the sender and the chosen tab's details in e.
	/// </summary>
	public delegate void NavigationItemSelectedEventHandler(object sender, NavigationItemSelectedEventArgs e);

	/// <summary>
	/// The chosen tab's details: its Index among the page's tabs.
	/// </summary>
	public class NavigationItemSelectedEventArgs : System.EventArgs
	{
		public int Index { get; set; }
	}
}
