/*
 * Implements the renderer on Android by forwarding each call through JNI to a Java text-render
 * object, which draws into a Texture2D whose native ID it receives. Drawing calls go to Java at
 * once and set the dirty flags. UpdateTexture, run from Draw, then asks Java to redraw lines if
 * needed and push the texture. DoTearDown releases the Java object and destroys the texture.
 */
using System;
using UnityEngine;

public class TextPluginAndroid : TextPlugin
{	
	/// <summary>
	/// Java renderer; UpdateTexture and Clear check it for null and return without calling Java.
	/// </summary>
	private AndroidJavaObject plugin;

	public TextPluginAndroid(TextPlugin.PluginType newPluginId, int w, int h) 
	{
		Width = w;
		Height = h;
		// Shadow margin is 3% of the texture width, e.g. 30 for 1024; the same value goes to Java
		// and into EffectiveWidth.
		ShadowOffset = (int)(w * 0.03f); 
		DebugLog("instantiate text render plugin w:" + w + " h:" + h + " s:"+ ShadowOffset);
		using (AndroidJavaClass pluginClass = new AndroidJavaClass("com.velreza.unity.text.TextRenderPlugin")) 
		{
			if (pluginClass != null)
			{
				DebugLog("found text render plugin");
				// The static Java factory receives the role id, texture size and shadow offset,
				// and returns the object used by every later call.
				plugin = pluginClass.CallStatic<AndroidJavaObject>("instance", (int)newPluginId, w, h, ShadowOffset);
			}
			else
			{
				Debug.LogError("class not found, instantiate failed");
			}
		}

		// Apply uploads the empty texture so it gets a native ID, which updateTexture later
		// receives as its target.
		Texture = new Texture2D(Width, Height, TextureFormat.ARGB32, false);
		Texture.Apply();
		TextureId = Texture.GetNativeTextureID();
		DebugLog("texture set up");
	}
	
    public override void EnableDebug(bool log, bool wordBounds, bool textBounds, bool textureBounds)
    {
        plugin.Call ("enableDebug", log, wordBounds, textBounds, textureBounds);
    }
	
	protected override void DoTearDown()
	{
		DebugLog("do tear down");
		if (plugin == null)
		{
			Debug.LogError("plugin null");
		}
		else
		{
			DebugLog("tear down plugin");
 			plugin.Call("tearDown");
			plugin.Dispose();
			plugin = null;
		}
		// The texture is destroyed even when the Java object was already null.
		UnityEngine.Object.Destroy(Texture);
		Texture = null;
	}

	protected override void UpdateTexture()
	{
		if (plugin == null)
		{
			Debug.LogError("plugin null");
			return;
		}
		
		// Nothing runs unless a call marked the texture dirty; lines are redrawn first only when
		// they changed, so text-only changes just push the texture.
		if (TextureDirty)
		{
			if (LinesChanged)
			{
				DebugLog("draw lines");
				plugin.Call("drawLines");
				LinesChanged = false;
			}
			DebugLog("updating texture");
			plugin.Call("updateTexture", TextureId);
			TextureDirty = false;
		}
	}
	/// <summary>
	/// With the Java object gone this returns before marking the texture dirty.
	/// </summary>
	public override void Clear()
	{
		DebugLog("Clear called");
		if (plugin == null)
		{
			Debug.Log("plugin null");
			return;
		}

		TextureDirty = true;		
		plugin.Call("clear");
		
	}
	
	public override void SetRenderStyle(TextRenderStyle textStyle)
	{
		DebugLog("set style");
		TextureDirty = true;
        
        // Fixed yellow sent as the second color triple, which the iOS signature names as the
        // highlight color.
        Color lineColor = new Color(1f, 1f, 0f);
        
        if (FontClamp < 1f) 
        {
            Debug.Log ("font clamp "+FontClamp);
        }
		
		// Colors go to Java as 0 to 255 ints, e.g. 0.5 becomes 127, and the font size is scaled by
		// FontClamp and truncated, e.g. 40 at 0.937 gives 37. Null font names are sent as empty
		// strings.
		plugin.Call("setupTextRenderStyle", 
			textStyle.FontName ?? String.Empty, 
			textStyle.IsSystemFont, 
			textStyle.AnnotationFontName ?? String.Empty, 
			textStyle.AnnotationIsSystemFont,
			ConvertTextAlignment(Alignment),
			(int) (255*textStyle.TextColor.r), (int) (255*textStyle.TextColor.g), (int) (255*textStyle.TextColor.b),
			(int) (255*lineColor.r), (int) (255*lineColor.g), (int) (255*lineColor.b),
			(int) (FontSize * FontClamp),
			(int) (255*textStyle.ShadowColor.r), (int) (255*textStyle.ShadowColor.g), (int) (255*textStyle.ShadowColor.b),
			textStyle.StrokeWidth, textStyle.Radius, textStyle.Offset, textStyle.Tracking, textStyle.WordSpacing
			);
	}

	public override int[] MeasureText(string text, float maxWidth)
	{
		DebugLog("measure text");
		// The result is read as width at index 0 and height at index 1, so it must hold at least
		// two entries.
		int[] measure = plugin.Call<int[]>("measureText", text, maxWidth);
		DebugLog("text area w " + measure[0] + " h " + measure[1]);
		return measure;
	}
	
	/// <summary>
	/// Marks the texture dirty but not the lines, so UpdateTexture only pushes the texture
	/// afterwards.
	/// </summary>
	public override void DrawText(string text, int x, int y, float maxWidth)
	{
		TextureDirty = true;

		DebugLog("draw text maxwidth");
		plugin.Call("drawText", text, x, y, maxWidth);
	}
	public override void DrawText(string text, int x, int y)
	{
		DebugLog("draw text");

		TextureDirty = true;
		plugin.Call("drawText", text, x, y);
	}
	
	/// <summary>
	/// LinesChanged is set too, so the next UpdateTexture redraws the lines to show the highlight.
	/// </summary>
	public override void HighlightWord(int wordIndex)
	{
		TextureDirty = true;
		LinesChanged = true;
		DebugLog("highlight");
		plugin.Call("HighlightWord", wordIndex);
	}
	
	public override int TouchDetectWord(int x, int y)
	{
		DebugLog("touchDetect");
		return plugin.Call<int>("touchDetect", x, y);
	}
	
	public override void AddTextLines(string[] words, float maxWidth)
	{
		DebugLog("Add lines");
		TextureDirty = true;
		LinesChanged = true;
		plugin.Call("AddTextLines", words, maxWidth);
	}

    public override void AddAnnotatedLines(string[] words, string[] annotations, string[] heads, string[] tails, float maxWidth)
    {
		DebugLog("Add annotated lines");
        TextureDirty = true;
        LinesChanged = true;
        plugin.Call("AddAnnotatedLines", words, annotations, heads, tails, maxWidth);
    }

	public override int LineAreaHeight()
	{
		DebugLog ("LineAreaHeight");
		return plugin.Call<int>("LineAreaHeight");
	}
	
	public override int LineAreaWidth ()
	{
		DebugLog("LineAreaWidth");
		return plugin.Call<int>("LineAreaWidth");
	}
}
