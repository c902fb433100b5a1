// Part of the platform stand-in: what a renderer would draw, written as indented text, and the views found by REF.
using System.Collections;
using System.Globalization;
using System.Reflection;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls.Shapes;

namespace MauiHost;

/// <summary>
/// Walks the views of a page in drawing order. Items of a CollectionView or ListView are built from their templates,
/// as a platform does, and kept while their items stay the same.
/// </summary>
public sealed class ViewTree
{
	static readonly string[] shownProperties =
	[
		"Title", "Text", "Placeholder", "IsToggled", "IsChecked", "Value", "Minimum", "Maximum", "Date", "SelectedIndex", "SelectedItem",
		"IsVisible", "IsEnabled", "InputTransparent", "IsFocused", "CursorPosition", "SelectionLength", "Color", "BackgroundColor", "Background",
		"TextColor", "Stroke", "StrokeThickness", "StrokeShape", "Scale", "Opacity", "Rotation", "Source", "IsRunning", "Progress",
		"WidthRequest", "HeightRequest", "FontSize", "FontAttributes", "ImageSource", "BorderColor", "BorderWidth", "CornerRadius",
		"CameraFlashMode", "ZoomFactor", "ImageCaptureResolution", "SelectedCamera", "ShouldAutoPlay", "ShouldShowPlaybackControls"
	];

	// Shown whenever a value was given, even the default one.
	static readonly string[] shownWhenSet = ["IsToggled", "IsChecked", "StrokeThickness", "BorderWidth", "ShouldAutoPlay", "ShouldShowPlaybackControls"];

	static readonly Dictionary<Color, string> colorNames = typeof(Colors).GetFields(BindingFlags.Public | BindingFlags.Static)
		.Where(field => field.FieldType == typeof(Color))
		.GroupBy(field => (Color)field.GetValue(null)!)
		.ToDictionary(group => group.Key, group => group.First().Name);

	readonly Dictionary<Element, List<(object? Item, Element View)>> itemViews = [];

	/// <summary>
	/// The element and every element under it, each with its depth, in drawing order.
	/// </summary>
	public IEnumerable<(Element Element, int Depth)> Walk(Element root, int depth = 0)
	{
		yield return (root, depth);
		foreach (var child in GetChildren(root))
		{
			foreach (var node in Walk(child, depth + 1))
			{
				yield return node;
			}
		}
	}

	/// <summary>
	/// Finds a view by its x:Name, or by <c>Type#n</c>: the n-th view of that type in drawing order.
	/// </summary>
	public Element? Find(Element root, string reference)
	{
		var parts = reference.Split('#');
		if (parts.Length == 2 && int.TryParse(parts[1], out var index))
		{
			return Walk(root).Select(node => node.Element).Where(element => GetTypeName(element) == parts[0]).ElementAtOrDefault(index);
		}

		return Walk(root).Select(node => node.Element).FirstOrDefault(element => element.StyleId == reference) ?? root.FindByName(reference) as Element;
	}

	/// <summary>
	/// The views under the element, written one a line.
	/// </summary>
	public string Write(Element root, int depth = 0)
	{
		var counts = new Dictionary<string, int>();
		var text = new System.Text.StringBuilder();
		foreach (var (element, elementDepth) in Walk(root))
		{
			var typeName = GetTypeName(element);
			counts.TryGetValue(typeName, out var count);
			counts[typeName] = count + 1;
			text.Append(new string(' ', 2 * (depth + elementDepth))).Append(typeName).Append('#').Append(count);
			if (!string.IsNullOrEmpty(element.StyleId) && element.StyleId != typeName)
			{
				text.Append(" (").Append(element.StyleId).Append(')');
			}

			text.Append(Describe(element)).AppendLine();
		}

		return text.ToString();
	}

	/// <summary>
	/// The item views of a CollectionView or ListView, built from its template for each item.
	/// </summary>
	public IReadOnlyList<Element> GetItemViews(Element itemsView)
	{
		var items = (itemsView switch
		{
			ItemsView collection => collection.ItemsSource,
			ListView list => list.ItemsSource,
			_ => null
		} as IEnumerable)?.Cast<object?>().ToList() ?? [];

		if (!itemViews.TryGetValue(itemsView, out var views) || !views.Select(view => view.Item).SequenceEqual(items))
		{
			views = [.. items.Select(item => (item, CreateItemView(itemsView, item)))];
			itemViews[itemsView] = views;
		}

		return [.. views.Select(view => view.View)];
	}

	static Element CreateItemView(Element itemsView, object? item)
	{
		var template = itemsView switch
		{
			ItemsView collection => collection.ItemTemplate,
			ListView list => list.ItemTemplate,
			_ => null
		};
		if (template is DataTemplateSelector selector)
		{
			template = selector.SelectTemplate(item, itemsView);
		}

		var view = template?.CreateContent() as Element ?? (itemsView is ListView ? new TextCell { Text = item?.ToString() } : new Label { Text = item?.ToString() });
		view.BindingContext = item;
		view.Parent = itemsView;
		return view;
	}

	IEnumerable<Element> GetChildren(Element element) => element switch
	{
		ItemsView or ListView => GetItemViews(element),
		ViewCell viewCell => viewCell.View is null ? [] : [viewCell.View],
		Border border => ((IVisualTreeElement)border).GetVisualChildren().OfType<Element>().Where(child => child != border.StrokeShape),
		IVisualTreeElement visual => visual.GetVisualChildren().OfType<Element>(),
		_ => []
	};

	static string GetTypeName(Element element)
	{
		var name = element.GetType().Name;
		var tick = name.IndexOf('`');
		return tick < 0 ? name : name[..tick];
	}

	static string Describe(Element element)
	{
		var text = new System.Text.StringBuilder();
		foreach (var name in shownProperties)
		{
			if (GetBindableProperty(element.GetType(), name) is not { } property)
			{
				continue;
			}

			var value = element.GetValue(property);
			if (element.IsSet(property) && (!Equals(value, property.DefaultValue) || shownWhenSet.Contains(name)) && value is not double.NaN and not < 0d)
			{
				text.Append(' ').Append(name).Append('=').Append(Format(value));
			}
		}

		if (element is Label { FormattedText: { } formattedText })
		{
			text.Append(" Text=").Append(Format(string.Concat(formattedText.Spans.Select(span => span.Text))));
		}

		if (element is Picker picker && picker.Items.Count > 0)
		{
			text.Append(" Items=[").Append(string.Join(", ", picker.Items)).Append(']');
		}

		if (element is Popup popup)
		{
			text.Append($" Size={Format(popup.Size)} HorizontalOptions={Format(popup.HorizontalOptions)} VerticalOptions={Format(popup.VerticalOptions)}")
				.Append($" Padding={Format(popup.Padding)} Margin={Format(popup.Margin)} CanBeDismissedByTappingOutsideOfPopup={popup.CanBeDismissedByTappingOutsideOfPopup}");
		}

		if (element is CameraView cameraView)
		{
			text.Append(cameraView.Handler is HostCamera.Handler { Camera: var camera }
				? $" camera: connected{(camera.IsPreviewing ? ", previewing" : "")}"
				: " camera: none");
		}

		foreach (var behavior in (element as VisualElement)?.Behaviors ?? [])
		{
			text.Append(" +").Append(behavior.GetType().Name.Split('`')[0]);
			var values = behavior.GetType().GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
				.Select(field => field.GetValue(null)).OfType<BindableProperty>()
				.Where(property => property.PropertyName != nameof(BindableObject.BindingContext) && behavior.IsSet(property))
				.Select(property => (property.PropertyName, Value: behavior.GetValue(property)))
				.Where(property => property.Value is string or Color or double or bool or char or Enum)
				.Select(property => $"{property.PropertyName}={Format(property.Value)}");
			text.Append('(').Append(string.Join(", ", values)).Append(')');
		}

		return text.ToString();
	}

	static BindableProperty? GetBindableProperty(Type type, string name) =>
		type.GetField(name + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)?.GetValue(null) as BindableProperty;

	/// <summary>
	/// A value as the screen shows it.
	/// </summary>
	public static string Format(object? value) => value switch
	{
		null => "null",
		string text => "\"" + (text.Length > 120 ? text[..120] + "…" : text).Replace("\n", "\\n") + "\"",
		Color color => colorNames.TryGetValue(color, out var colorName) ? colorName : color.ToArgbHex(),
		SolidColorBrush brush => Format(brush.Color),
		GradientBrush brush => $"{brush.GetType().Name}({string.Join(", ", brush.GradientStops.Select(stop => $"{Format(stop.Color)} {stop.Offset.ToString(CultureInfo.InvariantCulture)}"))})",
		FileImageSource file => $"file \"{file.File}\"",
		UriImageSource uri => $"uri \"{uri.Uri}\"",
		StreamImageSource stream => $"stream ({ReadLength(stream)})",
		LayoutOptions options => options.Alignment.ToString(),
		RoundRectangle rectangle => $"RoundRectangle({Format(rectangle.CornerRadius)})",
		CornerRadius radius => string.Join(",", new[] { radius.TopLeft, radius.TopRight, radius.BottomLeft, radius.BottomRight }.Select(corner => Format(corner))),
		Thickness thickness => string.Join(",", new[] { thickness.Left, thickness.Top, thickness.Right, thickness.Bottom }.Select(side => Format(side))),
		Size size => $"{Format(size.Width)},{Format(size.Height)}",
		DateTime date => date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
		double number => number.ToString(CultureInfo.InvariantCulture),
		float number => number.ToString(CultureInfo.InvariantCulture),
		IFormattable formattable => formattable.ToString(null, CultureInfo.InvariantCulture),
		_ => value.ToString() ?? ""
	};

	static string ReadLength(StreamImageSource source)
	{
		try
		{
			using var stream = source.Stream(CancellationToken.None).GetAwaiter().GetResult();
			using var buffer = new MemoryStream();
			stream.CopyTo(buffer);
			return $"{buffer.Length} bytes";
		}
		catch (Exception exception)
		{
			return "does not open: " + exception.Message;
		}
	}
}
