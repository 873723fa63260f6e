/*
 * Forwards text layout and rendering calls to the native MacTextPlugin library, passing the plugin
 * id with each call so the native side can keep separate state per plugin. The constructor sets up
 * the native renderer and creates an RGBA32 texture, keeping its native id for later clear and
 * upload calls. Calls that change what is drawn set TextureDirty, and calls that change line
 * content also set LinesChanged. UpdateTexture then redraws the lines if needed and copies the
 * result into the texture.
 */
using System.Runtime.InteropServices;
using UnityEngine;

public class TextPluginOsx : TextPlugin {

	[DllImport ("MacTextPlugin")] static extern void OSXEnableDebug (int pluginId, bool log, bool wordBounds, bool textBounds, bool textureBounds);
	[DllImport ("MacTextPlugin")] static extern void OSXClear (int pluginId, int textureID);
	[DllImport ("MacTextPlugin")] static extern void OSXUpdateTexture (int pluginId, int textureID);
	[DllImport ("MacTextPlugin")] static extern void OSXSetupRenderPlugin (int pluginId, int width, int height);
	[DllImport ("MacTextPlugin")] static extern void OSXTearDownPlugin (int pluginId);
	[DllImport ("MacTextPlugin")] static extern void OSXSetupTextRendering (int pluginId, string fontName, bool isSystemFont, string annotationFontName, bool annotationIsSystemFont, int alignment, float tRed, float tGreen, float tBlue, float hRed, float hGreen, float hBlue, float fontScale, float sRed, float sGreen, float sBlue, float strokeWidth, float radius, float offset, float tracking, float wordSpacing);
	[DllImport ("MacTextPlugin")] static extern int OSXLineAreaWidth (int pluginId);
	[DllImport ("MacTextPlugin")] static extern int OSXLineAreaHeight (int pluginId);
	[DllImport ("MacTextPlugin")] static extern void OSXDrawLines (int pluginId);
	[DllImport ("MacTextPlugin")] static extern void OSXAddLinesIn (int pluginId, string[] words, int wordCount, int maxWidth);
	[DllImport ("MacTextPlugin")] static extern void OSXAddAnnotatedLines (int pluginId, string[] words, string[] annotations, string[] heads, string[] tails, int wordCount, int maxWidth);
	[DllImport ("MacTextPlugin")] static extern void OSXHighlightWord (int pluginId, int wordIndex);
	[DllImport ("MacTextPlugin")] static extern void OSXDrawText (int pluginId, int x, int y, string cText);
	[DllImport ("MacTextPlugin")] static extern void OSXDrawTextIn (int pluginId, int x, int y, int w, int h, string cText);
	[DllImport ("MacTextPlugin")] static extern void OSXMeasureText (int pluginId, string cText, int maxWidth, int[] measures);
	[DllImport ("MacTextPlugin")] static extern void OSXPluginLog (string tag, string msg);

	public TextPluginOsx(TextPlugin.PluginType newPluginId, int w, int h) {
		PluginId = newPluginId;
		Width = w;
		Height = h;
		// The shadow offset is 3% of the width, truncated: for example, w = 512 gives 15.36,
		// stored as 15.
		ShadowOffset = (int)(w * 0.03F);

		// The native renderer is sized before the texture is created. TextureId is captured once
		// here and passed by every later clear and update call, so replacing Texture without
		// refreshing TextureId would leave native calls writing to the old texture.
		OSXSetupRenderPlugin ((int)PluginId, w, h);

		Texture = new Texture2D (Width, Height, TextureFormat.RGBA32, false);
		Texture.Apply();
		TextureId = Texture.GetNativeTextureID();
	}

	public override void EnableDebug(bool log, bool wordBounds, bool textBounds, bool textureBounds) {
		OSXEnableDebug ((int)PluginId, log, wordBounds, textBounds, textureBounds);
	}

	/// <summary>
	/// Destroys the texture after the native teardown; the plugin must not be used again
	/// afterwards.
	/// </summary>
	protected override void DoTearDown() {
		OSXPluginLog ("OSX", "do tear down");
		OSXTearDownPlugin ((int)PluginId);
		Object.Destroy(Texture);
		Texture = null;
	}
	/// <summary>
	/// Does nothing unless a change has set TextureDirty. The lines are redrawn before the texture
	/// update so that added lines or a new highlight appear in the same upload. Changes from Clear
	/// or DrawText only re-upload and do not lay the lines out again.
	/// </summary>
	protected override void UpdateTexture() {
		if (TextureDirty) {
			OSXPluginLog ("OSX", "updating texture");
			if (LinesChanged) {
				OSXDrawLines ((int)PluginId);
				LinesChanged = false;
			}

			OSXUpdateTexture ((int)PluginId, TextureId);
			TextureDirty = false;
		}
	}

	/// <summary>
	/// Marks the texture dirty but not LinesChanged, so the next update uploads the cleared texture
	/// without redrawing the stored lines.
	/// </summary>
	public override void Clear() {
		OSXPluginLog ("OSX", "clear");
		TextureDirty = true;
		OSXClear ((int)PluginId, TextureId);
	}

	public override void SetRenderStyle(TextRenderStyle textStyle) {
		OSXPluginLog ("OSX", "Set render style");
		TextureDirty = true;
		// The highlight colour is always yellow (1, 1, 0), whatever the style says.
		Color highlightColor = new Color(1.0F, 1.0F, 0.0F);
		// Null font names are sent as empty strings. The alignment and font scale come from this
		// plugin's own Alignment and FontSize, not from textStyle.FontSize.
		OSXSetupTextRendering((int)PluginId,
			textStyle.FontName ?? string.Empty,
			textStyle.IsSystemFont,
			textStyle.AnnotationFontName ?? string.Empty,
			textStyle.AnnotationIsSystemFont,
			ConvertTextAlignment(Alignment),
			textStyle.TextColor.r, textStyle.TextColor.g, textStyle.TextColor.b,
			highlightColor.r, highlightColor.g, highlightColor.b,
			FontSize,
			textStyle.ShadowColor.r, textStyle.ShadowColor.g, textStyle.ShadowColor.b,
			textStyle.StrokeWidth,
			textStyle.Radius,
			textStyle.Offset,
			textStyle.Tracking,
			textStyle.WordSpacing);
	}

	/// <summary>
	/// Sets LinesChanged so that the next UpdateTexture redraws the lines with the new highlight.
	/// </summary>
	public override void HighlightWord(int wordIndex) {
		OSXPluginLog ("OSX", "Highlight word");
		TextureDirty = true;
		LinesChanged = true;
		OSXHighlightWord((int)PluginId, wordIndex);
	}
	public override int TouchDetectWord(int x, int y) {
		return 0;
	}

	public override void AddTextLines(string[] words, float maxWidth) {
		TextureDirty = true;
		LinesChanged = true;
		// The word count is words.Length, so a null array throws before the native call. maxWidth
		// is truncated, so 300.9 becomes 300.
		OSXAddLinesIn((int)PluginId, words, words.Length, (int)maxWidth);
	}
	public override void AddAnnotatedLines(string[] words, string[] annotations, string[] heads, string[] tails, float maxWidth) {
		TextureDirty = true;
		LinesChanged = true;
		// Only words.Length is passed as the count, so the native side reads that many entries
		// from the annotation, head and tail arrays as well.
		OSXAddAnnotatedLines((int)PluginId, words, annotations, heads, tails, words.Length, (int)maxWidth);
	}

	public override int LineAreaHeight() {
		return OSXLineAreaHeight ((int)PluginId);
	}
	public override int LineAreaWidth() {
		return OSXLineAreaWidth ((int)PluginId);
	}

	public override void DrawText(string text, int x, int y, float maxWidth) {
		OSXPluginLog ("OSX", "draw text in " + text);
		TextureDirty = true;
		// The texture's full Height is used as the box height, whatever y is.
		OSXDrawTextIn((int)PluginId, x, y, (int)maxWidth, Height, text);
	}
	public override void DrawText(string text, int x, int y) {
		OSXPluginLog ("OSX", "draw text" + text);
		TextureDirty = true;
		OSXDrawText((int)PluginId, x, y, text);
	}
	public override int[] MeasureText(string text, float maxWidth) {
		OSXPluginLog (string.Empty, "measure text ");
		// The native call fills this two-element array in place, and its two ints are returned as
		// they are.
		int[] measures = new int[2];
		OSXMeasureText((int)PluginId, text, (int)maxWidth, measures);
		return measures;
	}
}
