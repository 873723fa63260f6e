/*
 * Describes how book text looks: the base and annotation fonts, text and shadow colours, and the
 * stroke, radius, offset, tracking and word spacing that SetupTextRendering receives. Static
 * factories build preset styles chosen by a style tag or a book number, and most presets set
 * FontSize scaled by Scale. SetupForLanguage can swap the fonts and word spacing afterwards. A
 * later call with another language restores the font the style was built with and the original
 * word spacing.
 */
using UnityEngine;

public class TextRenderStyle
{
	public const int DefaultFontSize = 24;

	private readonly float _strokeWidth;
	private readonly float _radius;
	private readonly float _offset;
	private readonly float _tracking;
	/// <summary>
	/// Unlike the other stroke settings, word spacing is not readonly because SetupForLanguage
	/// changes it. _originalWordSpacing is what it is restored to.
	/// </summary>
	private float _wordSpacing;
	private float _originalWordSpacing;

	/// <summary>
	/// Holds the constructor's font so that languages other than ja, zh_t and zh_s can return to it
	/// after a CJK switch.
	/// </summary>
	private readonly FontDescriptor _originalFont;
	private FontDescriptor _baseFont;
	private FontDescriptor _annotationFont;

	public TextRenderStyle(FontDescriptor.RenderFonts fontIndex,
	                       Color textColor, Color shadowColor,
	                       float strokeWidth, float radius, float offset,
	                       float tracking, float wordSpacing)
	{
		_baseFont = FontDescriptor.LookupFont(fontIndex);
		_originalFont = FontDescriptor.LookupFont(fontIndex);
		_annotationFont = FontDescriptor.LookupFont(fontIndex);
		
		TextColor = textColor;
		ShadowColor = shadowColor;
		
		_strokeWidth = strokeWidth;
		_radius = radius;
		_offset = offset;
		_tracking = tracking;
		_wordSpacing = wordSpacing;
		_originalWordSpacing = wordSpacing;
	}
	
	/// <summary>
	/// Multiplies the preset font sizes. At 1, the Zip preset is 34 and the Frogathon preset is 18.
	/// Because it is static, any change affects every later factory call.
	/// </summary>
	private static float Scale = 1;

	//
	// Preferred PROPERTY INTERFACE
	//
	public string FontName { get { return _baseFont.FontName; } }
	public string FontFileName { get { return _baseFont.FileName; } }
	public bool IsSystemFont { get { return _baseFont.IsSystemFont; } }
	/// <summary>
	/// The constructor never sets FontSize, so it stays 0 unless a factory sets it. MainStyle,
	/// TuffyStyle and DualStyle leave it at 0.
	/// </summary>
	public int FontSize { get; set; }
	
	public string AnnotationFontName { get { return _annotationFont.FontName; } }
	public string AnnotationFontFileName { get { return _annotationFont.FileName; } }
	public bool AnnotationIsSystemFont { get { return _annotationFont.IsSystemFont; } }
	public int AnnotationFontSize { get; set; }
	
	public Color TextColor { get; set; }
	public Color ShadowColor { get; set; }

	public float StrokeWidth { get { return _strokeWidth; } }
	public float Radius { get { return _radius; } }
	public float Offset { get { return _offset; } }
	public float Tracking { get { return _tracking; } }
	public float WordSpacing { get { return _wordSpacing; } }

	/// <summary>
	/// Language codes are matched exactly and are case-sensitive. Japanese uses one font for both
	/// words and annotations and sets word spacing to -1. Both Chinese codes put pinyin in the
	/// annotations and restore the original spacing. A null or unknown code resets both fonts and
	/// the spacing.
	/// </summary>
	public void SetupForLanguage(string language) {
		if (language != null) {
			if (language == "ja") {
				_annotationFont = FontDescriptor.LookupFont(FontDescriptor.RenderFonts.Japanese);
				_baseFont = FontDescriptor.LookupFont(FontDescriptor.RenderFonts.Japanese);

				_wordSpacing = -1;
			} else if (language == "zh_t") {
				// pinyin in annotations, traditional character words
				_annotationFont = FontDescriptor.LookupFont(FontDescriptor.RenderFonts.Pinyin);
				_baseFont = FontDescriptor.LookupFont(FontDescriptor.RenderFonts.Traditional);
				_wordSpacing = _originalWordSpacing;
			} else if (language == "zh_s") {
				// pinyin in annotations, simplified character words
				_annotationFont = FontDescriptor.LookupFont(FontDescriptor.RenderFonts.Pinyin);
				_baseFont = FontDescriptor.LookupFont(FontDescriptor.RenderFonts.Simplified);
				_wordSpacing = _originalWordSpacing;
			} else {
				_annotationFont = _originalFont;
				_baseFont = _originalFont;
				_wordSpacing = _originalWordSpacing;
			}
		} else {
			_annotationFont = _originalFont;
			_baseFont = _originalFont;
			_wordSpacing = _originalWordSpacing;
		}
	}

	//
	// Lookup by STYLE TAG
	//

	// FROG LEVEL STYLES
	// Used for rich caption books - see frog_config.json
	//
	private static Color FrogTextColor() { return Color.black; }
	private static Color FrogShadowColor() { return Color.white; }
	private static float FrogRadius() { return 6; }
	private static float FrogStrokeWidth() { return 4.5f; }
	/// <summary>
	/// The base for the five frog levels: Comic font, black text with a white shadow, stroke 4.5,
	/// radius 6 and word spacing 0.3. Each level caller sets its own size.
	/// </summary>
	private static TextRenderStyle FrogStyle() {
		return new TextRenderStyle(FontDescriptor.RenderFonts.Comic,
		                           FrogTextColor(), FrogShadowColor(), FrogStrokeWidth(), FrogRadius(), 0.0f, 0.0f, 0.3f);
	}

	private static TextRenderStyle ZipStyle() {
		var result = FrogStyle();
		result.FontSize = (int)(34 * Scale);
		return result;
	}
	private static TextRenderStyle ZeekStyle() {
		var result = FrogStyle();
		result.FontSize = (int)(32 * Scale);
		return result;
	}
	private static TextRenderStyle ZakStyle() {
		var result = FrogStyle();
		result.FontSize = (int)(30 * Scale);
		return result;
	}
	private static TextRenderStyle ZoStyle() {
		var result = FrogStyle();
		result.FontSize = (int)(28 * Scale);
		return result;
	}
	private static TextRenderStyle ZooshStyle() {
		var result = FrogStyle();
		result.FontSize = (int)(26 * Scale);
		return result;
	}
	/// <summary>
	/// The same as FrogStyle except the word spacing is 0 and the size is 18.
	/// </summary>
	private static TextRenderStyle FrogathonStyle() {
		var result = new TextRenderStyle(FontDescriptor.RenderFonts.Comic,
		                                 FrogTextColor(), FrogShadowColor(), FrogStrokeWidth(), FrogRadius(), 0.0f, 0.0f, 0.0f);
		result.FontSize = (int)(18*Scale);
		return result;
	}

	// Main book text render style. Others are based on this.
	public static TextRenderStyle MainStyle() {
		return new TextRenderStyle(FontDescriptor.RenderFonts.Gill,
		                           Color.white, Color.black, 0.0f, 2, 1.5f, 0.0f, 0.0f);
	} 

	private static TextRenderStyle TuffyStyle() {
		return new TextRenderStyle(FontDescriptor.RenderFonts.Gill,
		                           Color.white, Color.black, 0.0f, 2, 1.5f, 0.0f, 0.0f);
	}

	private static TextRenderStyle FEStyle() {
		var result = new TextRenderStyle(FontDescriptor.RenderFonts.Gill,
		                                 Color.white, Color.black, 0.0f, 2, 1.5f, 0.0f, 0.0f);
		// Only the 2-point reduction is scaled: with Scale 1 this is 24 - 2 = 22.
		result.FontSize = (int)(DefaultFontSize - 2*Scale);
		return result;
	}

	// DUAL LANGUAGE BOOKS
	// This is copied, not referenced.
	public static TextRenderStyle DualStyle() {
		// Identical to FrogStyle but public, and it leaves FontSize at 0. Each call returns a new
		// instance, so callers can change it freely.
		return new TextRenderStyle(FontDescriptor.RenderFonts.Comic, 
		                           FrogTextColor(), FrogShadowColor(), FrogStrokeWidth(), FrogRadius(), 0.0f, 0.0f, 0.3f);
	}

	/// <summary>
	/// A null or unrecognised tag falls to the default branch and gets MainStyle.
	/// </summary>
	public static TextRenderStyle GetTextRenderStyle(string bookStyleTag)
	{
		switch (bookStyleTag) {
		// Frog boxes
		case "FrogLevel1":  return ZipStyle();
		case "FrogLevel2":  return ZeekStyle();
		case "FrogLevel3":  return ZakStyle();
		case "FrogLevel4":  return ZoStyle();
		case "FrogLevel5":  return ZooshStyle();
		// Frogathon
		case "FrogLevel6":  return FrogathonStyle();
		default:
			return MainStyle();
		}
	}
	/// <summary>
	/// The ranges are checked in order. 700–799 is Frogathon, 301–324 Zip, 325–336 Zeek, 337–348
	/// Zak, 349–360 Zo and 361–372 Zoosh. 200–299 is Tuffy, and anything below 200, including
	/// negatives, is FE. For example, 340 gives Zak at size 30. Numbers such as 300, 373–699 and
	/// 800 or above fall through to MainStyle.
	/// </summary>
	public static TextRenderStyle GetTextRenderStyle(int bookNr)
	{
		if (bookNr >= 700 && bookNr <= 799) {
			// Frogathon is far left of BookList
			return TextRenderStyle.FrogathonStyle();
		}
		
		if (bookNr >= 301 && bookNr < 325) {
			return ZipStyle();
		}
		if (bookNr >= 325 && bookNr < 337) {
			return ZeekStyle();
		}
		if (bookNr >= 337 && bookNr < 349) {
			return ZakStyle();
		}
		if (bookNr >= 349 && bookNr < 361) {
			return ZoStyle();
		}
		if (bookNr >= 361 && bookNr <= 372) {
			return ZooshStyle();
		}
		
		if (bookNr >= 200 && bookNr <= 299) {
			// Dog Story books
			return TuffyStyle();
		}
		
		if (bookNr < 200) {
			return FEStyle();
		}

		return MainStyle();
	}
}
