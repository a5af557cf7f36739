// Stand-ins for the GlobalStaticResources classes of the libraries the chat panel's generated
// resource code initializes. Those libraries are not served here; apart from the host's own
// (Uno.UI.HotDesign.Client.Core, in ThemeResources.cs) they contribute no resources to the panel.
namespace SkiaSharp.Views.Windows
{
	public static class GlobalStaticResources
	{
		public static void Initialize() { }
		public static void RegisterDefaultStyles() { }
		public static void RegisterResourceDictionariesBySource() { }
	}
}

namespace Uno.Themes.WinUI
{
	public static class GlobalStaticResources
	{
		public static void Initialize() { }
		public static void RegisterDefaultStyles() { }
		public static void RegisterResourceDictionariesBySource() { }
	}
}

namespace Uno.Toolkit.UI
{
	public static class GlobalStaticResources
	{
		public static void Initialize() { }
		public static void RegisterDefaultStyles() { }
		public static void RegisterResourceDictionariesBySource() { }
	}
}

namespace Uno.UI.HotDesign.CommunityToolkit
{
	public static class GlobalStaticResources
	{
		public static void Initialize() { }
		public static void RegisterDefaultStyles() { }
		public static void RegisterResourceDictionariesBySource() { }
	}
}

namespace Uno.UI.HotDesign.Xaml.Interactions
{
	public static class GlobalStaticResources
	{
		public static void Initialize() { }
		public static void RegisterDefaultStyles() { }
		public static void RegisterResourceDictionariesBySource() { }
	}
}

namespace Uno.UI.HotDesign.Xaml.Interactivity
{
	public static class GlobalStaticResources
	{
		public static void Initialize() { }
		public static void RegisterDefaultStyles() { }
		public static void RegisterResourceDictionariesBySource() { }
	}
}

namespace Uno.UI.Lottie
{
	public static class GlobalStaticResources
	{
		public static void Initialize() { }
		public static void RegisterDefaultStyles() { }
		public static void RegisterResourceDictionariesBySource() { }
	}
}

namespace Uno.UI.RemoteControl
{
	public static class GlobalStaticResources
	{
		public static void Initialize() { }
		public static void RegisterDefaultStyles() { }
		public static void RegisterResourceDictionariesBySource() { }
	}
}

namespace Uno.UI.Toolkit
{
	public static class GlobalStaticResources
	{
		public static void Initialize() { }
		public static void RegisterDefaultStyles() { }
		public static void RegisterResourceDictionariesBySource() { }
	}
}
