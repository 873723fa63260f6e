/*
 * Keeps a static table from each RenderFonts value to a font name, file name and system-font flag.
 * RegisterFont fills the table and LookupFont reads it back.
 */
using System.Collections.Generic;

public class FontDescriptor {
	
	private static readonly Dictionary<RenderFonts, FontDescriptor> fontDescriptors = new Dictionary<RenderFonts, FontDescriptor>(20);

	public FontDescriptor(RenderFonts fontIndex, string fontName, bool isSystemFont, string fileName) {
        FontIndex = fontIndex;
        FontName = fontName;
        FileName = fileName;
        IsSystemFont = isSystemFont;
    }

	public static void RegisterFont(RenderFonts fontIndex, string fontName, bool isSystemFont, string fileName) {
		// Indexer assignment, so registering the same value again replaces the earlier descriptor
		// instead of throwing.
		fontDescriptors[fontIndex] = new FontDescriptor(fontIndex, fontName, isSystemFont, fileName);
	}

	public static FontDescriptor LookupFont(RenderFonts fontIndex) {
		if (fontDescriptors.ContainsKey(fontIndex))
		{
			return fontDescriptors[fontIndex];
		}
		// An unregistered value gets a fresh, unstored descriptor with empty names and
		// IsSystemFont false, so callers never receive null.
		return new FontDescriptor(fontIndex, string.Empty, false, string.Empty);
	}

	public RenderFonts FontIndex { get; private set; }

	public string FontName { get; private set; }

	public string FileName { get; private set; }

	public bool IsSystemFont { get; private set; }

	public enum RenderFonts
	{
		Gill,
		Comic,
		Archer,
		Helvetica,
		System,
		Traditional,
		Simplified,
		Japanese,
		Pinyin,
		Hindu
	}


}
