// Stand-in for MAUI's Android-only layer (MauiApplication, MauiAppCompatActivity) and for the
// Microsoft.Maui.Controls.Compatibility package (ViewRenderer, UseMauiCompatibility), neither of
// which can be had on plain net10.0.
using Android.Content;
using Android.OS;
using Android.Runtime;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Handlers;
using AView = Android.Views.View;

namespace Microsoft.Maui
{
	public abstract class MauiApplication : Context
	{
		protected MauiApplication(IntPtr handle, JniHandleOwnership ownership)
		{
		}

		public static MauiApplication Current { get; private set; } = null!;
		public IServiceProvider Services { get; private set; } = null!;
		public IApplication Application { get; private set; } = null!;

		protected abstract MauiApp CreateMauiApp();

		public virtual void OnCreate()
		{
			Current = this;
			Services = CreateMauiApp().Services;
			Application = Services.GetRequiredService<IApplication>();
		}
	}

	/// <summary>
	/// Makes the app's window as MAUI does on a phone. An alert the app asks for waits in Alert until
	/// the device answers it through AnswerAlert.
	/// </summary>
	public class MauiAppCompatActivity : Android.App.Activity
	{
		private TaskCompletionSource<bool>? alertAnswer;

		public IMauiContext MauiContext { get; private set; } = null!;
		public Controls.Window Window { get; private set; } = null!;
		public AlertArguments? Alert { get; private set; }

		protected override void OnCreate(Bundle? savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			MauiContext = new MauiContext(new ActivityServices(MauiApplication.Current.Services, this, ShowAlert));
			Window = (Controls.Window)MauiApplication.Current.Application.CreateWindow(new ActivationState(MauiContext));
			new StandInHandler<IElement>().Attach(Window, MauiContext);
			new StandInHandler<IView>().Attach(Window.Page!, MauiContext);
			if (Window.Page is Controls.Shell shell)
			{
				IShellContentController content = shell.CurrentItem.CurrentItem.CurrentItem;
				new StandInHandler<IView>().Attach(content.GetOrCreateContent(), MauiContext);
			}
		}

		public void AnswerAlert(bool accept)
		{
			Alert = null;
			alertAnswer!.SetResult(accept);
		}

		private Task<bool> ShowAlert(Controls.Page page, AlertArguments arguments)
		{
			Alert = arguments;
			alertAnswer = new TaskCompletionSource<bool>();
			return alertAnswer.Task;
		}

		/// <summary>The app's services, which also answer the activity as the Android Context and MAUI's alert request.</summary>
		private class ActivityServices(IServiceProvider services, Context context, Func<Controls.Page, AlertArguments, Task<bool>> alert) : IKeyedServiceProvider
		{
			public object? GetService(Type serviceType) => serviceType == typeof(Context) ? context : services.GetService(serviceType);

			public object? GetKeyedService(Type serviceType, object? serviceKey) =>
				"Microsoft.Maui.Controls.DisplayAlert".Equals(serviceKey) ? alert : ((IKeyedServiceProvider)services).GetKeyedService(serviceType, serviceKey);

			public object GetRequiredKeyedService(Type serviceType, object? serviceKey) =>
				GetKeyedService(serviceType, serviceKey) ?? throw new InvalidOperationException($"No service for {serviceType}.");
		}

		/// <summary>A handler with no platform view, so MAUI treats the element as shown on screen.</summary>
		private class StandInHandler<T>() : ElementHandler<T, object>(new PropertyMapper<T>()), IViewHandler where T : class, IElement
		{
			public void Attach(IElement element, IMauiContext context)
			{
				SetMauiContext(context);
				SetVirtualView(element);
			}

			protected override object CreatePlatformElement() => new();

			public bool HasContainer { get; set; }
			public object? ContainerView => null;
			IView? IViewHandler.VirtualView => VirtualView as IView;
			public Graphics.Size GetDesiredSize(double widthConstraint, double heightConstraint) => Graphics.Size.Zero;
			public void PlatformArrange(Graphics.Rect frame)
			{
			}
		}
	}
}

namespace Microsoft.Maui.Controls.Handlers.Compatibility
{
	/// <summary>
	/// A view handler over an Android View; OnElementChanged is raised when MAUI gives it its view.
	/// </summary>
	public abstract class ViewRenderer(Context context) : ViewHandler<View, AView>(new PropertyMapper<View>())
	{
		public View? Element => (View?)((IElementHandler)this).VirtualView;
		public AView? Control { get; private set; }

		protected void SetNativeControl(AView control) => Control = control;

		protected virtual void OnElementChanged(ElementChangedEventArgs<View> e)
		{
		}

		protected override AView CreatePlatformView() => new(context);

		public override void SetVirtualView(IView view)
		{
			var oldElement = Element;
			base.SetVirtualView(view);
			if (oldElement != Element) OnElementChanged(new ElementChangedEventArgs<View>(oldElement, Element));
		}
	}
}

namespace Microsoft.Maui.Controls.Compatibility.Hosting
{
	public static class AppHostBuilderExtensions
	{
		public static MauiAppBuilder UseMauiCompatibility(this MauiAppBuilder builder) => builder;
	}
}
