using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Uno.UI.Hosting;

namespace Uno.UI.HotDesign.Chat.Tests;

/// <summary>Starts the Uno host once (under Xvfb in CI) and runs test bodies on its UI thread.</summary>
internal static class UiThread
{
	private static readonly TaskCompletionSource<DispatcherQueue> Started = new(TaskCreationOptions.RunContinuationsAsynchronously);

	static UiThread()
	{
		var thread = new Thread(() => UnoPlatformHostBuilder.Create().App(() => new TestApp()).UseX11().Build().Run()) { IsBackground = true };
		thread.Start();
	}

	public static async Task Run(Func<Task> body)
	{
		var dispatcher = await Started.Task.WaitAsync(TimeSpan.FromSeconds(60));
		var done = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
		dispatcher.TryEnqueue(async () =>
		{
			try
			{
				await body();
				done.SetResult();
			}
			catch (Exception e)
			{
				done.SetException(e);
			}
		});
		await done.Task.WaitAsync(TimeSpan.FromSeconds(60));
	}

	/// <summary>Waits on the UI thread until the condition holds, letting queued work run.</summary>
	public static async Task Until(Func<bool> condition, int timeoutMs = 10000)
	{
		for (var waited = 0; !condition(); waited += 20)
		{
			if (waited > timeoutMs)
			{
				throw new TimeoutException("The condition was not met in time.");
			}
			await Task.Delay(20);
		}
	}

	private sealed class TestApp : Application
	{
		protected override void OnLaunched(LaunchActivatedEventArgs args)
		{
			PanelHost.LoadResources(this);
			Started.TrySetResult(DispatcherQueue.GetForCurrentThread());
		}
	}
}
