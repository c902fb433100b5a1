using CommunityToolkit.Mvvm.ComponentModel;

namespace CommunityToolkit.Maui.Sample.ViewModels;

/// <summary>
/// Abstract ViewModel that inherits from <see cref="ObservableObject"/>
/// </summary>
public abstract class BaseViewModel : ObservableObject
{
	/// <summary>
	/// Only subclasses can call this; it adds no state beyond ObservableObject.
	/// </summary>
	protected BaseViewModel()
	{
	}
}
