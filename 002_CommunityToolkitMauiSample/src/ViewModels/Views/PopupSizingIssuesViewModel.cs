using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Sample.ViewModels.Views;

/// <summary>
/// The view model of the popup sizing page: shows a popup whose content is the chosen container, with the padding and margin entered.
/// </summary>
public sealed class PopupSizingIssuesViewModel : BaseViewModel
{
	static readonly Dictionary<string, Func<Layout>> containers = new()
	{
		[nameof(Grid)] = () => new Grid(),
		[nameof(StackLayout)] = () => new StackLayout(),
		[nameof(VerticalStackLayout)] = () => new VerticalStackLayout(),
		[nameof(HorizontalStackLayout)] = () => new HorizontalStackLayout(),
		[nameof(FlexLayout)] = () => new FlexLayout(),
	};

	string selectedContainer = nameof(Grid);
	double padding;
	double margin;

	/// <summary>
	/// Creates the view model.
	/// </summary>
	public PopupSizingIssuesViewModel()
	{
		ShowPopupCommand = new Command<Page>(page =>
		{
			var container = containers[SelectedContainer]();
			container.Children.Add(new Label { Text = $"This is a {SelectedContainer}" });
			page.ShowPopup(new Popup { Content = container, Padding = Padding, Margin = Margin });
		});
	}

	/// <summary>
	/// The containers to pick from.
	/// </summary>
	public IReadOnlyList<string> Containers { get; } = [.. containers.Keys];

	/// <summary>
	/// The container picked.
	/// </summary>
	public string SelectedContainer
	{
		get => selectedContainer;
		set => SetProperty(ref selectedContainer, value);
	}

	/// <summary>
	/// The popup's padding.
	/// </summary>
	public double Padding
	{
		get => padding;
		set => SetProperty(ref padding, value);
	}

	/// <summary>
	/// The popup's margin.
	/// </summary>
	public double Margin
	{
		get => margin;
		set => SetProperty(ref margin, value);
	}

	/// <summary>
	/// Shows the popup on the page given.
	/// </summary>
	public Command<Page> ShowPopupCommand { get; }
}
