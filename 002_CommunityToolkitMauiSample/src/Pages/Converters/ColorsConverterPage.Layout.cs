/*
 * Builds the color-converter demo page in code: a picker, a box view and a column of labels inside
 * a scroll view. Each label binds to the box view's BackgroundColor through one converter, so
 * changing that color (through the picker's HandleSelectedIndexChanged handler) refreshes every
 * label. The converters are also registered in Resources, alongside an implicit style that makes
 * labels black.
 */
using CommunityToolkit.Maui.Converters;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace CommunityToolkit.Maui.Sample.Pages.Converters;

public partial class ColorsConverterPage : global::CommunityToolkit.Maui.Sample.Pages.BasePage<global::CommunityToolkit.Maui.Sample.ViewModels.Converters.ColorsConverterViewModel>
{
	const string normalLabelTextColorKey = "NormalLabelTextColor";
	const string backgroundColorPath = "BackgroundColor";

	/// <summary>
	/// These attributes tell the compiler that Picker and BoxView are non-null when this method
	/// returns.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(Picker))]
	[global::System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(BoxView))]
	private void InitializeComponent()
	{
		var colorToRgbStringConverter = new ColorToRgbStringConverter();
		var colorToRgbaStringConverter = new ColorToRgbaStringConverter();
		var colorToHexRgbStringConverter = new ColorToHexRgbStringConverter();
		var colorToHexRgbaStringConverter = new ColorToHexRgbaStringConverter();
		var colorToCmykStringConverter = new ColorToCmykStringConverter();
		var colorToCmykaStringConverter = new ColorToCmykaStringConverter();
		var colorToHslStringConverter = new ColorToHslStringConverter();
		var colorToHslaStringConverter = new ColorToHslaStringConverter();
		var colorToPercentBlackKeyConverter = new ColorToPercentBlackKeyConverter();
		var colorToByteAlphaConverter = new ColorToByteAlphaConverter();
		var colorToByteRedConverter = new ColorToByteRedConverter();
		var colorToByteGreenConverter = new ColorToByteGreenConverter();
		var colorToByteBlueConverter = new ColorToByteBlueConverter();
		var colorToPercentCyanConverter = new ColorToPercentCyanConverter();
		var colorToPercentMagentaConverter = new ColorToPercentMagentaConverter();
		var colorToPercentYellowConverter = new ColorToPercentYellowConverter();
		var colorToDegreeHueConverter = new ColorToDegreeHueConverter();
		var colorToBlackOrWhiteConverter = new ColorToBlackOrWhiteConverter();
		var colorToColorForTextConverter = new ColorToColorForTextConverter();
		var colorToGrayScaleColorConverter = new ColorToGrayScaleColorConverter();
		var colorToInverseColorConverter = new ColorToInverseColorConverter();

		var picker = new Picker();
		var boxView = new BoxView();
		var verticalStackLayout = new VerticalStackLayout();
		var scrollView = new ScrollView();

		INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
		NameScope.SetNameScope(this, nameScope);
		nameScope.RegisterName("Picker", picker);
		if (picker.StyleId == null)
		{
			picker.StyleId = "Picker";
		}
		nameScope.RegisterName("BoxView", boxView);
		if (boxView.StyleId == null)
		{
			boxView.StyleId = "BoxView";
		}

		this.Picker = picker;
		this.BoxView = boxView;

		var resourceDictionary = new ResourceDictionary();
		Resources = resourceDictionary;
		resourceDictionary.Add("ColorToRgbStringConverter", colorToRgbStringConverter);
		resourceDictionary.Add("ColorToRgbaStringConverter", colorToRgbaStringConverter);
		resourceDictionary.Add("ColorToHexRgbStringConverter", colorToHexRgbStringConverter);
		resourceDictionary.Add("ColorToHexRgbaStringConverter", colorToHexRgbaStringConverter);
		resourceDictionary.Add("ColorToCmykStringConverter", colorToCmykStringConverter);
		resourceDictionary.Add("ColorToCmykaStringConverter", colorToCmykaStringConverter);
		resourceDictionary.Add("ColorToHslStringConverter", colorToHslStringConverter);
		resourceDictionary.Add("ColorToHslaStringConverter", colorToHslaStringConverter);
		resourceDictionary.Add("ColorToPercentBlackKeyConverter", colorToPercentBlackKeyConverter);
		resourceDictionary.Add("ColorToByteAlphaConverter", colorToByteAlphaConverter);
		resourceDictionary.Add("ColorToByteRedConverter", colorToByteRedConverter);
		resourceDictionary.Add("ColorToByteGreenConverter", colorToByteGreenConverter);
		resourceDictionary.Add("ColorToByteBlueConverter", colorToByteBlueConverter);
		resourceDictionary.Add("ColorToPercentCyanConverter", colorToPercentCyanConverter);
		resourceDictionary.Add("ColorToPercentMagentaConverter", colorToPercentMagentaConverter);
		resourceDictionary.Add("ColorToPercentYellowConverter", colorToPercentYellowConverter);
		resourceDictionary.Add("ColorToDegreeHueConverter", colorToDegreeHueConverter);
		resourceDictionary.Add("ColorToBlackOrWhiteConverter", colorToBlackOrWhiteConverter);
		resourceDictionary.Add("ColorToColorForTextConverter", colorToColorForTextConverter);
		resourceDictionary.Add("ColorToGrayScaleColorConverter", colorToGrayScaleColorConverter);
		resourceDictionary.Add("ColorToInverseColorConverter", colorToInverseColorConverter);

		var setter = new Setter
		{
			Property = Label.TextColorProperty,
			Value = global::Microsoft.Maui.Graphics.Colors.Black
		};
		var style = new Style(typeof(Label));
		style.Setters.Add(setter);
		resourceDictionary.Add(style);

		verticalStackLayout.Spacing = 10d;

		picker.SelectedIndexChanged += HandleSelectedIndexChanged;
		verticalStackLayout.Children.Add(picker);

		boxView.HeightRequest = 100d;
		boxView.BackgroundColor = global::Microsoft.Maui.Graphics.Colors.White;
		verticalStackLayout.Children.Add(boxView);

		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToRgbStringConverter, "The RGB value of selected color is: {0}"));
		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToRgbaStringConverter, "The RGBA value of selected color is: {0}"));
		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToHexRgbStringConverter, "The HEX value of selected color is: {0}"));
		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToHexRgbaStringConverter, "The HEX RGBa value of selected color is: {0}"));
		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToCmykStringConverter, "The CMYK value of selected color is: {0}"));
		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToCmykaStringConverter, "The CMYKa value of selected color is: {0}"));
		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToHslStringConverter, "The HSL value of selected color is: {0}"));
		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToHslaStringConverter, "The HSLa value of selected color is: {0}"));
		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToPercentBlackKeyConverter, "The Black key value of selected color is: {0}"));
		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToByteAlphaConverter, "The byte alpha value of selected color is: {0}"));
		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToByteRedConverter, "The byte red value of selected color is: {0}"));
		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToByteGreenConverter, "The byte green value of selected color is: {0}"));
		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToByteBlueConverter, "The byte blue value of selected color is: {0}"));
		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToPercentCyanConverter, "The Percent Cyan value of selected color is: {0}"));
		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToPercentMagentaConverter, "The Percent Magenta value of selected color is: {0}"));
		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToPercentYellowConverter, "The Percent Yellow value of selected color is: {0}"));
		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToDegreeHueConverter, "The Degree Hue value of selected color is: {0}"));
		verticalStackLayout.Children.Add(CreateValueLabel(boxView, colorToBlackOrWhiteConverter, "The color to monochrome black or white?: {0}"));

		verticalStackLayout.Children.Add(CreateColoredLabel(boxView, colorToColorForTextConverter, "The Color For Text is: {0}"));
		verticalStackLayout.Children.Add(CreateColoredLabel(boxView, colorToGrayScaleColorConverter, "The color to grayscale is: {0}"));
		verticalStackLayout.Children.Add(CreateColoredLabel(boxView, colorToInverseColorConverter, "Inverse color is: {0}"));

		scrollView.Content = verticalStackLayout;
		Content = scrollView;
	}

	static Label CreateValueLabel(BoxView source, IValueConverter converter, string stringFormat)
	{
		var label = new Label();
		label.SetValue(Label.TextColorProperty, global::Microsoft.Maui.Controls.Application.Current?.Resources[normalLabelTextColorKey]);
		label.SetBinding(Label.TextProperty, new Binding(backgroundColorPath, converter: converter, stringFormat: stringFormat, source: source));
		return label;
	}

	static Label CreateColoredLabel(BoxView source, IValueConverter converter, string stringFormat)
	{
		var label = new Label();
		label.SetBinding(Label.TextProperty, new Binding(backgroundColorPath, converter: converter, stringFormat: stringFormat, source: source));
		// The same converter's output becomes the text color, so it must yield a Color; no format
		// string is applied here.
		label.SetBinding(Label.TextColorProperty, new Binding(backgroundColorPath, converter: converter, source: source));
		// The background shows the unconverted source color, so the converted text color is seen
		// against it.
		label.SetBinding(VisualElement.BackgroundColorProperty, new Binding(backgroundColorPath, source: source));
		return label;
	}
}
