namespace XamPelvodex.UI.Controls
{
	/// <summary>
	/// Handlers get the sender and the chosen tab's details in e.
	/// </summary>
	public delegate void NavigationItemSelectedEventHandler(object sender, NavigationItemSelectedEventArgs e);
}
