// Stand-in for the phone's Xamarin.Forms platform: the services that Forms.Init would install on a
// device. The members that a run calls do plain work; the others throw NotSupportedException.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsPlatform
{
	public class PlatformServices : IPlatformServices
	{
		/// <summary>Installs the stand-in as the platform of Xamarin.Forms, before any view is made.</summary>
		public static void Install ()
		{
			Device.PlatformServices = new PlatformServices ();
		}

		public bool IsInvokeRequired => false;

		public string RuntimePlatform => Device.Android;

		public void BeginInvokeOnMainThread (Action action) => action ();

		public Assembly[] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();

		/// <summary>The font sizes of a phone, in device-independent units.</summary>
		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes) => size switch {
			NamedSize.Micro => 10,
			NamedSize.Small => 12,
			NamedSize.Medium => 16,
			NamedSize.Large => 20,
			_ => 14,
		};

		public OSAppTheme RequestedTheme => throw new NotSupportedException ();
		public Ticker CreateTicker () => throw new NotSupportedException ();
		public string GetHash (string input) => throw new NotSupportedException ();
		public string GetMD5Hash (string input) => throw new NotSupportedException ();
		public Color GetNamedColor (string name) => throw new NotSupportedException ();
		public Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException ();
		public IIsolatedStorageFile GetUserStoreForApplication () => throw new NotSupportedException ();
		public void OpenUriAction (Uri uri) => throw new NotSupportedException ();
		public void StartTimer (TimeSpan interval, Func<bool> callback) => throw new NotSupportedException ();
		public void QuitApplication () => throw new NotSupportedException ();
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException ();
	}
}
