// Stand-in for the MAUI platform, which does not run on this machine: it starts the sample through its own
// MauiProgram, answers what a platform answers (dispatcher, window handler, focus), shows the screen as text and
// takes taps and typing as commands.
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Sample;
using CommunityToolkit.Maui.Sample.ViewModels;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Dispatching;
using Switch = Microsoft.Maui.Controls.Switch;

namespace MauiHost;

/// <summary>
/// The app as this host runs it. Tests drive pages through the same commands.
/// </summary>
public sealed class AppHost : IPlatformApplication, IDisposable
{
	/// <summary>
	/// The commands, with what each takes. A REF is <c>Type#n</c>, the n-th view of that type as <c>show</c> lists them, or an x:Name.
	/// </summary>
	public const string Help = """
		help                 this text
		routes               the flyout items and the page routes
		go ROUTE             navigate, e.g. go //Converters or go InvertedBoolConverterPage
		back                 go back one page
		show                 the current page as text
		type REF TEXT        set an Entry's or Editor's text (TEXT may be empty)
		complete REF         press Return in an Entry
		focus REF            focus a view
		click REF            click a Button
		tap REF              tap a view (its tap gestures and touch behaviors: press and release)
		press REF            press a view (touch down)
		release REF          release a pressed view (touch up)
		longpress REF        press a view, hold it and release it
		hover REF            move the pointer over a view
		unhover REF          move the pointer off a view
		toggle REF           toggle a Switch or CheckBox
		pick REF INDEX       pick a Picker's item
		set REF VALUE        set a Slider's or Stepper's value, or a DatePicker's date (yyyy-MM-dd)
		select REF INDEX     select (tap) a CollectionView's or ListView's item
		dismiss              tap outside of the open popup
		quit                 stop
		""";

	static readonly TimeSpan idle = TimeSpan.FromMilliseconds(30);

	readonly StringWriter traceText = new();
	readonly TraceListener traceListener;
	readonly Dictionary<string, Action<string[]>> commands;
	readonly ViewTree viewTree = new();
	readonly MauiContext mauiContext;
	readonly HashSet<Page> loadedPages = [];
	VisualElement? focusedElement;

	/// <summary>
	/// Starts the app: the dispatcher first, then the app through <see cref="MauiProgram"/>, then its window.
	/// </summary>
	public AppHost()
	{
		SynchronizationContext.SetSynchronizationContext(Dispatcher);
		DispatcherProvider.SetCurrent(Dispatcher);
		DependencyService.Register<Microsoft.Maui.Controls.Internals.IFontNamedSizeService, HostFontNamedSizeService>();
		traceListener = new TextWriterTraceListener(traceText);
		Trace.Listeners.Add(traceListener);

		var mauiApp = MauiProgram.CreateMauiApp(builder =>
		{
			// The device's file system and camera.
			builder.Services.AddSingleton<IFileSystem, HostFileSystem>();
			builder.Services.AddSingleton<HostCamera>();
			builder.Services.AddSingleton<ICameraProvider>(services => services.GetRequiredService<HostCamera>());
		});
		Services = mauiApp.Services;
		IPlatformApplication.Current = this;

		Application = Services.GetRequiredService<IApplication>();
		((Element)Application).DescendantAdded += HandleDescendantAdded;
		Window = (Window)Application.CreateWindow(null);
		mauiContext = new MauiContext(Services);
		var handler = new HostWindowHandler();
		handler.SetMauiContext(mauiContext);
		Window.Handler = handler;
		Settle();

		commands = new()
		{
			["help"] = _ => Write(Help),
			["routes"] = _ => WriteRoutes(),
			["go"] = args => Navigate(args[0]),
			["back"] = _ => Navigate(".."),
			["show"] = _ => Write(Show()),
			["type"] = args => Find<InputView>(args[0]).Text = args.Length > 1 ? args[1] : "",
			["complete"] = args => Find<Entry>(args[0]).SendCompleted(),
			["focus"] = args => Find<VisualElement>(args[0]).Focus(),
			["click"] = args => Find<Button>(args[0]).SendClicked(),
			["tap"] = args => Tap(Find<View>(args[0])),
			["press"] = args => Touch(args[0], behavior => behavior.HandleTouch(TouchStatus.Started)),
			["release"] = args => Touch(args[0], behavior => behavior.HandleTouch(TouchStatus.Completed)),
			["longpress"] = args => Touch(args[0], behavior =>
			{
				behavior.HandleTouch(TouchStatus.Started);
				behavior.HandleLongPress();
				behavior.HandleTouch(TouchStatus.Completed);
			}),
			["hover"] = args => Touch(args[0], behavior => behavior.HandleHover(HoverStatus.Entered)),
			["unhover"] = args => Touch(args[0], behavior => behavior.HandleHover(HoverStatus.Exited)),
			["toggle"] = args => Toggle(Find<View>(args[0])),
			["pick"] = args => Pick(Find<Picker>(args[0]), ParseInt(args[1])),
			["set"] = args => SetValue(Find<View>(args[0]), args[1]),
			["select"] = args => Select(Find<View>(args[0]), ParseInt(args[1])),
			["dismiss"] = _ => Dismiss(),
		};
	}

	/// <summary>
	/// The host's UI thread.
	/// </summary>
	public HostDispatcher Dispatcher { get; } = new();

	/// <summary>
	/// The app's services.
	/// </summary>
	public IServiceProvider Services { get; }

	/// <summary>
	/// The app.
	/// </summary>
	public IApplication Application { get; }

	/// <summary>
	/// The app's window.
	/// </summary>
	public Window Window { get; }

	/// <summary>
	/// The page on screen.
	/// The shell builds a gallery's page when a renderer first asks for it, as this does.
	/// </summary>
	public Page CurrentPage => Window.Page is Shell shell
		? shell.CurrentPage ?? ((IShellContentController)shell.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent()
		: Window.Page!;

	/// <summary>
	/// Runs one command line and returns what it printed, with any text written through <see cref="Trace"/> meanwhile.
	/// A mistake in the command prints an error and changes nothing else.
	/// </summary>
	public string Execute(string commandLine)
	{
		var words = commandLine.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length is 0)
		{
			return "";
		}

		try
		{
			if (!commands.TryGetValue(words[0], out var command))
			{
				throw new HostException($"unknown command '{words[0]}' (type help)");
			}

			var args = words.Skip(1).ToArray();
			if (args.Length is 0 && words[0] is not ("help" or "routes" or "back" or "show" or "dismiss"))
			{
				throw new HostException($"'{words[0]}' needs more (type help)");
			}

			command(words[0] is "type" ? SplitOnce(commandLine.TrimStart()[4..]) : args);
			Settle();
		}
		catch (HostException exception)
		{
			Write("error: " + exception.Message + Environment.NewLine);
		}

		var output = traceText.ToString();
		traceText.GetStringBuilder().Clear();
		return output;
	}

	/// <summary>
	/// The current page as text.
	/// </summary>
	public string Show() =>
		$"Page: {CurrentPage.GetType().Name} \"{CurrentPage.Title}\" ({(Window.Page as Shell)?.CurrentState.Location})" + Environment.NewLine
		+ viewTree.Write(CurrentPage);

	/// <summary>
	/// The view that a REF names on the current page. While a popup is open it covers the page: only its views can be reached.
	/// </summary>
	public T Find<T>(string reference) where T : Element
	{
		var element = viewTree.Find(CurrentPage, reference) ?? throw new HostException($"no view '{reference}' on this page");
		if (OpenPopup is { } popup && !IsWithin(element, popup))
		{
			throw new HostException($"'{reference}' is covered by the open popup (dismiss it first)");
		}

		return element as T ?? throw new HostException($"'{reference}' is a {element.GetType().Name}, not a {typeof(T).Name}");
	}

	/// <inheritdoc/>
	public void Dispose()
	{
		if (IPlatformApplication.Current == this)
		{
			IPlatformApplication.Current = null;
		}

		Trace.Listeners.Remove(traceListener);
		traceListener.Dispose();
	}

	// Runs what is queued, then does what a platform does for the page on screen: it is loaded once, and its camera views
	// get their handlers, which hold the camera until the page disconnects them.
	void Settle()
	{
		Dispatcher.Run(idle);
		var page = CurrentPage;
		if (loadedPages.Add(page))
		{
			typeof(VisualElement).GetMethod("SendLoaded", BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes)!.Invoke(page, null);
		}

		foreach (var cameraView in viewTree.Walk(page).Select(node => node.Element).OfType<CameraView>().Where(cameraView => cameraView.Handler is null))
		{
			var handler = new HostCamera.Handler(Services.GetRequiredService<HostCamera>());
			handler.SetMauiContext(mauiContext);
			cameraView.Handler = handler;
		}

		Dispatcher.Run(idle);
	}

	void Write(string text)
	{
		traceText.Write(text);
		if (!text.EndsWith(Environment.NewLine))
		{
			traceText.WriteLine();
		}
	}

	void WriteRoutes()
	{
		foreach (var item in ((Shell)Window.Page!).Items)
		{
			Write($"//{item.Route}");
			var gallery = ((IShellContentController)item.CurrentItem.CurrentItem).GetOrCreateContent();
			var sections = (gallery.BindingContext as BaseGalleryViewModel)?.Items ?? [];
			for (var index = 0; index < sections.Count; index++)
			{
				Write($"  {AppShell.GetPageRoute(sections[index].ViewModelType)} (item {index})");
			}
		}
	}

	void Navigate(string route)
	{
		var navigation = ((Shell)Window.Page!).GoToAsync(route);
		Dispatcher.Run(TimeSpan.FromSeconds(5), () => navigation.IsCompleted);
		if (navigation.IsFaulted)
		{
			throw new HostException($"cannot go to '{route}': {navigation.Exception!.InnerException!.Message}");
		}
	}

	// As a platform hit-tests: the touch goes to the view, or, where the view is input-transparent or does not take touch,
	// to the nearest view around it that does.
	static VisualElement HitTest(VisualElement view)
	{
		for (Element? element = view; element is not null; element = element.Parent)
		{
			if (element is VisualElement { InputTransparent: false } target
				&& (target.Behaviors.OfType<TouchBehavior>().Any() || (target as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().Any() is true))
			{
				return target;
			}
		}

		throw new HostException($"nothing at the {view.GetType().Name} takes a touch");
	}

	void Touch(string reference, Action<TouchBehavior> deliver)
	{
		var target = HitTest(Find<VisualElement>(reference));
		var behaviors = target.Behaviors.OfType<TouchBehavior>().ToList();
		if (behaviors.Count is 0)
		{
			throw new HostException($"the {target.GetType().Name} has no touch behavior");
		}

		behaviors.ForEach(deliver);
	}

	void Tap(View view)
	{
		var target = HitTest(view);
		foreach (var behavior in target.Behaviors.OfType<TouchBehavior>())
		{
			behavior.HandleTouch(TouchStatus.Started);
			behavior.HandleTouch(TouchStatus.Completed);
		}

		// The platform's gesture code raises a tap through this internal member.
		var sendTapped = typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.NonPublic | BindingFlags.Instance)!;
		foreach (var tap in (target as View)?.GestureRecognizers.OfType<TapGestureRecognizer>() ?? [])
		{
			sendTapped.Invoke(tap, [target, null]);
		}
	}

	static bool IsWithin(Element element, Element ancestor) => element == ancestor || (element.Parent is { } parent && IsWithin(parent, ancestor));

	Popup? OpenPopup => ((IVisualTreeElement)CurrentPage).GetVisualChildren().OfType<Popup>().LastOrDefault();

	void Dismiss()
	{
		var popup = OpenPopup ?? throw new HostException("no popup is open");
		if (!popup.HandleTapOutside())
		{
			Write("the popup stays open: a tap outside of it does not dismiss it");
		}
	}

	static void Pick(Picker picker, int index) =>
		picker.SelectedIndex = index >= 0 && index < picker.Items.Count ? index : throw new HostException($"there is no item {index}; the picker has {picker.Items.Count}");

	static void Toggle(View view)
	{
		switch (view)
		{
			case Switch toggle:
				toggle.IsToggled = !toggle.IsToggled;
				break;
			case CheckBox checkBox:
				checkBox.IsChecked = !checkBox.IsChecked;
				break;
			default:
				throw new HostException($"a {view.GetType().Name} does not toggle");
		}
	}

	static void SetValue(View view, string value)
	{
		switch (view)
		{
			case Slider slider:
				slider.Value = ParseDouble(value);
				break;
			case Stepper stepper:
				stepper.Value = ParseDouble(value);
				break;
			case DatePicker datePicker:
				datePicker.Date = DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
					? date
					: throw new HostException($"'{value}' is not a date (yyyy-MM-dd)");
				break;
			default:
				throw new HostException($"a {view.GetType().Name} takes no value");
		}
	}

	void Select(View view, int index)
	{
		if (view is not (ItemsView or ListView))
		{
			throw new HostException($"a {view.GetType().Name} has no items");
		}

		var items = viewTree.GetItemViews(view);
		if (index < 0 || index >= items.Count)
		{
			throw new HostException($"there is no item {index}; the list has {items.Count}");
		}

		switch (view)
		{
			case SelectableItemsView selectable:
				selectable.SelectedItem = items[index].BindingContext;
				break;
			case ListView listView:
				listView.NotifyRowTapped(index, items[index] as Cell);
				break;
			default:
				throw new HostException($"the items of a {view.GetType().Name} cannot be selected");
		}
	}

	void HandleDescendantAdded(object? sender, ElementEventArgs e)
	{
		if (e.Element is VisualElement visualElement)
		{
			visualElement.FocusChangeRequested -= HandleFocusChangeRequested;
			visualElement.FocusChangeRequested += HandleFocusChangeRequested;
		}
	}

	// A platform moves the focus when a view asks for it; only one view has it at a time.
	void HandleFocusChangeRequested(object? sender, VisualElement.FocusRequestArgs e)
	{
		var element = (VisualElement)sender!;
		if (e.Focus && focusedElement != element && focusedElement is IView previous)
		{
			previous.IsFocused = false;
		}

		focusedElement = e.Focus ? element : focusedElement == element ? null : focusedElement;
		((IView)element).IsFocused = e.Focus;
		e.Result = true;
	}

	static string[] SplitOnce(string text)
	{
		var trimmed = text.TrimStart();
		var space = trimmed.IndexOf(' ');
		return space < 0 ? [trimmed] : [trimmed[..space], trimmed[(space + 1)..]];
	}

	static int ParseInt(string text) =>
		int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : throw new HostException($"'{text}' is not a whole number");

	static double ParseDouble(string text) =>
		double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : throw new HostException($"'{text}' is not a number");
}

/// <summary>
/// A mistake in a command: the host prints it and goes on.
/// </summary>
public sealed class HostException(string message) : Exception(message);
