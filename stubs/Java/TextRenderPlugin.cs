// Stand-in for the Java side of the text renderer (com.velreza.unity.text.TextRenderPlugin). It
// draws nothing: it keeps the words and lines it is given and computes sizes and word hits from
// them with a fixed advance of half the font size per character and one font size per line.
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.velreza.unity.text
{
	public class TextRenderPlugin
	{
		private class Word
		{
			public int X, Y, Width;
		}

		private readonly List<Word> words = new List<Word>();
		private int fontSize;
		private int lineCount;

		public static TextRenderPlugin instance(int pluginId, int width, int height, int shadowOffset)
		{
			return new TextRenderPlugin();
		}

		public void enableDebug(bool log, bool wordBounds, bool textBounds, bool textureBounds)
		{
		}

		public void setupTextRenderStyle(string fontName, bool isSystemFont, string annotationFontName, bool annotationIsSystemFont,
			int alignment, int red, int green, int blue, int highlightRed, int highlightGreen, int highlightBlue, int fontSize,
			int shadowRed, int shadowGreen, int shadowBlue, float strokeWidth, float radius, float offset, float tracking, float wordSpacing)
		{
			this.fontSize = fontSize;
		}

		public void clear()
		{
			words.Clear();
			lineCount = 0;
		}

		public void AddTextLines(string[] newWords, float maxWidth)
		{
			var advance = fontSize / 2;
			var x = 0;
			var y = lineCount * fontSize;
			lineCount++;
			foreach (var text in newWords)
			{
				var width = text.Length * advance;
				if (x > 0 && x + width > maxWidth)
				{
					x = 0;
					y = lineCount++ * fontSize;
				}
				words.Add(new Word { X = x, Y = y, Width = width });
				x += width + advance;
			}
		}

		public void AddAnnotatedLines(string[] newWords, string[] annotations, string[] heads, string[] tails, float maxWidth)
		{
			AddTextLines(newWords, maxWidth);
		}

		public int[] measureText(string text, float maxWidth)
		{
			var measure = new TextRenderPlugin { fontSize = fontSize };
			measure.AddTextLines(text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries), maxWidth);
			return new[] { measure.LineAreaWidth(), measure.LineAreaHeight() };
		}

		public int LineAreaWidth()
		{
			return words.Count == 0 ? 0 : words.Max(word => word.X + word.Width);
		}

		public int LineAreaHeight()
		{
			return lineCount * fontSize;
		}

		public void HighlightWord(int wordIndex)
		{
		}

		public int touchDetect(int x, int y)
		{
			return words.FindIndex(word => x >= word.X && x < word.X + word.Width && y >= word.Y && y < word.Y + fontSize);
		}

		public void drawLines()
		{
		}

		public void drawText(string text, int x, int y, float maxWidth)
		{
		}

		public void drawText(string text, int x, int y)
		{
		}

		public void updateTexture(int textureId)
		{
		}

		public void tearDown()
		{
			clear();
		}
	}
}
