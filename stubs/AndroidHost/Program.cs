// Stand-in for the Android device: it launches the app as Android does, runs the main thread,
// prints the screen as text and takes the player's taps as typed commands (see README).
using System.Reflection;
using Android.App;
using Android.OS;
using Android.Runtime;
using Ellipse.Sudoku.UI.Common.Views;
using Ellipse.Sudoku.UI.XAML.Lite;
using Microsoft.Maui.Controls.Handlers.Compatibility;
using Microsoft.Maui.Platform;

var looper = Looper.PrepareMainLooper();
var appTypes = typeof(MauiProgram).Assembly.GetTypes();
var application = (MauiApplication)Activator.CreateInstance(
	appTypes.Single(x => x.GetCustomAttribute<ApplicationAttribute>() != null), IntPtr.Zero, JniHandleOwnership.DoNotTransfer)!;
application.OnCreate();
var activity = (MauiAppCompatActivity)Activator.CreateInstance(
	appTypes.Single(x => x.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true))!;
activity.PerformCreate(null);

var controls = new List<View>();
Show();
while (Console.ReadLine() is { } line && line.Trim() != "quit")
{
	var words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
	var control = words.Length > 1 && int.TryParse(words[1], out var n) && n >= 1 && n <= controls.Count ? controls[n - 1] : null;
	switch (words.FirstOrDefault())
	{
		case "tap" when control is Button button:
			button.SendClicked();
			break;
		case "pick" when control is Picker picker && words.Length == 3:
			var index = picker.ItemsSource.Cast<object>().Select(x => x.ToString()).ToList().IndexOf(words[2]);
			if (index < 0)
			{
				Console.WriteLine($"Picker {words[1]} has no item \"{words[2]}\".");
				continue;
			}
			picker.SelectedIndex = index;
			break;
		case "yes" or "no" when activity.Alert != null:
			activity.AnswerAlert(words[0] == "yes");
			break;
		case "yes" or "no":
			Console.WriteLine("No alert is waiting.");
			continue;
		case "tap" or "pick":
			Console.WriteLine($"There is no {(words[0] == "tap" ? "button" : "picker")} {(words.Length > 1 ? words[1] : "")} on the screen.");
			continue;
		case "show":
			break;
		default:
			Console.WriteLine("Commands: tap N, pick N text, yes, no, show, quit.");
			continue;
	}
	Show();
}

// Runs the main thread until it has been idle for a second with no Loading view on the screen, then
// prints the page on top.
void Show()
{
	var limit = DateTime.Now.AddMinutes(1);
	while ((looper.RunOne(TimeSpan.FromSeconds(1)) || Print(CurrentPage()).Contains("Loading...")) && DateTime.Now < limit)
	{
	}
	controls.Clear();
	Console.WriteLine(string.Join(Environment.NewLine, Print(CurrentPage())) + Environment.NewLine);
	if (activity.Alert is { } alert)
		Console.WriteLine($"ALERT: {alert.Title} | {alert.Message} | {alert.Accept} / {alert.Cancel}");
}

Page CurrentPage() => ((Shell)activity.Window.Page!).CurrentPage;

List<string> Print(Element element)
{
	switch (element)
	{
		case Loading:
			return ["Loading..."];
		case Label label:
			return [label.Text];
		case Picker picker:
			controls.Add(picker);
			return [$"<{controls.Count}> {picker.Title}: {picker.SelectedItem} ({string.Join(", ", picker.ItemsSource.Cast<object>())})"];
		case Button button:
			controls.Add(button);
			return [$"[{controls.Count} {button.Text}]{button.BackgroundColor?.ToHex()}"];
		case Grid grid:
			return grid.Children.OfType<Element>().GroupBy(x => Grid.GetRow(x))
				.Select(row => string.Join(" ", row.SelectMany(Print))).ToList();
		case View view when typeof(ViewRenderer).IsAssignableFrom(activity.MauiContext.Handlers.GetHandlerType(view.GetType())):
			// A phone creates a view's handler when it shows it; here only compatibility renderers have a platform.
			return [((ViewRenderer)(view.Handler ?? view.ToHandler(activity.MauiContext))).Control?.ToString() ?? ""];
		default:
			return ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>().SelectMany(Print).ToList();
	}
}
