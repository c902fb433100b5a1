namespace CommunityToolkit.Maui.Sample.Pages;

/// <summary>
/// The base of every page of the sample.
/// </summary>
public abstract class BasePage : ContentPage
{
	/// <summary>
	/// Only subclasses create pages.
	/// </summary>
	protected BasePage()
	{
	}
}

/// <summary>
/// A page whose binding context is its view model.
/// </summary>
/// <typeparam name="TViewModel">The type of the page's view model.</typeparam>
public abstract class BasePage<TViewModel> : BasePage where TViewModel : ViewModels.BaseViewModel
{
	/// <summary>
	/// Makes the view model the page's binding context.
	/// </summary>
	/// <param name="viewModel">The page's view model.</param>
	protected BasePage(TViewModel viewModel)
	{
		base.BindingContext = viewModel;
	}

	/// <summary>
	/// The page's view model.
	/// </summary>
	public new TViewModel BindingContext => (TViewModel)base.BindingContext;
}
