using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.System;
using Windows.UI.Core;

namespace Uno.UI.HotDesign.Chat;

internal static class VirtualKeyHelper
{
	/// <summary>True while the platform's shortcut key (Command on macOS, Control elsewhere) is held.</summary>
	public static bool IsShortcutKeyDown()
	{
		var key = OperatingSystem.IsMacOS() ? VirtualKey.LeftWindows : VirtualKey.Control;
		return InputKeyboardSource.GetKeyStateForCurrentThread(key).HasFlag(CoreVirtualKeyStates.Down);
	}
}

internal static class BitmapHelper
{
	/// <summary>
	/// Builds a picture from raw 32-bit pixels, width x height, rows top to bottom. With
	/// <paramref name="bgra"/> the bytes are in the bitmap's own BGRA order; otherwise they are RGBA
	/// and red and blue are swapped. Returns null when the bytes do not fill the size.
	/// </summary>
	public static ImageSource? LoadFromBytes(byte[] bytes, int width, int height, bool bgra)
	{
		if (width <= 0 || height <= 0 || bytes.Length < width * height * 4)
		{
			return null;
		}
		var pixels = bytes[..(width * height * 4)];
		if (!bgra)
		{
			for (var i = 0; i < pixels.Length; i += 4)
			{
				(pixels[i], pixels[i + 2]) = (pixels[i + 2], pixels[i]);
			}
		}
		var bitmap = new WriteableBitmap(width, height);
		using (var stream = bitmap.PixelBuffer.AsStream())
		{
			stream.Write(pixels, 0, pixels.Length);
		}
		bitmap.Invalidate();
		return bitmap;
	}
}
