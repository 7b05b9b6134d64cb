// Stand-in for Uno Platform's font weights (Windows.UI.Text.FontWeight, Microsoft.UI.Text.FontWeights), written from the calls in src/.
namespace Windows.UI.Text
{
	public struct FontWeight : IEquatable<FontWeight>
	{
		public FontWeight(ushort weight) => Weight = weight;
		public ushort Weight { get; set; }
		public bool Equals(FontWeight other) => Weight == other.Weight;
		public override bool Equals(object? obj) => obj is FontWeight w && Equals(w);
		public override int GetHashCode() => Weight;
	}
}

namespace Microsoft.UI.Text
{
	using Windows.UI.Text;

	/// <summary>
	/// This stub lacks ExtraLight, SemiLight, ExtraBold and ExtraBlack, which the library's
	/// FontWeights has.
	/// </summary>
	public static class FontWeights
	{
		public static FontWeight Thin => new(100);
		public static FontWeight Light => new(300);
		public static FontWeight Normal => new(400);
		public static FontWeight Medium => new(500);
		public static FontWeight SemiBold => new(600);
		public static FontWeight Bold => new(700);
		public static FontWeight Black => new(900);
	}
}
