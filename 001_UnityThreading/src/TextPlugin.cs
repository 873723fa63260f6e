/*
 * Abstract base for text renderers that draw into a Texture2D, plus lazily created static
 * instances for the dialog, reader, second reader and wheel roles. Each static getter sizes its
 * texture from the landscape screen size rounded by NextPOT, builds the platform subclass through
 * InstantiatePlugin, and may shrink the font through FontClamp. Subclasses record drawing calls as
 * dirty state, and Draw calls UpdateTexture before drawing the texture with GUI. PrepareForPause
 * tears down the dialog, reader and wheel, and each is rebuilt on its next access.
 */
using System;
using UnityEngine;

public abstract class TextPlugin
{
	/// <summary>
	/// Values are cast to int and handed to the native renderer as the plugin id.
	/// </summary>
	public enum PluginType
	{
		// this are values that od not matter that much as long as they are unique for the 
		// identification in the textrenderplugin
		// and the same as in the C# source
		Wheel = 1,
		Dialog = 2,
		Reader = 3,
		Reader2 = 4
	}
	
	// Singleton items
	private static TextPlugin _reader;
	/// <summary>
	/// Like _reader above, these stay null until the matching getter creates an instance, and the
	/// teardown methods reset them to null.
	/// </summary>
	private static TextPlugin _reader2;
	private static TextPlugin _dialog;
	private static TextPlugin _wheel;

	/// <summary>
	/// Native handle of Texture, filled in by the subclass after it creates the texture; -1 until
	/// then.
	/// </summary>
	protected int TextureId = -1;
	protected Texture2D Texture;

	/// <summary>
	/// These defaults only hold until a constructor assigns the real texture size.
	/// </summary>
	protected int Width = 1024;
	protected int Height = 128;
	
	// state variables
	protected bool TextureDirty;
	/// <summary>
	/// Set together with TextureDirty by subclass calls and cleared by UpdateTexture, which redraws
	/// the lines only while this is set.
	/// </summary>
	protected bool LinesChanged = false;
	/// <summary>
	/// Multiplier on FontSize when a style is sent; 1 means no shrink, and DetermineFontClamp
	/// lowers it.
	/// </summary>
	protected float FontClamp = 1f;

	protected PluginType PluginId;

	public TextPlugin()
	{
		
	}
	
	public TextPlugin(PluginType newPluginId, int w, int h)
	{
		DebugLog("instantiate text render plugin emulation");
		Width = w;
		Height = h;
		PluginId = newPluginId;
	}

	// abstract members
	protected abstract void DoTearDown();
	protected abstract void UpdateTexture();

	public abstract void Clear();
	public abstract void EnableDebug(bool log, bool wordBounds, bool textBounds, bool textureBounds);
	public abstract void SetRenderStyle(TextRenderStyle textStyle);
	public abstract void DrawText(string text, int x, int y, float maxWidth);
	public abstract void DrawText(string text, int x, int y);
	public abstract int[] MeasureText(string text, float maxWidth);
	public abstract void HighlightWord(int wordIndex);
	public abstract int TouchDetectWord(int x, int y);
	public abstract void AddTextLines(string[] words, float maxWidth);
	public abstract void AddAnnotatedLines(string[] words, string[] annotations, string[] heads, string[] tails, float maxWidth);
	
	public abstract int LineAreaHeight();
	public abstract int LineAreaWidth ();

	/// <summary>
	/// Texture width minus the shadow margin on both sides, e.g. 1024 with ShadowOffset 30 gives
	/// 964.
	/// </summary>
	public int EffectiveWidth { get { return Width - 2 * ShadowOffset;} }

	public int FontSize { get; set; }
	public TextAlignment Alignment { get; set; }
	public int ShadowOffset { get; set; }
	public bool NeedsRedraw { get; set; }

	public Texture2D TextTexture { get { return Texture; }}

	protected static void DebugLog(string message)
	{
	}
	
	protected virtual void PluginLog(string tag, string message)
	{
	}

	public static void PrepareForPause()
	{
		DebugLog("prepare plugin for pause");
		TearDownDialog();
		TearDownReader();
		TearDownWheel();
	}
	
	/// <summary>
	/// Marks the live dialog, reader and wheel for redraw and clears them; null roles are skipped.
	/// </summary>
	public static void ResumeFromPause()
	{
		if (_dialog != null)
		{
			_dialog.RequestRedraw();
		}
		if (_reader != null)
		{
			_reader.RequestRedraw();
		}
		if ( _wheel != null)
		{
			_wheel.RequestRedraw();
		}
	}
	
	
	
	/// <summary>
	/// Returns the smaller screen dimension, so this is the landscape height whichever way the
	/// device reports its orientation.
	/// </summary>
	public static float ScreenHeight
	{
		get
		{
			// iPad 1 and 2 have values the wrong way around
			// this also not work on a Android tablet in other devices this shoudl not make a difference
			// since in tablets the w is always larger than the h
			// maybe the Mini has issues as well since its screen orientation is rotated as well (affects only ipad air and ipad mini)
			if (Screen.width < Screen.height)
            	return Screen.width;
			return Screen.height;
		}
	}
	
	/// <summary>
	/// Mirror of ScreenHeight: the larger dimension, e.g. 2048 for a 1536 by 2048 portrait screen.
	/// </summary>
	public static float ScreenWidth
	{
		get
		{
			if (Screen.width < Screen.height)
            	return Screen.height;
			return Screen.width;
		}
	}

	/// <summary>
	/// Reports only Android and iOS, although InstantiatePlugin also builds a renderer for the
	/// macOS player and editor.
	/// </summary>
	public static bool HasPlatformSupport()
	{
	    switch (Application.platform)
	    {
	        case RuntimePlatform.Android:
	        case RuntimePlatform.IPhonePlayer:
	            return true;
	        default:
	            return false;

	    }
	}

	/// <summary>
	/// Chooses the subclass by runtime platform; elsewhere it logs an error and returns null, so
	/// the static getters return null and retry on the next access.
	/// </summary>
	private static TextPlugin InstantiatePlugin(PluginType pluginId, int width, int height)
	{
		DebugLog("plugin w " + width + " h " + height);
		TextPlugin plugin = null;
		switch(Application.platform)
		{
		case RuntimePlatform.Android:
			plugin = new TextPluginAndroid(pluginId, width, height);
			break;
		case RuntimePlatform.IPhonePlayer:
			plugin = new TextPluginIOS(pluginId, width, height);
			break;
		case RuntimePlatform.OSXPlayer:
			Debug.Log("OSXPlayer");
			plugin = new TextPluginOsx(pluginId, width, height);
			break;
		case RuntimePlatform.OSXEditor:
			Debug.Log("OSXEditor");
			plugin = new TextPluginOsx(pluginId, width, height);
			break;
		default:
			Debug.LogError("no plugin for platform: " + Application.platform);
			return null;
		}
		// A new instance starts in the state RequestRedraw sets, but without a Clear.
		plugin.NeedsRedraw = true;
		return plugin;
	}

	/// <summary>
	/// Three steps: up to 512 gives 512, up to 1280 gives 1024, larger gives 2048. For example 1136
	/// maps to 1024 and 1920 to 2048.
	/// </summary>
	public static int NextPOT(float size)
	{
		if (size <= 512f)
		{
			return 512;
		}
		
		if (size <= 1.25f  * 1024f)
		{
			return 1024;
		}
		// we may just do this dynamically in multidevice circumstances
		return 2048;
	}

	/// <summary>
	/// Lowers FontClamp by the relative overshoot only when textAreaWidth exceeds EffectiveWidth.
	/// On a 2048 texture with ShadowOffset 61, EffectiveWidth is 1926, mismatch 122, so FontClamp
	/// is 1 - 122/1926, about 0.937.
	/// </summary>
	protected static void DetermineFontClamp(TextPlugin plugin, float textAreaWidth)
	{
		if (plugin != null)
		{
			float deviceWidth = plugin.EffectiveWidth;
			if (textAreaWidth > deviceWidth)
			{
				float mismatch = (textAreaWidth - deviceWidth);
				plugin.FontClamp = 1f - (mismatch / deviceWidth);
			}
		}
	}

	/// <summary>
	/// Dialog and WideDialog share _dialog, so whichever getter runs first fixes the size and
	/// clamp, and the other returns that same instance.
	/// </summary>
	public static TextPlugin Dialog
	{
		get
		{
			if (_dialog == null)
			{
				_dialog = InstantiatePlugin(PluginType.Dialog, NextPOT(TextPlugin.ScreenWidth), NextPOT(TextPlugin.ScreenHeight));
			}
			return _dialog;
		}
	}

	public static TextPlugin WideDialog
	{
		get
		{
			if (_dialog == null)
			{
				// Height is capped at 1024 even when the rounded screen height is 2048.
				_dialog = InstantiatePlugin(PluginType.Dialog, NextPOT(TextPlugin.ScreenWidth), Math.Min(NextPOT(ScreenHeight), 1024));
				DetermineFontClamp(_dialog, NextPOT(TextPlugin.ScreenWidth));
			}
			return _dialog;
		}
	}
	
	/// <summary>
	/// The subclass teardown runs before the field is cleared, so the next access builds a new
	/// instance.
	/// </summary>
	public static void TearDownDialog()
	{
		if (_dialog != null)
		{
			_dialog.DoTearDown();
			_dialog = null;
		}
	}
	
	/// <summary>
	/// Reader object from TextRenderPlugin
	/// </summary>
	public static TextPlugin Reader(float textAreaWidth)
	{
		// Reader() has already set a clamp from the screen width; this second call replaces it
		// only if textAreaWidth is wider than EffectiveWidth, and only when the instance is first
		// created.
		if (_reader == null)
		{
			Reader();
			DetermineFontClamp(_reader, textAreaWidth);
		}
		return _reader;
	}

	public static TextPlugin Reader()
	{
		if (_reader == null)
		{
			_reader = InstantiatePlugin(PluginType.Reader, NextPOT(TextPlugin.ScreenWidth), NextPOT(TextPlugin.ScreenHeight));
			DetermineFontClamp(_reader, NextPOT(TextPlugin.ScreenWidth));
		}
		return _reader;
	}

	/// <summary>
	/// Built like Reader() but kept in its own field under the Reader2 plugin id.
	/// </summary>
	public static TextPlugin Reader2()
	{
		if (_reader2 == null)
	    {
	        _reader2 = InstantiatePlugin(PluginType.Reader2, NextPOT(TextPlugin.ScreenWidth), NextPOT(TextPlugin.ScreenHeight));
			DetermineFontClamp(_reader2, NextPOT(TextPlugin.ScreenWidth));
	    }
	    return _reader2;
	}
	
	public static void TearDownReader()
	{
		if (_reader != null)
		{
			_reader.DoTearDown();
			_reader = null;
		}
	}
	
	public static TextPlugin Wheel
	{
		get
		{
			if (_wheel == null)
			{
				// Screens up to 1280 wide use half the width, e.g. 1280 gives NextPOT(640) = 1024;
				// wider screens use the full width, e.g. 1920 gives 2048. Height uses half the
				// screen height, e.g. 768 gives 512.
				int textureWidth = ScreenWidth <= 1280  ? NextPOT(TextPlugin.ScreenWidth/2f) : NextPOT(TextPlugin.ScreenWidth);
				_wheel = InstantiatePlugin(PluginType.Wheel, textureWidth, NextPOT(TextPlugin.ScreenHeight/2f));
			}
			return _wheel;
		}
	}
	
	public static void TearDownWheel()
	{
		if (_wheel != null)
		{
			_wheel.DoTearDown();
			_wheel = null;
		}
	}
	
	/// <summary>
	/// The destination rect is sized to this plugin's texture, and it is shifted back by the
	/// shadow offset.
	/// </summary>
	public virtual void Draw(int x, int y)
	{
		// UpdateTexture runs first so pending lines, text or highlights reach the texture before
		// it is drawn this frame.
		UpdateTexture();
		GUI.DrawTexture(new Rect(x-ShadowOffset, y-ShadowOffset, Width, Height), Texture, ScaleMode.ScaleAndCrop);
	}

	/// <summary>
	/// The subclass Clear also marks the texture dirty, so the next Draw pushes the cleared
	/// content.
	/// </summary>
	public void RequestRedraw()
	{
		NeedsRedraw = true;
		Clear();
	}
	
	public void DoneRedraw()
	{
		NeedsRedraw = false;
	}
	
	public void ResetHighlighting()
	{
		// Index -1 means no word; the iOS renderer treats it as a highlight reset in
		// UpdateTexture.
		HighlightWord(-1);
	}

	/// <summary>
	/// Left, Center and Right become 0, 1 and 2 for the native renderers; any other value falls
	/// back to 0.
	/// </summary>
	protected int ConvertTextAlignment(TextAlignment alignment)
	{
		switch (alignment)
		{
		case TextAlignment.Left: return 0;
		case TextAlignment.Right: return 2;
		case TextAlignment.Center: return 1;
		default:
			return 0;
		}
	}
}
