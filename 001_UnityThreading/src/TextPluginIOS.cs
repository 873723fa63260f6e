/*
 * Implements the renderer on iOS through native functions linked into the app, each keyed by the
 * role id cast to int. Every native call is wrapped in RunAction, which runs it inline or, when
 * useDistributor is set, hands it to a shared TaskDistributor. Mutating calls set TextureDirty and
 * LinesChanged inside the action, while highlight requests are only recorded. UpdateTexture later
 * turns that state into one native redraw, update or highlight call. Queries return their values
 * through captured locals after waiting.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityThreading;

public class TextPluginIOS : TextPlugin 
{
	/// <summary>
	/// Pending highlight request: HighlightWord sets it and UpdateTexture consumes it with the
	/// native call.
	/// </summary>
	private bool highlightedWord;
	private int highlightedWordIndex;
	/// <summary>
	/// When false, every action runs inline on the calling thread; when true, RunAction dispatches
	/// to the distributor.
	/// </summary>
	private bool useDistributor;

	/// <summary>
	/// __Internal binds to functions statically linked into the iOS app rather than to a separate
	/// library.
	/// </summary>
	[DllImport("__Internal")]
	private static extern void IOSClear(int pluginId, int textureID);
	[DllImport("__Internal")]
	private static extern void IOSUpdateTexture(int pluginId, int textureID);
	[DllImport("__Internal")]
	private static extern void IOSSetupRenderPlugin(int pluginId, int width, int height, int offset);
	[DllImport("__Internal")]
	private static extern void IOSTearDownPlugin(int pluginId);
	[DllImport("__Internal")]
	private static extern void IOSLoadCustomFont(int pluginId, string fontName, string fontFileName);

	[DllImport("__Internal")]
	private static extern void IOSSetupTextRendering
		(int pluginId, string fontName, bool isSystemFont, string annotationFontName, bool annotationIsSystemFont, int alignment, 
		 float tRed, float tGreen, float tBlue,  
		 float hRed, float hGreen, float hBlue,  
		 float fontScale, 
		 float sRed, float sGreen, float sBlue,
		 float strokeWidth, float radius, float offset, float tracking, float wordSpacing
		 );

	[DllImport("__Internal")]
	private static extern int IOSTouchDetect(int pluginId, int x, int y);
	[DllImport("__Internal")]
	private static extern int IOSLineAreaWidth(int pluginId);
	[DllImport("__Internal")]
	private static extern int IOSLineAreaHeight(int pluginId);
	[DllImport("__Internal")]
	private static extern void IOSDrawLines(int pluginId, int textureID);
	[DllImport("__Internal")]
	private static extern void IOSAddLinesIn(int pluginId, string[] words, int wordCount, int maxWidth);
    [DllImport("__Internal")]
    private static extern void IOSAddAnnotatedLines(int pluginId, string[] words, string[] annotations, string[] heads,  string[] tails, int wordCount, int maxWidth);
	[DllImport("__Internal")]
	private static extern void IOSHighlightWord(int pluginId, int wordIndex, int textureID);
	[DllImport("__Internal")]
	private static extern void IOSDrawTextIn(int pluginId, int x, int y, int w, int h, string cText);
	[DllImport("__Internal")]
	private static extern void IOSDrawText(int pluginId, int x, int y, string cText);
	[DllImport("__Internal")]
	private static extern void IOSMeasureText(int pluginId, string cText, int maxWidth, int[] measures);

	[DllImport("__Internal")]
	private static extern void IOSPluginLog(string tag, string msg);

	[DllImport("__Internal")]
	private static extern void IOSCreateAndLinkEAGLContext(int pluginId);
														  
	public TextPluginIOS(TextPlugin.PluginType newPluginId, int w, int h) 
	{
		PluginId = newPluginId;
		Width = w;
		Height = h;
        ShadowOffset = (int)(w * 0.03f);
		// Native setup runs before the texture exists, with the same 3% shadow offset as Android,
		// e.g. 30 for 1024.
		IOSSetupRenderPlugin((int)PluginId, w, h, ShadowOffset);
		if (useDistributor)
		{
			// Waits so context creation finishes before the constructor goes on to create the
			// texture.
			RunActionAndWait(()=>{
				IOSCreateAndLinkEAGLContext((int)PluginId);
			});
		}
		Texture = new Texture2D(Width, Height, TextureFormat.ARGB32, false);
		Texture.Apply();
		TextureId = Texture.GetNativeTextureID();
	}

	/// <summary>
	/// Static, so every iOS instance dispatches through the same distributor.
	/// </summary>
	private static readonly TaskDistributor distributor = new TaskDistributor("TextRenderPlugin", 1, true);

	private void RunActionAndWait(Action act)
	{
		RunAction(act, true);
	}

	/// <summary>
	/// Every call in this class leaves wait at true, so a dispatched action finishes before the
	/// caller continues; inline execution ignores wait.
	/// </summary>
	private void RunAction(Action act, bool wait = true)
	{
		if (useDistributor)
		{
			if (wait)
			{
				distributor.Dispatch(act).Wait();
			}
			else
			{
				distributor.Dispatch(act);
			}
		}
		else
		{
			act();
		}
	}

	protected override void PluginLog(string tag, string message)
	{
	}
	
    public override void EnableDebug(bool log, bool wordBounds, bool textBounds, bool textureBounds)
    {
    }

	protected override void DoTearDown()
	{
		// The managed texture is destroyed before the native teardown, and Texture is set to null
		// only after IOSTearDownPlugin returns.
		PluginLog("IOS", "do tear down");
		UnityEngine.Object.Destroy(Texture);
		RunActionAndWait(()=>
		{
			IOSTearDownPlugin((int)PluginId);
			Texture = null;
		});
	}

	protected override void UpdateTexture()
	{
		RunAction(()=>
		{
			// A reset (index -1) is sent first and then forces a full line redraw in the same pass
			// by setting both flags.
			if (highlightedWord && highlightedWordIndex == -1)
			{
				IOSHighlightWord((int)PluginId, highlightedWordIndex, TextureId);
				highlightedWord = false;
				TextureDirty = true;
				LinesChanged = true;
			}		

			// Changed lines take IOSDrawLines, otherwise the texture is only updated; either
			// branch clears TextureDirty.
			if (TextureDirty) 
	        {
				PluginLog("IOS", "updating texture");
				if (LinesChanged)
				{
					IOSDrawLines((int)PluginId, TextureId);
					LinesChanged = false;
				}
				else
				{
					IOSUpdateTexture((int)PluginId, TextureId);
				}
				TextureDirty = false;
			}
			else if (highlightedWord)
			{
                // A highlight for a real word is sent on its own only when nothing is dirty;
                // otherwise it stays pending for a later UpdateTexture.
                PluginLog("IOS", "updating highlight " + highlightedWordIndex);
                IOSHighlightWord((int)PluginId, highlightedWordIndex, TextureId);
                highlightedWord = false;
			}
		});
	}

	

	public override void Clear()
	{
		PluginLog("IOS","Clear");
		RunAction(()=>
		{
			IOSClear((int)PluginId, TextureId);
			TextureDirty = true;
		});
	}

	public override void SetRenderStyle(TextRenderStyle style)
	{
		PluginLog("IOS", "SetRenderStyle");
		RunAction(()=>
		{
			PluginLog("IOS", "Set render style");

			TextureDirty = true;
	        
	        Color lineColor = new Color(1f, 1f, 0f);
	        
	        if (FontClamp < 1f) 
	        {
	            PluginLog("IOS", "font clamp " + FontClamp);
	        }

			// The custom font is loaded from the style's font file name before the style is set
			// up.
			IOSLoadCustomFont((int)PluginId, style.FontName, style.FontFileName);
			// Unlike Android, colors go as 0 to 1 floats; the clamped font size is truncated to
			// int before it becomes the float fontScale, e.g. 40 at 0.937 gives 37.
			IOSSetupTextRendering((int)PluginId, style.FontName ?? string.Empty, style.IsSystemFont,
			                      style.AnnotationFontName ?? string.Empty, style.AnnotationIsSystemFont,
					              ConvertTextAlignment(Alignment),
								  style.TextColor.r, style.TextColor.g, style.TextColor.b,  
								  lineColor.r, lineColor.g, lineColor.b,  
								  (int) (FontSize * FontClamp), 
								  style.ShadowColor.r, style.ShadowColor.g, style.ShadowColor.b, 
					              style.StrokeWidth, style.Radius, style.Offset, style.Tracking, style.WordSpacing
								  );
			PluginLog("IOS", "SetRenderStyle Done");
		});
	}
	
	/// <summary>
	/// Only records the request, whereas Android calls its plugin at once; the native call happens
	/// in UpdateTexture.
	/// </summary>
	public override void HighlightWord(int wordIndex)
	{
		PluginLog("IOS", "Highlight word " + wordIndex);
		RunAction(()=>
		{
			highlightedWordIndex = wordIndex;
			highlightedWord = true;
		});
	}
	
	public override int TouchDetectWord(int x, int y)
	{
		PluginLog("IOS", "TouchDetectWord");
		int retVal = 0;
		// Waiting ensures retVal holds the native result before it is returned.
		RunActionAndWait (() =>
		{
			retVal = IOSTouchDetect((int)PluginId, x, y);
		});
		return retVal;
	}
	
	public override void AddTextLines(string[] words, float maxWidth)
	{
		PluginLog("IOS", "AddTextLines");
		RunAction(()=>
		{
			// words.Length is the count the native side reads, so a null array throws here, and
			// maxWidth is truncated, e.g. 300.7 becomes 300.
			IOSAddLinesIn((int)PluginId, words, words.Length, (int) maxWidth);
			TextureDirty = true;
			LinesChanged = true;
		});
	}

    public override void AddAnnotatedLines(string[] words, string[] annotations, string[] heads, string[] tails, float maxWidth)
    {
		PluginLog("IOS", "AddAnnotatedLines");
		RunAction(()=>
		{
			// The one count from words.Length is passed for all four arrays.
			IOSAddAnnotatedLines((int)PluginId, words, annotations, heads, tails, words.Length, (int) maxWidth);
			TextureDirty = true;
			LinesChanged = true;
		});
	}

	public override int LineAreaHeight()
	{
		PluginLog ("IOS","LineAreaHeight");
		int retVal = 0;
		RunActionAndWait (() => 
		{
			retVal = IOSLineAreaHeight((int)PluginId);
		});
		return retVal;
	}
	
	public override int LineAreaWidth ()
	{
		PluginLog("IOS", "LineAreaWidth");
		int retVal = 0;
		RunActionAndWait (() => 
		{
			retVal = IOSLineAreaWidth((int)PluginId);
		});
		return retVal;
	}

	public override void DrawText(string text, int x, int y, float maxWidth)
	{
		PluginLog("IOS", "DrawText in " + text);
		RunAction(()=>
		{
			// The box height is the texture height and the width is the truncated maxWidth.
			IOSDrawTextIn((int)PluginId, x, y, (int)maxWidth, Height, text);
			TextureDirty = true;
		});
	}
	
	public override void DrawText(string text, int x, int y)
	{
		PluginLog("IOS","draw text " + text);
		RunAction(()=>
		{
			IOSDrawText((int)PluginId, x, y, text);
			TextureDirty = true;
		});
	}
	
	public override int[] MeasureText(string text, float maxWidth)
	{
		PluginLog("IOS","MeasureText");
		// Two-slot buffer that the native call fills and this method returns after waiting.
		int[] measures = new int[2];
		RunActionAndWait(()=>
		{
			IOSMeasureText((int)PluginId, text, (int) maxWidth, measures);
		});
		return measures;
	}

}
