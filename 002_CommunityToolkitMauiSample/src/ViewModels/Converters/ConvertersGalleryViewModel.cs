using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Sample.Models;

namespace CommunityToolkit.Maui.Sample.ViewModels.Converters;

/// <summary>
/// The converters gallery.
/// </summary>
public sealed class ConvertersGalleryViewModel() : BaseGalleryViewModel(
[
	SectionModel.Create<ColorsConverterViewModel>("ColorsConverter", "Converters that convert a color to its channels, strings in many notations, and other colors."),
	SectionModel.Create<CompareConverterViewModel>(nameof(CompareConverter), "A converter that compares a value with another, giving a bool or the object for the result."),
	SectionModel.Create<DateTimeOffsetConverterViewModel>(nameof(DateTimeOffsetConverter), "A converter that converts a DateTimeOffset to a DateTime and back."),
	SectionModel.Create<DoubleToIntConverterViewModel>(nameof(DoubleToIntConverter), "A converter that converts a double to an int, times a ratio."),
	SectionModel.Create<EnumToBoolConverterViewModel>(nameof(EnumToBoolConverter), "A converter that converts an Enum to a bool."),
	SectionModel.Create<EnumToIntConverterViewModel>(nameof(EnumToIntConverter), "A converter that converts an Enum to its int value and back."),
	SectionModel.Create<ImageResourceConverterViewModel>(nameof(ImageResourceConverter), "A converter that converts an embedded image's id to its ImageSource."),
	SectionModel.Create<IndexToArrayItemConverterViewModel>(nameof(IndexToArrayItemConverter), "A converter that converts an index to the item of an array and back."),
	SectionModel.Create<IntToBoolConverterViewModel>(nameof(IntToBoolConverter), "A converter that converts an int to a bool: 0 is false."),
	SectionModel.Create<InvertedBoolConverterViewModel>(nameof(InvertedBoolConverter), "A converter that allows users to convert a bool value binding to its inverted value."),
	SectionModel.Create<IsEqualConverterViewModel>(nameof(IsEqualConverter), "A converter that converts a value to whether it equals the parameter."),
	SectionModel.Create<IsListNotNullOrEmptyConverterViewModel>(nameof(IsListNotNullOrEmptyConverter), "A converter that converts a list to whether it has items."),
	SectionModel.Create<IsListNullOrEmptyConverterViewModel>(nameof(IsListNullOrEmptyConverter), "A converter that converts a list to whether it is null or empty."),
	SectionModel.Create<IsNotEqualConverterViewModel>(nameof(IsNotEqualConverter), "A converter that converts a value to whether it differs from the parameter."),
	SectionModel.Create<IsNotNullConverterViewModel>(nameof(IsNotNullConverter), "A converter that converts a value to whether it is not null."),
	SectionModel.Create<IsNullConverterViewModel>(nameof(IsNullConverter), "A converter that converts a value to whether it is null."),
	SectionModel.Create<IsStringNotNullOrWhiteSpaceConverterViewModel>(nameof(IsStringNotNullOrWhiteSpaceConverter), "A converter that converts a string to whether it holds more than white space."),
	SectionModel.Create<IsStringNullOrEmptyConverterViewModel>(nameof(IsStringNullOrEmptyConverter), "A converter that converts a string to whether it is null or empty."),
	SectionModel.Create<ItemTappedEventArgsConverterViewModel>(nameof(ItemTappedEventArgsConverter), "A converter that takes the tapped item out of a list's ItemTapped event args."),
	SectionModel.Create<ListToStringConverterViewModel>(nameof(ListToStringConverter), "A converter that joins a list's items into one string."),
	SectionModel.Create<MathExpressionConverterViewModel>(nameof(MathExpressionConverter), "A converter that evaluates a math expression of the value."),
	SectionModel.Create<MultiConverterViewModel>(nameof(MultiConverter), "A converter that runs several converters one after the other."),
	SectionModel.Create<MultiMathExpressionConverterViewModel>(nameof(MultiMathExpressionConverter), "A converter that evaluates a math expression of several values."),
	SectionModel.Create<SelectedItemEventArgsConverterViewModel>(nameof(SelectedItemEventArgsConverter), "A converter that takes the selected item out of a list's ItemSelected event args."),
	SectionModel.Create<TextCaseConverterViewModel>(nameof(TextCaseConverter), "A converter that changes the casing of a text."),
	SectionModel.Create<VariableMultiValueConverterViewModel>(nameof(VariableMultiValueConverter), "A converter that tells whether enough of several bool values are true."),
]);
