/*
 * A user control whose constructor only loads its XAML-defined content.
 */
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Chat.Pages;

public sealed partial class ShellView : UserControl
{
	public ShellView()
	{
		this.InitializeComponent();
	}
}
